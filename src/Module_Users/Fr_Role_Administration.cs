/*
 * Lets a user choose a role and edit, as a grid of checkboxes, which actions that role may perform
 * on each function, then writes every row back. Load fills the role combo, then fills the grid for
 * the role the combo selects; picking another role refills the grid, and Save sends one update per
 * grid row. Grid cells are built by hand in the designer's column order, and saving reads them
 * back by that same index, so the two orders must stay aligned.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace POS.Module_Users
{
    public partial class Fr_Role_Administration : Form
    {
        public Fr_Role_Administration()
        {
            InitializeComponent();
        }

        public string indexvalue;
        private MDIParent mdiParent;
        /// <summary>
        /// Holds the last table loaded, first roles and then each functions result; reassigning it
        /// does not change the combo's DataSource, which still refers to the roles table.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// The static srConnectionString below is initialized before any instance field, so this
        /// connection gets the settings value although it is declared later.
        /// </summary>
        SqlConnection dbcon = new SqlConnection(srConnectionString); 
        POS.App_Code.SQLTrans SQLDL_ = new POS.App_Code.SQLTrans();
     

        private void Fr_Role_Administration_Load(object sender, EventArgs e)
        {
            GetRoles_Data();
            // Must follow GetRoles_Data, because the role id is read from the combo that call
            // binds.
            GetFunctions_Data(comb_roles.SelectedValue.ToString());
        }

        private void GetRoles_Data()
        {
            string Query;
            Query = "sp_Roles_Select -999 ";

            dt = SQLDL_.ExecSQLFillTable(Query, dbcon);
            comb_roles.DataSource = dt;
            // The combo shows each role's string1 column, and its serial column becomes
            // SelectedValue, the role id sent to the other queries.
            comb_roles.DisplayMember = "string1";
            comb_roles.ValueMember = "serial";
          
        }

        private void GetFunctions_Data(string role_id)
        {     
            // Rows are added by hand rather than bound, so without clearing, a reload would append
            // a second set; unsaved checkbox changes are discarded here.
            data_functions.Rows.Clear();
            string Query;
            Query = "Exec sp_Functions_SelectByRole2 " +
                            "'" + role_id.ToString() + "' ";
            dt = SQLDL_.ExecSQLFillTable(Query, dbcon);

            foreach (DataRow dr in dt.Rows)
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                row.Height = 30;

                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["string1"].ToString();
                // The module id lives only in the name cell's Tag; saving reads it back from
                // Cells[0].Tag.
                cell.Tag = dr["module_id"].ToString();
                row.Cells.Add(cell);

               // One checkbox cell per permission follows, in column order: add, edit, cancel,
               // view, discount, plus, sub, gift, discount item, return item, void, cash, show
               // item.
               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_add"];
               row.Cells.Add(cell);

               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_edit"];
               row.Cells.Add(cell);

               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_cancel"];
               row.Cells.Add(cell);


               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_view"];
               row.Cells.Add(cell);

               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_discount"];
               row.Cells.Add(cell);

               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_plus"];
               row.Cells.Add(cell);

               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_sub"];
               row.Cells.Add(cell);


               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_gift"];
               row.Cells.Add(cell);

               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_discount_item"];
               row.Cells.Add(cell);

               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_return_item"];
               row.Cells.Add(cell);

               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_void"];
               row.Cells.Add(cell);

               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_cash"];
               row.Cells.Add(cell);

               cell = new DataGridViewCheckBoxCell();
               cell.Value = dr["c_show_item"];
               row.Cells.Add(cell);



                data_functions.Rows.Add(row);

            }

           
            
         

           
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            UpdateFunctionsData("0");
        }

        private void UpdateFunctionsData( string value)
        {
            foreach (DataGridViewRow row in data_functions.Rows)
            {

                    string Query;
                    // Builds 15 quoted arguments: role id, module id, then the 13 checkbox values.
                    // Role 3, module 7 with only Add checked gives exec sp_Functions_Update
                    // '3','7','True' ,'False',... through the 13th flag; a database null is sent
                    // as '' because DBNull.ToString() returns an empty string.
                    Query = "exec sp_Functions_Update " +
                        " '" + comb_roles.SelectedValue.ToString () + "'" +   //**1
                        ",'" + row.Cells[0].Tag.ToString() + "'" +      //**2
                        ",'" + row.Cells[1].Value.ToString() + "' ";    //**3    
                    Query = Query +
                        ",'" + row.Cells[2].Value.ToString() + "'" +  //**4
                        ",'" + row.Cells[3].Value.ToString() + "'" +  //**5
                        ",'" + row.Cells[4].Value.ToString() + "'" +  //**6
                        ",'" + row.Cells[5].Value.ToString() + "'" +  //**7
                        ",'" + row.Cells[6].Value.ToString() + "'" +  //**8
                        ",'" + row.Cells[7].Value.ToString() + "'" +  //**9
                        ",'" + row.Cells[8].Value.ToString() + "'" +  //**10
                        ",'" + row.Cells[9].Value.ToString() + "'" +  //**11
                        ",'" + row.Cells[10].Value.ToString() + "'" +  //**12
                        ",'" + row.Cells[11].Value.ToString() + "'" + //**13
                        ",'" + row.Cells[12].Value.ToString() + "' " + //**14
                        ",'" + row.Cells[13].Value.ToString() + "' "; //**15

                    // Every row is sent on each save, changed or not.
                    SQLDL_.ExecSQL(Query, dbcon);
            }
                    Messages messageForm = new Messages();
                    messageForm.lbmessage.Text = "The Functions Role Updated . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                    messageForm.flag = 1;
                    messageForm.ShowDialog();
                    DialogResult Adialogresult = messageForm.DialogResult;
                    if (Adialogresult == DialogResult.OK)
                    {

                    }
           

        }

        private void comb_roles_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted is raised by user choices, not by code setting the
            // selection.
            GetFunctions_Data(comb_roles.SelectedValue.ToString());
        }

        /// <summary>
        /// Read from application settings once, when the class is first used, and shared by all
        /// instances.
        /// </summary>
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();


    }
}
