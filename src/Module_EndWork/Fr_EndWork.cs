/*
 * Loads one work period by the serial in indexvale into two labels. It ends that period through
 * Workperiod_Update, with the description text, only when the serial matches the first period
 * returned by WorkPeriod_Select_ByStates(0). Ending and cancelling both replace this form with a
 * new FrWorkPeriods in the same MDI parent.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using POS.Modulation_Classes;

namespace POS.Module_EndWork
{
    /// <summary>
    /// Shows the work period chosen in FrWorkPeriods and ends it, when it is the open one.
    /// </summary>
    public partial class Fr_EndWork : Form
    {
        public string indexvale;
        SQLDL SQLDL_ = new SQLDL();
        WorkPeriod_Module WorkPeriod_ = new WorkPeriod_Module();

        public Fr_EndWork()
        {
            InitializeComponent();
        }

        private void Fr_EndWork_Load(object sender, EventArgs e)
        {
            // The cast assumes the form was opened as an MDI child of MDIParent; with no MDI
            // parent the next line throws.
            MDIParent senderForm = (MDIParent)this.MdiParent;
            senderForm.lbFormName.Text = "End WorkPeriods Form";

            DataSet ds = SQLDL_.db_Select_ds_Exc_Query("sp_WorkPeriod_SelectByID", new SqlParameter("@p_serial", indexvale ?? ""));
            // With several rows the last one's values remain; with none the labels stay empty.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                lb_name.Text = dr["string1"].ToString();
                lb_start.Text = dr["date1"].ToString();
            }
        }

        private void bew_Click(object sender, EventArgs e)
        {
            // sp_Workperiod_Update closes whichever period is open, so only that one may be ended here.
            DataTable open = WorkPeriod_.WorkPeriod_Select_ByStates(0).Tables[0];
            // A null indexvale never equals the serial, so it is reported as not the open one.
            if (open.Rows.Count == 0 || open.Rows[0]["serial"].ToString() != indexvale)
            {
                Messages message = new Messages();
                message.lbmessage.Text = open.Rows.Count == 0 ? "There is no open work period to end." : "This work period is not the open one.";
                message.flag = 1;
                message.ShowDialog();
                return;
            }
            WorkPeriod_.Workperiod_Update(POS.App_Code.Functions.GetDataServer(), txt_descript.Text);
            DialogResult result = xDialog.MsgBox.Show("Work Period has been Ended.", "Info", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info, xDialog.MsgBox.AnimateStyle.FadeIn);
            if (result == DialogResult.OK)
            {
                b_cancel_Click(sender, e);
            }
        }

        private void b_cancel_Click(object sender, EventArgs e)
        {
            // The new list gets this form's MDI parent before Show, so it opens inside it in this
            // form's place.
            FrWorkPeriods frmp = new FrWorkPeriods();
            frmp.MdiParent = this.MdiParent;
            frmp.Dock = DockStyle.Fill;
            frmp.Show();
            frmp.BringToFront();
            frmp.Focus();
            this.Close();
        }
    }
}
