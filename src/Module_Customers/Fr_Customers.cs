/*
 * Shows customers matching the phone search box in a read-only grid, reloading from
 * sp_Customers_Select_ByPhone on every text change. Every cell of a row carries that customer's
 * customer_id in its Tag. The edit and new-order buttons read the id from the selected row's first
 * cell. Edit opens Fr_Customer_Add with the id. New order inserts an order, ties it to that
 * customer and opens it in Pos2. The new-customer and tickets buttons open their forms with no id,
 * and every form opens through Global.Form_Execute.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using POS.Modulation_Classes;
using POS.Module_POS;
using POS.Module_Tickets;

namespace POS.Module_Customers
{
    public partial class Fr_Customers : Form
    {
        public string flag;
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Customers()
        {
            InitializeComponent();
        }

        private void Fr_Customers_Load(object sender, EventArgs e)
        {
            fillDataCustomers("-999");
        }

        private void fillDataCustomers(string phone)
        {
            // Cleared first so each search replaces the rows instead of adding to them.
            data_customers.Rows.Clear();
            // An empty search box sends the same "-999" that Load uses, so clearing the search
            // gives the same list as opening the form.
            if (phone == "")
            {
                phone = "-999";
            }
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query("sp_Customers_Select_ByPhone", new SqlParameter("@p_customer_id", "-999"),
                new SqlParameter("@p_phone", phone), new SqlParameter("@p_type", "C"));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DataGridViewRow row1 = new DataGridViewRow();
                row1.Height = 60;
                foreach (string column in new string[] { "customer_name", "phone", "address" })
                {
                    DataGridViewCell cell1 = new DataGridViewTextBoxCell();
                    cell1.Value = dr[column].ToString();
                    // Every cell holds the customer_id, so handlers can read it from Cells[0]
                    // whichever column was clicked.
                    cell1.Tag = dr["customer_id"].ToString();
                    row1.Cells.Add(cell1);
                }
                data_customers.Rows.Add(row1);
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            fillDataCustomers(txt_search.Text);
        }

        private void bnew_customer_Click(object sender, EventArgs e)
        {
            Fr_Customer_Add frmap = new Fr_Customer_Add();
            frmap.OrderId = "";
            Global.Form_Execute(this, frmap);
        }

        private void bedit_customer_Click(object sender, EventArgs e)
        {
            // The grid has MultiSelect off, so this loop opens at most one edit form, and none
            // when no row is selected.
            foreach (DataGridViewRow dgr in data_customers.SelectedRows)
            {
                Fr_Customer_Add frmap = new Fr_Customer_Add();
                frmap.OrderId = "";
                frmap.indexvalue = dgr.Cells[0].Tag.ToString();
                Global.Form_Execute(this, frmap);
            }
        }

        private void data_customers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 marks a header cell, so double-clicking a header does not open the editor.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                bedit_customer_Click(sender, e);
            }
        }

        /// <summary>
        /// Starts a delivery order (type 3) in the open work period for the selected customer and
        /// opens it in Pos2.
        /// </summary>
        private void bnew_order_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgr in data_customers.SelectedRows)
            {
                // Checked before inserting, so no order is created while no period is open.
                DataSet period = new WorkPeriod_Module().WorkPeriod_Select_ByStates(0);
                if (period.Tables[0].Rows.Count == 0)
                {
                    Messages msg = new Messages();
                    msg.lbmessage.Text = "No Work Period Is Open . \r\nStart A Work Period First .";
                    msg.flag = 1;
                    msg.ShowDialog();
                    return;
                }
                // The returned id is used twice: to attach the selected customer to the order and
                // as Pos2's OrderId.
                string orderId = new POS_Module().Order_insertNew(new Basic_Module().GetDataServer(), Convert.ToInt32(Variables.userID),
                    Convert.ToInt32(Variables.branchID), 3, period.Tables[0].Rows[0]["serial"].ToString(), 0, Convert.ToInt32(Variables.machineID));
                SQLDL_.db_Execute_Query("sp_Order_UpdateByCustomer", new SqlParameter("@p_trans_id", orderId),
                    new SqlParameter("@p_customer_id", dgr.Cells[0].Tag.ToString()));
                Pos2 frm_pos = new Pos2();
                frm_pos.OrderId = orderId;
                Global.Form_Execute(this, frm_pos);
            }
        }

        private void btickets_Click(object sender, EventArgs e)
        {
            Global.Form_Execute(this, new Fr_Delivery_Tickets());
        }
    }
}
