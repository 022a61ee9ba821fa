/*
 * Binds the accounts from sp_GetAccounts_Select to a list box on load and opens Fr_Add_AccountType
 * through Global.Form_Execute, blank for a new account or with the selected Acc_id in indexvaluep
 * to edit one; a double-click takes the edit path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS.Module_Accounts
{
    /// <summary>
    /// The accounts list; adding and editing go through Fr_Add_AccountType, which edits accounts.
    /// </summary>
    public partial class Fr_Accounts : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Accounts()
        {
            InitializeComponent();
        }

        private void Fr_Accounts_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void GetData()
        {
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query("sp_GetAccounts_Select", new SqlParameter("@p_Acc_id", "0"));
            // ValueMember makes SelectedValue the chosen row's Acc_id, which the edit handler
            // passes on.
            list_accounts.DataSource = ds.Tables[0];
            list_accounts.DisplayMember = "ACC_Name";
            list_accounts.ValueMember = "Acc_id";
        }

        private void link_add_account_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.Form_Execute(this, new Fr_Add_AccountType());
        }

        private void link_edit_account_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // SelectedValue is null when nothing is selected, as with an empty list, so no edit
            // form opens then.
            if (list_accounts.SelectedValue != null)
            {
                Fr_Add_AccountType _Fr_Add_AccountType = new Fr_Add_AccountType();
                _Fr_Add_AccountType.indexvaluep = list_accounts.SelectedValue.ToString();
                Global.Form_Execute(this, _Fr_Add_AccountType);
            }
        }

        private void list_accounts_DoubleClick(object sender, EventArgs e)
        {
            // The edit handler reads neither argument, so passing null event args is harmless.
            link_edit_account_LinkClicked(sender, null);
        }
    }
}
