/*
 * Lists product timers in a list box and opens Fr_AddProductTimers to add or edit one.
 * PopulateTree runs on Load and binds the result of sp_Products_Timers_Select to the list, showing
 * Product_Name and keeping Products_timer_id as each item's value. Add opens the editor with no
 * id. Edit and double-click pass the selected id through indexvaluep, and both return early when
 * nothing is selected.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.OleDb;

using System.Data.SqlClient;
using System.Drawing.Imaging;




namespace POS
{
    public partial class Fr_Product_Timers : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        public string indexvalue;

        public Fr_Product_Timers()
        {
            InitializeComponent();
        }

        private void link_add_product_timer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.Form_Execute(this, new Fr_AddProductTimers());
        }

        private void Fr_Product_Timers_Load(object sender, EventArgs e)
        {
            PopulateTree();
        }

        private void PopulateTree()
        {
            // Both parameters are sent as the literal '-999', and in this class PopulateTree is
            // called only from Load.
            string sqlstr = "Exec sp_Products_Timers_Select '-999','-999' ";
            list_product_timers.DataSource = SQLDL_.db_Select_ds_Exc_Query(sqlstr).Tables[0];
            list_product_timers.DisplayMember = "Product_Name";
            list_product_timers.ValueMember = "Products_timer_id";

        }

        private void list_product_timers_DoubleClick(object sender, EventArgs e)
        {
            // SelectedValue is null when the list is empty or has no selection, so this guard
            // keeps ToString from throwing.
            if (list_product_timers.SelectedValue == null) return;
            Fr_AddProductTimers frm = new Fr_AddProductTimers();
            frm.indexvaluep = list_product_timers.SelectedValue.ToString();
            Global.Form_Execute(this, frm);
        }

        private void list_product_timers_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void list_product_timers_MouseClick(object sender, MouseEventArgs e)
        {
            if (list_product_timers.SelectedValue == null) return;
            // indexvalue changes only on a mouse click; Edit reads the current selection instead.
            indexvalue = list_product_timers.SelectedValue.ToString();
        }

        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_product_timers.SelectedValue == null) return;
            Fr_AddProductTimers frm = new Fr_AddProductTimers();
            frm.indexvaluep = list_product_timers.SelectedValue.ToString();
            Global.Form_Execute(this, frm);
        }



    }
}
