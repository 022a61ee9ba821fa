/*
 * OrderId must be set before the form is shown, because Load reads that order's header to show its
 * current make. Save is enabled only while the box is non-empty. Save writes the make onto the
 * order and reopens the sales screen for the same order inside the same MDI parent.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS.Module_POS
{
    /// <summary>
    /// Records the insured vehicle's make on the order, then opens the sales screen again.
    /// </summary>
    public partial class Fr_Make_Add : Form
    {
        public string OrderId;
        public string indexvalue;
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Make_Add()
        {
            InitializeComponent();
        }

        private void Fr_Make_Add_Load(object sender, EventArgs e)
        {
            // Setting the text raises TextChanged, so an existing make enables Save at once; with
            // no header row, the box stays empty.
            foreach (DataRow d in SQLDL_.db_Select_ds_Exc_Query("sp_Orders_SelectHeader", new SqlParameter("@p_trans_id", OrderId), new SqlParameter("@p_user_id", "-999"),
                new SqlParameter("@p_Depart_id", "-999"), new SqlParameter("@p_pending", "-999"), new SqlParameter("@p_type", "-999")).Tables[0].Rows)
                txt_make.Text = d["make"].ToString();
        }

        private void txt_make_TextChanged(object sender, EventArgs e)
        {
            b_save.Enabled = txt_make.Text != "";
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            // The text is stored as typed; the sales screen is opened after the update so it loads
            // the new make.
            SQLDL_.db_Execute_Query("sp_Order_UpdateByMake", new SqlParameter("@p_trans_id", OrderId), new SqlParameter("@p_make", txt_make.Text));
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
