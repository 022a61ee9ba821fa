/*
 * Starts a work period from a typed description and then hands over to FrWorkPeriods. bsw_Click
 * inserts the period through sp_Workperiod_insert with the server name and current time and
 * confirms with a message box. On OK it replaces itself with FrWorkPeriods inside the same MDI
 * parent, and b_cancel_Click does the same hand-over without inserting. The form must be opened as
 * an MDI child of MDIParent, since Load casts its parent to set the title label.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using POS.Properties;

namespace POS
{
    public partial class Fr_StartWork : Form
    {
        #region Properties
        public static string srConnectionString = Settings.Default.string1.ToString();
        SqlConnection dbcon = new SqlConnection(srConnectionString);
        POS.App_Code.SQLTrans SQLDL_ = new POS.App_Code.SQLTrans();

        DataTable dt;
        #endregion
        private MDIParent mdiParent;

        public Fr_StartWork()
        {
            InitializeComponent();
        }

        #region saves
        private void bsw_Click(object sender, EventArgs e)
        {
            try
            {
                string descript = txt_descript.Text.Replace("'", "''");
                string pcname = POS.App_Code.Functions.GetDataServer();
                string date = POS.App_Code.Functions.GetTimestamp2(DateTime.Now);
                // SET DATEFORMAT dmy makes the server read the timestamp string as day, month,
                // year for this batch, and the description's quotes are doubled to keep it inside
                // its literal.
                string sqlstr = "set DATEFORMAT dmy exec sp_Workperiod_insert '" + date + "', '" + pcname + "','" + descript + "',1";
                SQLDL_.ExecSQL(sqlstr, dbcon);
                DialogResult result = xDialog.MsgBox.Show("Work Period has been Inserted.", "Info", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info, xDialog.MsgBox.AnimateStyle.FadeIn);
                if (result == DialogResult.OK)
                {
                    // FrWorkPeriods is shown, docked to fill the parent and focused before this
                    // form closes, so the parent already displays it when this one goes.
                    FrWorkPeriods frmp = new FrWorkPeriods();

                    frmp.MdiParent = this.MdiParent;
                    frmp.Dock = DockStyle.Fill;
                    frmp.Show();
                    frmp.BringToFront();
                    frmp.Focus();
                    this.Close();
                }
               
            }
            catch (Exception)
            {

                // Any exception lands here, whether from the insert or from opening FrWorkPeriods,
                // and because Close is inside the try the form stays open.
                MessageBox.Show("So Sorry :(  Something  Wronge Happened.  Please Contact The Administrator!!");
            }
        }



         #endregion

        private void b_cancel_Click(object sender, EventArgs e)
        {
            FrWorkPeriods frmp = new FrWorkPeriods();

            frmp.MdiParent = this.MdiParent;
            frmp.Dock = DockStyle.Fill;
            frmp.Show();
            frmp.BringToFront();
            frmp.Focus();
            this.Close();
        }

        private void Fr_StartWork_Load(object sender, EventArgs e)
        {
            // This throws if the form has no MdiParent or its parent is not an MDIParent.
            MDIParent senderForm = (MDIParent)this.MdiParent;
            senderForm.lbFormName.Text = "Start WorkPeriods Form";


        }
    }
}
