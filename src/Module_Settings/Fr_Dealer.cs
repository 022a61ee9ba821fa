/*
 * Lists the transaction types whose cc1 is "0", showing string1 and keyed by trans_id. Add opens
 * Fr_Package_Add with cc1 set to "0"; edit also passes the selected trans_id as indexvalue.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    /// <summary>
    /// Lists the dealers (insurers: transaction types of group "0"); Add/Edit open Fr_Package_Add
    /// in that group.
    /// </summary>
    public partial class Fr_Dealer : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Dealer()
        {
            InitializeComponent();
        }

        private void Fr_Dealer_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void GetData()
        {
            // Tables[0] is the procedure's first result set, and binding it replaces the list's
            // rows.
            list_data.DataSource = SQLDL_.db_Select_ds_Exc_Query("sp_transactiontype_SelectBycc1", new SqlParameter("@p_cc1", "0")).Tables[0];
            list_data.DisplayMember = "string1";
            list_data.ValueMember = "trans_id";
        }

        private void link_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Fr_Package_Add fr = new Fr_Package_Add();
            fr.cc1 = "0";
            Global.Form_Execute(this, fr);
        }

        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With no row selected there is no key to edit, so nothing opens.
            if (list_data.SelectedValue == null)
                return;
            Fr_Package_Add fr = new Fr_Package_Add();
            fr.indexvalue = list_data.SelectedValue.ToString();
            fr.cc1 = "0";
            Global.Form_Execute(this, fr);
        }

        private void list_data_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the edit path; passing null is harmless because that handler
            // never reads its event args.
            link_edit_LinkClicked(sender, null);
        }
    }
}
