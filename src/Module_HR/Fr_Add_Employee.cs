/*
 * A form for entering or editing an employee's name, phone and address. When indexvaluep is set
 * before the form is shown, Load fills the boxes from the stored record through GetData; Save then
 * updates that record, or inserts a new one with type "S" and keeps the returned id. Save starts
 * disabled in the designer and becomes usable once a name is typed. Each save ends with a modal
 * Messages dialog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS.Module_HR
{
    public partial class Fr_Add_Employee : Form
    {
        public string indexvaluep;
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Add_Employee()
        {
            InitializeComponent();
        }

        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            // Phone and address may stay empty; only the name decides whether Save can be used.
            b_save.Enabled = txt_name.Text != "";
        }

        /// <summary>
        /// A null indexvaluep means a new employee, so there is nothing to load.
        /// </summary>
        private void Fr_Add_Employee_Load(object sender, EventArgs e)
        {
            if (indexvaluep != null)
            {
                GetData();
            }
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            Messages msg = new Messages();
            // The branch depends only on indexvaluep, which is set either by the caller before
            // loading or by an earlier insert on this form.
            if (indexvaluep != null)
            {
                SQLDL_.db_Execute_Query("sp_Customer_Update", new SqlParameter("@p_customer_id", indexvaluep),
                    new SqlParameter("@p_customer_name", txt_name.Text), new SqlParameter("@p_phone", txt_phone.Text),
                    new SqlParameter("@p_address", txt_address.Text));
                msg.lbmessage.Text = "The Employee Updated .";
            }
            else
            {
                // The new id is kept, so saving again updates this employee instead of adding another.
                indexvaluep = SQLDL_.db_Execute_exc_Query("sp_Customers_Insert", new SqlParameter("@p_customer_name", txt_name.Text),
                    new SqlParameter("@p_phone", txt_phone.Text), new SqlParameter("@p_address", txt_address.Text),
                    new SqlParameter("@p_type", "S"));
                msg.lbmessage.Text = "The Employee Added .";
            }
            // ShowDialog is modal, so the handler waits here until the message is dismissed.
            msg.flag = 1;
            msg.ShowDialog();
        }

        private void GetData()
        {
            // The id is passed together with fixed name and type filters; only the first result
            // table is read.
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query("sp_GetCustomers_Select", new SqlParameter("@p_customer_id", indexvaluep),
                new SqlParameter("@p_name", "-999"), new SqlParameter("@p_type", "S"));
            // If several rows come back, the last one fills the boxes; with no rows, the boxes
            // stay empty and Save stays disabled.
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                txt_name.Text = d["customer_name"].ToString();
                txt_phone.Text = d["phone"].ToString();
                txt_address.Text = d["address"].ToString();
            }
        }
    }
}
