/*
 * Lists all transaction types and opens the add/edit form. Add passes no ID, while Edit and
 * double-click pass the selected Transaction_Type_id through indexvaluep before handing the form
 * to Global.Form_Execute.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace POS.Module_Accounts
{
    public partial class Fr_Transactions_Type : Form
    {

        SQLDL SQLDL_ = new SQLDL();
        /// <summary>
        /// Holds the ID of the last item clicked in the list, set by the MouseClick handler.
        /// </summary>
        public string indexvalue;
        public Fr_Transactions_Type()
        {
            InitializeComponent();
        }

        private void link_add_trans_type_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           Global.Form_Execute(this, new Fr_Add_TRansaction_Type());
        }

        private void link_edit_trans_type_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Edit is ignored when no list item is selected.
            if (list_transactions_type.SelectedValue == null) return;
            Fr_Add_TRansaction_Type _Fr_Add_TRansaction_Type = new Fr_Add_TRansaction_Type();
            // The ID is set before the form is shown, so its Load handler enters edit mode.
            _Fr_Add_TRansaction_Type.indexvaluep = list_transactions_type.SelectedValue.ToString();
            Global.Form_Execute(this, _Fr_Add_TRansaction_Type);
        }

        private void Fr_Transactions_Type_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void GetData()
        {
            string str = "Exec sp_Transaction_Type_Select " + 0;

            DataSet ds = new DataSet();
            ds = SQLDL_.db_Select_ds_Exc_Query(str);
            // Binding to the table makes SelectedValue return the row's Transaction_Type_id while
            // the list shows Transaction_Name.
            list_transactions_type.DataSource = ds.Tables[0];
            list_transactions_type.DisplayMember = "Transaction_Name";
            list_transactions_type.ValueMember = "Transaction_Type_id";
        }

        private void list_transactions_type_DoubleClick(object sender, EventArgs e)
        {
            if (list_transactions_type.SelectedValue == null) return;
            Fr_Add_TRansaction_Type _Fr_Add_TRansaction_Type = new Fr_Add_TRansaction_Type();
            _Fr_Add_TRansaction_Type.indexvaluep = list_transactions_type.SelectedValue.ToString();
            Global.Form_Execute(this, _Fr_Add_TRansaction_Type);
        }

        private void list_transactions_type_MouseClick(object sender, MouseEventArgs e)
        {
            if (list_transactions_type.SelectedValue == null) return;
            // Records the clicked item's ID; a click that leaves no selection keeps the previous
            // value.
            indexvalue = list_transactions_type.SelectedValue.ToString();
        }

    }
}
