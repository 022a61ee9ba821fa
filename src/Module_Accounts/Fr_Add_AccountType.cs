/*
 * Form for creating or editing one account: the caller leaves indexvaluep null to add, or sets it
 * to an account ID to edit. On load the type combo is bound first, then an existing account's name
 * and type are read into the controls. The Save button picks insert or update from the same field
 * and shows a Messages dialog when the database call returns a result.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace POS.Module_Accounts
{
    public partial class Fr_Add_AccountType : Form
    {
        SQLDL SQLDL_ = new SQLDL();
        /// <summary>
        /// Account ID set by the opening form before the form is shown; null means a new account.
        /// </summary>
        public string indexvaluep;

        public Fr_Add_AccountType()
        {
            InitializeComponent();
        }

        private void Fr_Add_AccountType_Load(object sender, EventArgs e)
        {
            GetRule();
            // GetRule must run before GetData, since SelectedValue only finds a match once the
            // combo's DataSource is bound.
            if (indexvaluep != null)
            {
                GetData();
            }
        }

        private void GetRule()
        {
            string str = "Exec sp_GetAccount_Type " + 7;

            DataSet ds = new DataSet();
            ds = SQLDL_.db_Select_ds_Exc_Query(str);
            com_rule.DataSource = ds.Tables[0];
            com_rule.DisplayMember = "Account_type";
            com_rule.ValueMember = "Account_type_id";

          
        }

        private void GetData()
        {
            string str = "Exec sp_GetAccounts_SelectById '" + indexvaluep.ToString() + "'";
            DataSet ds = new DataSet();
            ds = SQLDL_.db_Select_ds_Exc_Query(str);
            // If several rows come back, the last row's values are the ones left in the controls.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                txt_name.Text = row["ACC_Name"].ToString();
                com_rule.SelectedValue = row["Acc_Type"];
                
            }
            
        }

        private void SaveData()
        {

            string date = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            // Doubles single quotes in the name so it stays inside its quoted literal; the type is
            // sent as the combo's ValueMember, Account_type_id.
            string str = "exec sp_Accounts_insert '" + txt_name.Text.Replace("'", "''") + "','" + com_rule.SelectedValue.ToString() + "'" + "," + 0 + "";

            var result = SQLDL_.db_Execute_exc_Query(str);
            // Only a non-null result from SQLDL_ shows the confirmation dialog.
            if (result != null)
            {
               
                Messages frm = new Messages();
                frm.lbmessage.Text = "The Account Type Saved . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                frm.flag = 1;
                frm.ShowDialog();
                DialogResult dr = frm.DialogResult;
                if (dr == DialogResult.OK)
                {
                   
                }
            }
        }

        private void UpdateData()
        {
            string date = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            string str = "exec sp_Accounts_Update  '" + indexvaluep + "', '" + txt_name.Text.Replace("'", "''") + "','" + com_rule.SelectedValue.ToString() + "'"+","+0+"";

            var result = SQLDL_.db_Execute_exc_Query(str);
            if (result != null)
            {
                
                Messages frm = new Messages();
                frm.lbmessage.Text = "The Account Type Updated . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                frm.flag = 1;
                frm.ShowDialog();
                DialogResult dr = frm.DialogResult;
                if (dr == DialogResult.OK)
                {
                   
                }
            }
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            if (indexvaluep != null)
            {
                UpdateData();
            }
            else
            {
                SaveData();
            }
        }

    }
}
