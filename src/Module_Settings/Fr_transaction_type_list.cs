/*
 * Lists transaction types from sp_transactiontype_Select, showing each row's string1 and keeping
 * trans_id as its value. The add link opens an empty Fr_transaction_type_Add, and the edit link
 * and a double-click give it the selected id through indexvalue. Binding happens once, on load.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    /// <summary>
    /// Lists every transaction type (insurers, insurance types and packages); Add/Edit open
    /// Fr_transaction_type_Add.
    /// </summary>
    public partial class Fr_transaction_type_list : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        public Fr_transaction_type_list()
        {
            InitializeComponent();
        }

        private void Fr_transaction_type_list_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void GetData()
        {
            list_data.DataSource = SQLDL_.db_Select_ds_Exc_Query("sp_transactiontype_Select", new SqlParameter("@p_trans_id", "0")).Tables[0];
            list_data.DisplayMember = "string1";
            list_data.ValueMember = "trans_id";
        }

        private void link_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.Form_Execute(this, new Fr_transaction_type_Add());
        }

        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty list or no selection leaves SelectedValue null, and then no form is opened.
            if (list_data.SelectedValue == null)
                return;
            Fr_transaction_type_Add fr = new Fr_transaction_type_Add();
            fr.indexvalue = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, fr);
        }

        private void list_data_DoubleClick(object sender, EventArgs e)
        {
            // Null event arguments are fine because the edit handler never reads them.
            link_edit_LinkClicked(sender, null);
        }
    }
}
