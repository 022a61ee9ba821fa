/*
 * Hosts the accounts screens. Each band button creates a new form and passes it to
 * Global.Form_Tab_Execute, which adds it to tabControl1 as a new page. The tab control's
 * ControlAdded handler then selects that page and docks the form to fill it. Every click adds
 * another page, even when that screen is already open.
 */
using System;
using System.Windows.Forms;
using POS.Module_Accounts;

namespace POS
{
    /// <summary>
    /// The accounts hub: each button of the band opens its screen in a new tab.
    /// </summary>
    public partial class Faccount : Form
    {

        public Faccount()
        {
            InitializeComponent();
        }

        private void bm_accounts_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_Accounts(), " Accounts List");
        }

        private void bm_account_types_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_Account_types(), " Account Type List");
        }

        private void bm_trans_type_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_Transactions_Type(), "Transaction Type List");
        }

        private void bm_accounts_report_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_Accounts(), " Accounts Report");
        }
    }
}
