/*
 * Lists branches in a multi-select list, marks those already assigned to the user given by
 * indexvaluep, and on Save rewrites that user's branch assignments from the selection. GetData
 * must bind the items before GetSelectData can mark any of them by id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace POS.Module_Users
{
    public partial class User_Site : Form
    {
        public User_Site()
        {
            InitializeComponent();
        }

        SQLDL SQLDL_ = new SQLDL();

        public string indexvaluep;
        public string Query;
        public string str;
       
        private void Assign_Departments_Load(object sender, EventArgs e)
        {

            List_Branches.ClearSelected();
            GetData();
            GetSelectData();


        }

        private void GetData()
        {

            string Query1 = "Exec sp_Branche_SelectBybranchID 0";
            List_Branches.DataSource = SQLDL_.db_Select_ds_Exc_Query(Query1).Tables[0]; ;
            // Items show Depart_Name and carry Depart_id as their value, the id matched on load
            // and sent on insert.
            List_Branches.DisplayMember = "Depart_Name";
            List_Branches.ValueMember = "Depart_id";

        }

        private void GetSelectData()
        {
            List_Branches.ClearSelected();
            // A null user id becomes an empty string, and each quote is doubled so the id stays
            // inside the SQL literal.
            string Query1 = "Exec sp_Branches_SelectByUser '" + (indexvaluep ?? "").Replace("'", "''") + "' ";

            
            foreach (DataRow dbrow in SQLDL_.db_Select_ds_Exc_Query(Query1).Tables[0].Rows)
            {
                // Each assigned Depart_id is applied through SelectedValue, which finds the item
                // whose value matches.
                List_Branches.SelectedValue= dbrow["Depart_id"] ;
              
            }


        }

        private void b_save_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void SaveData()
        {
            if(  List_Branches.Items.Count  >0)
            { 
            // All of the user's assignments are removed first, so after the inserts only the
            // selected branches remain.
            Query = "exec sp_User_Departments_Delete '" + (indexvaluep ?? "").Replace("'", "''") + "' ";
            str = SQLDL_.db_Execute_Query(Query);
                 int i = 0;
                foreach (DataRowView selection in List_Branches.SelectedItems)
                    {
                    Query = "exec sp_User_Departments_insert '" + (indexvaluep ?? "").Replace("'", "''") + "','" + selection.Row["Depart_id"].ToString() + "'";
                    str = SQLDL_.db_Execute_exc_Query(Query);

                }
            }    
            
           
            // The confirmation depends on str; with no list items nothing runs and str keeps any
            // value from an earlier save.
            if (str != null)
            {
                Messages messageForm = new Messages();
                messageForm.lbmessage.Text = "The User Branche Added . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                messageForm.flag = 1;
                messageForm.ShowDialog();
                DialogResult Adialogresult = messageForm.DialogResult;
                if (Adialogresult == DialogResult.OK)
                {

                }
            }

        }
    }
}
