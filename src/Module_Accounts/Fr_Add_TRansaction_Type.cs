/*
 * Form for adding or editing a transaction type made of a name, a debit account and a credit
 * account. Both combos are bound to the account list on load, before any existing record is read.
 * Save chooses update or insert from indexvaluep, which the list form either sets to the selected
 * Transaction_Type_id or leaves null. A Messages dialog confirms whenever the database call
 * returns a non-null result.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace POS.Module_Accounts
{
    public partial class Fr_Add_TRansaction_Type : Form
    {
        SQLDL SQLDL_ = new SQLDL();
        public string indexvaluep;
        public Fr_Add_TRansaction_Type()
        {
            InitializeComponent();
        }

        private void Fr_Add_TRansaction_Type_Load(object sender, EventArgs e)
        {
            GetSourceD();
            GetSourceC();
            if (indexvaluep != null)
            {
                GetData();
            }
        }

        /// <summary>
        /// Each combo gets its own query and table, so their selections move independently; binding
        /// both to one table would tie their positions together through the form's BindingContext.
        /// </summary>
        private void GetSourceD()
        {
            string str = "Exec sp_GetAccounts_Select " + 0;

            DataSet ds = new DataSet();
            ds = SQLDL_.db_Select_ds_Exc_Query(str);
            com_account_d.DataSource = ds.Tables[0];
            com_account_d.DisplayMember = "ACC_Name";
            com_account_d.ValueMember = "Acc_id";
        }
        private void GetSourceC()
        {
            string str = "Exec sp_GetAccounts_Select " + 0;

            DataSet ds = new DataSet();
            ds = SQLDL_.db_Select_ds_Exc_Query(str);
            com_account_c.DataSource = ds.Tables[0];
            com_account_c.DisplayMember = "ACC_Name";
            com_account_c.ValueMember = "Acc_id";
        }

        /// <summary>
        /// Runs sp_Transaction_Type_Select with this record's ID; the list form calls the same
        /// procedure with 0.
        /// </summary>
        private void GetData()
        {
            string str = "Exec sp_Transaction_Type_Select '" + indexvaluep.ToString() + "'";
            DataSet ds = new DataSet();
            ds = SQLDL_.db_Select_ds_Exc_Query(str);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                txt_name.Text = row["Transaction_Name"].ToString();
                // These assignments select items only because GetSourceD and GetSourceC have
                // already bound the combos with Acc_id as ValueMember.
                com_account_d.SelectedValue = row["Acc_id_D"];
                com_account_c.SelectedValue = row["Acc_id_C"];
            }

        }
        private void SaveData()
        {

            string date = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            // Argument order is name, debit account ID, credit account ID; UpdateData sends the
            // same three after the record ID.
            string str = "exec sp_Transaction_Type_insert '" + txt_name.Text.Replace("'", "''") + "','" + com_account_d.SelectedValue.ToString() + "','" + com_account_c.SelectedValue.ToString() + "'";

            var result = SQLDL_.db_Execute_exc_Query(str);
            if (result != null)
            {

                Messages frm = new Messages();
                frm.lbmessage.Text = "The Transaction Type Saved . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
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
            string str = "exec sp_Transaction_Type_Update '" + indexvaluep + "','" + txt_name.Text.Replace("'", "''") + "','" + com_account_d.SelectedValue.ToString() + "','" + com_account_c.SelectedValue.ToString() + "'";

            var result = SQLDL_.db_Execute_exc_Query(str);
            if (result != null)
            {
               
                Messages frm = new Messages();
                frm.lbmessage.Text = "The Transaction Type Update . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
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
            // Save does nothing until both accounts are chosen, so SaveData and UpdateData can
            // call ToString on SelectedValue.
            if (com_account_d.SelectedValue == null || com_account_c.SelectedValue == null) return;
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
