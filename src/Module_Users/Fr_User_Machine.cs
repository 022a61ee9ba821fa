/*
 * Lists every machine in a multi-select list, marks the ones already linked to the user whose id
 * is in indexvaluep, and on Save replaces that user's machine links with the current selection.
 * indexvaluep has to be set before the form loads, because loading queries with it.
 */
using System; 
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace POS.Module_Users
{
    public partial class Fr_User_Machine : Form
    {
        public Fr_User_Machine()
        {
            InitializeComponent();
        }

     
        SQLDL SQLDL_ = new SQLDL();

        public string indexvaluep;
        public string Query;
        public string str;


        private void Fr_Assign_Machine_Load(object sender, EventArgs e)
        {
            List_Machines.ClearSelected();
            GetData();
            GetSelectData();


        }

        private void GetData()
        {

            string Query1 = "Exec sp_GetMachines_Select 0";
            // Each item is a DataRowView; its Machine_id is the value used both to mark it and to
            // save it.
            List_Machines.DataSource = SQLDL_.db_Select_ds_Exc_Query(Query1).Tables[0]; ;
            List_Machines.DisplayMember = "Machine_Name2";
            List_Machines.ValueMember = "Machine_id";

        }

        private void GetSelectData()
        {
            List_Machines.ClearSelected();
            // Quotes in the id are doubled so it stays inside the literal, and null becomes an
            // empty string: ab'c is sent as 'ab''c'.
            string Query1 = "Exec sp_GetMachines_Users_Select '" + (indexvaluep ?? "").Replace("'", "''") + "' ";

           
            foreach (DataRow dbrow in SQLDL_.db_Select_ds_Exc_Query(Query1).Tables[0].Rows)
            {
                List_Machines.SelectedValue= dbrow["Machine_id"] ;

            }


        }

        private void b_save_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void SaveData()
        {
            if( List_Machines.Items.Count > 0)
            { 
                // Deleting before the inserts makes the stored set equal to the selection; if
                // nothing is selected, the user ends up with no machines.
                Query = "exec sp_Machines_Users_Delete '" + (indexvaluep ?? "").Replace("'", "''") + "' ";
                str = SQLDL_.db_Execute_Query(Query);
                    int i = 0;
                    foreach (DataRowView selection in List_Machines.SelectedItems)
                        {
                        Query = "exec sp_Machines_Users_insert '" + (indexvaluep ?? "").Replace("'", "''") + "','" + selection.Row["Machine_id"].ToString() + "'";
                        str = SQLDL_.db_Execute_exc_Query(Query);
                    }
            }  
            
           
            // str holds the result of the last call; with an empty list no query runs and str
            // keeps its earlier value, which is null before the first save.
            if (str != null)
            {
                Messages messageForm = new Messages();
                messageForm.lbmessage.Text = "The User Machines  Added . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                messageForm.flag = 1;
                messageForm.ShowDialog();
                DialogResult Adialogresult = messageForm.DialogResult;
                messageForm.Dispose();
                if (Adialogresult == DialogResult.OK)
                {

                }
            }

        }

        
    }
}
