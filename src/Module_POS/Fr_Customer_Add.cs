/*
 * Load, Find and Save share indexvalue: Fill sets it from a found row, a failed Find clears it,
 * and Save updates when it is set and inserts with type "C" otherwise. OrderId must be set before
 * Save for the order-linking path to run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS.Module_POS
{
    /// <summary>
    /// Finds a customer by phone or adds one. With an OrderId the customer is stored on that order
    /// and the sales screen opens again; indexvalue holds the customer being edited.
    /// </summary>
    public partial class Fr_Customer_Add : Form
    {
        public string OrderId;
        public string indexvalue;
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Customer_Add()
        {
            InitializeComponent();
        }

        private void Fr_Customer_Add_Load(object sender, EventArgs e)
        {
            if (indexvalue != null)
                Fill(SQLDL_.db_Select_ds_Exc_Query("sp_Customer_SelectByID", new SqlParameter("@p_customer_id", indexvalue)).Tables[0]);
        }

        /// <summary>
        /// Besides filling the boxes, this sets indexvalue to the row's customer_id, so a later
        /// Save updates that customer instead of inserting one; with several rows, the last row
        /// wins.
        /// </summary>
        private void Fill(DataTable dt)
        {
            foreach (DataRow d in dt.Rows)
            {
                indexvalue = d["customer_id"].ToString();
                txt_phone.Text = d["phone"].ToString();
                txt_customer_name.Text = d["customer_name"].ToString();
                txt_address.Text = d["address"].ToString();
            }
        }

        private void b_find_Click(object sender, EventArgs e)
        {
            // The lookup uses the phone text exactly as typed; only the first result table is
            // read.
            DataTable dt = SQLDL_.db_Select_ds_Exc_Query("sp_Customer_SelectByPhone", new SqlParameter("@p_phone", txt_phone.Text)).Tables[0];
            if (dt.Rows.Count > 0)
            {
                Fill(dt);
                return;
            }
            // Clearing the id makes the next Save insert a new customer rather than overwrite the
            // one loaded earlier. The phone is kept, so only the name and address need entering,
            // and clearing the name disables Save until one is typed.
            indexvalue = null;
            txt_customer_name.Text = "";
            txt_address.Text = "";
            Messages msg = new Messages();
            msg.lbmessage.Text = "No customer has this phone. \r\nEnter the name and address \r\nand Save to add the customer.";
            msg.flag = 1;
            msg.ShowDialog();
        }

        private void txt_customer_name_TextChanged(object sender, EventArgs e)
        {
            // Both the phone box and the name box raise this handler, so editing either one
            // re-checks that both are filled.
            b_save.Enabled = txt_customer_name.Text != "" && txt_phone.Text != "";
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            // After this step, indexvalue holds either the updated customer's id or the id
            // returned by the insert, which the order update below relies on.
            if (indexvalue != null)
                SQLDL_.db_Execute_Query("sp_Customer_Update", new SqlParameter("@p_customer_id", indexvalue), new SqlParameter("@p_customer_name", txt_customer_name.Text),
                    new SqlParameter("@p_phone", txt_phone.Text), new SqlParameter("@p_address", txt_address.Text));
            else
                indexvalue = SQLDL_.db_Execute_exc_Query("sp_Customers_Insert", new SqlParameter("@p_customer_name", txt_customer_name.Text),
                    new SqlParameter("@p_phone", txt_phone.Text), new SqlParameter("@p_address", txt_address.Text), new SqlParameter("@p_type", "C"));

            // Without an order, the form only confirms the save and closes; nothing else is
            // opened.
            if (string.IsNullOrEmpty(OrderId))
            {
                Messages msg = new Messages();
                msg.lbmessage.Text = "The Customer Saved .";
                msg.flag = 1;
                msg.ShowDialog();
                Close();
                return;
            }
            // Links the saved customer to the order before the sales screen reloads it.
            SQLDL_.db_Execute_Query("sp_Order_UpdateByCustomer", new SqlParameter("@p_trans_id", OrderId), new SqlParameter("@p_customer_id", indexvalue));
            // The sales screen opens inside the same MDI parent, filling it, on the same order;
            // this form then closes.
            Pos2 pos = new Pos2();
            pos.MdiParent = this.MdiParent;
            pos.OrderId = OrderId;
            pos.Dock = DockStyle.Fill;
            pos.Show();
            pos.BringToFront();
            pos.Focus();
            Close();
        }
    }
}
