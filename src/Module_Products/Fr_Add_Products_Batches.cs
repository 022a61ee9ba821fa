/*
 * Inserts many products at once under one menu. Load binds the menus to the combo box by name,
 * with Menu_id as the value. Save turns each non-blank line of the text box into a separate insert
 * that carries the selected menu id. A confirmation appears only when every insert returned a
 * result.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace POS.Module_Products
{
    public partial class Fr_Add_Products_Batches : Form
    {
        public string indexvaluep;
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Add_Products_Batches()
        {
            InitializeComponent();
        }

        private void Fr_Add_Products_Batches_Load(object sender, EventArgs e)
        {
            GetGroupCode();
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            // Without a selected menu there is no id to send, so nothing is saved.
            if (com_group_code.SelectedValue == null) return;
            SaveData();
        }

        private void GetGroupCode()
        {

            string str = @"Exec sp_Menus_Select 0";
            com_group_code.DataSource = SQLDL_.db_Select_ds_Exc_Query(str).Tables[0];
            com_group_code.DisplayMember = "Menu_Name";
            com_group_code.ValueMember = "Menu_id";
        }

        private void SaveData()
        {

            string result = null;
            bool failed = false;
            // Lines "Tea", "", "Coffee" skip the blank and send two inserts. If either insert
            // returns null, failed becomes true and stays true, so no message appears.
            for (int i = 0; i < rich_data.Lines.Length; i++)
            {
                if (rich_data.Lines[i].Trim() == "") continue;
                string lastdate = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");

                string query_add = "exec sp_Product_insert '" + rich_data.Lines[i].ToString().Trim().Replace("'", "''") + "'," + com_group_code.SelectedValue.ToString() + ", '0','0'";
                result = SQLDL_.db_Execute_exc_Query(query_add);
                failed = failed || result == null;
            }
                // result is still null when every line was blank, so an empty box also shows no
                // message.
                if (result != null && !failed)
                {
                    Messages f = new Messages();
                    f.lbmessage.Text = "The Product Added . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                    f.flag = 1;
                    f.ShowDialog();

                    if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                    }
                    f.Dispose();

                }
            }
        
    }
}
