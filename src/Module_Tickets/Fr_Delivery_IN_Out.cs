/*
 * Lets the user pick a driver and, depending on the public flag the caller sets, records an order
 * as leaving with that driver, records it as returning, or previews and prints a delivery report.
 * The driver list is bound on Load. The OK handler runs the matching stored procedure through
 * SQLDL. For the report it reads the machine's printer and copy count and opens one print preview
 * per copy, whose page is drawn by PrintHandlerByDeliveryReport from branch, work-period and
 * per-driver queries. Callers must set flag, and indexvaluep for modes 1 and 2, before OK is
 * pressed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace POS.Module_Tickets
{
    public partial class Fr_Delivery_IN_Out : Form
    {
        /// <summary>
        /// Mode read by the OK handler: 1 sends the order out with the driver, 2 records it back
        /// in, 3 prints the report; any other value makes OK do nothing and leaves the form open.
        /// </summary>
        public int flag;
        /// <summary>
        /// Order key passed as the first argument of the in/out procedures; it is dereferenced only
        /// when flag is 1 or 2, so it must be non-null then.
        /// </summary>
        public string indexvaluep;
        /// <summary>
        /// Set to "4" on the report path before Print runs; Print attaches the report page handler
        /// only when it holds "4", otherwise the preview has no drawing handler.
        /// </summary>
        public string typec;

        SQLDL SQLDL_ = new SQLDL();
        public Fr_Delivery_IN_Out()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the quoted literals of the Exec strings
        /// built below; null stays null, which concatenation turns into an empty literal.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void Fr_Delivery_IN_Out_Load(object sender, EventArgs e)
        {
            GetDrivers_Data();
        }

        /// <summary>
        /// Binds the first result table, showing customer_name and keeping customer_id as the
        /// value, so SelectedValue later yields the driver id used by every query.
        /// </summary>
        private void GetDrivers_Data()
        {
            string sql = "Exec sp_Customers_SelectByPending '1','E' ";
            combdriver.DataSource = SQLDL_.db_Select_ds_Exc_Query(sql).Tables[0];
            combdriver.DisplayMember = "customer_name";
            combdriver.ValueMember = "customer_id";

        }

        private void bokay_Click(object sender, EventArgs e)
        {
            // With no bound selection the handler returns and the form stays open.
            if (combdriver.SelectedValue == null) return;
            // The three checks are independent, but flag holds one value and each branch closes
            // the form, so at most one branch runs per click.
            if (flag == 1)
            {
                string sqlu = "exec sp_Order_UpdateByDriverOut '" + Quote(indexvaluep.ToString()) + "','" + Quote(combdriver.SelectedValue.ToString()) + "'";
                string stru = SQLDL_.db_Execute_Query(sqlu);
                // OK tells the caller the update was sent; closing ends a ShowDialog call.
                DialogResult = DialogResult.OK;
                Close();
            }
            if (flag == 2)
            {
                string sqlu = "exec sp_Order_UpdateByDriverIn '" + Quote(indexvaluep.ToString()) + "', '" + Quote(combdriver.SelectedValue.ToString()) + "'";
                string stru = SQLDL_.db_Execute_Query(sqlu);
                DialogResult = DialogResult.OK;
                Close();
            }
            if (flag == 3)
            {
                typec = "4";
                //Order Type + Machine + Print
                DataSet dsp = PrinterSelect();
                // Copy and Printer come from the first row of the first table, so an empty result
                // throws here; Copy "2", for example, opens two previews in turn, each modal.
                int pr = Convert.ToInt16(dsp.Tables[0].Rows[0]["Copy"].ToString());
                for (int i = 0; i < pr; i++)
                {
                    Print(dsp.Tables[0].Rows[0]["Printer"].ToString());
                }
                DialogResult = DialogResult.OK;
                Close();
            }

        }




        /// <summary>
        /// Looks up print settings for the current Variables.machineID; the caller expects Copy and
        /// Printer columns.
        /// </summary>
        private DataSet PrinterSelect()
        {
            string sql = "Exec sp_MachinePrint_ByID '" + Quote(Variables.machineID.ToString()) + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(sql);
            return ds;
        }

        /// <summary>
        /// Builds a document aimed at the named printer and shows it in a modal preview; pages are
        /// drawn only when the preview renders them, or when the user prints from it, and both
        /// objects are disposed once the dialog closes.
        /// </summary>
        public void Print(string PrinterName)
        {
            int docZoomPercent = 75;
            System.Windows.Forms.PrintPreviewDialog objPrintPreview = new System.Windows.Forms.PrintPreviewDialog();
            System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
            printDoc.PrinterSettings.DefaultPageSettings.Margins.Top = 0;

            printDoc.PrinterSettings.PrinterName = PrinterName;

            if (typec == "4")
            {
                printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintHandlerByDeliveryReport);
            }



            // 75 / 100.0f gives a zoom factor of 0.75.
            objPrintPreview.PrintPreviewControl.Zoom = ((float)docZoomPercent / 100.0f);
            objPrintPreview.Document = printDoc;
            objPrintPreview.ShowDialog();
            printDoc.Dispose();
            objPrintPreview.Dispose();
        }


        /// <summary>
        /// Draws the whole report on one page and re-runs its queries each time the page is
        /// rendered; startY is the running vertical position, advanced by fixed steps after each
        /// line.
        /// </summary>
        private void PrintHandlerByDeliveryReport(object sender, System.Drawing.Printing.PrintPageEventArgs ppeArgs)
        {

            DataSet dsp = WorksPeriod(Variables.workperioudID.ToString());
            DataSet ds = DepartmentSelect();
            ppeArgs.PageSettings.Margins.Top = 0;
            Font printFont = new Font("Verdana", 12.0F);


            byte[] Images = new byte[0];
            // The Logo column is cast straight to a byte array, so the branch row must contain
            // image bytes; they are drawn at (60,0) scaled into a 175x100 box, which is why text
            // starts at startY 100.
            Images = (byte[])ds.Tables[0].Rows[0]["Logo"];
            System.IO.MemoryStream ms = new System.IO.MemoryStream(Images);
            Graphics g = ppeArgs.Graphics;
            Bitmap oBitmap = new Bitmap(POS.Properties.Resources.pos);
            Font fontblack = new Font("Trebuchet MS", 9, FontStyle.Regular);
            SolidBrush sb = new SolidBrush(Color.Gray);

            float fontHeight = fontblack.GetHeight();
            int startX = 350;
            int startY = 100;

            using (Image logo = Image.FromStream(ms)) g.DrawImage(logo, 60, 0, 175, 100);
            startY += 5;
            Font fontschoolname = new Font("Trebuchet MS", 11, FontStyle.Bold);
            g.DrawString("  " + ds.Tables[0].Rows[0]["Depart_Name"].ToString() + "  ", fontschoolname, sb, 80, startY);
            startY += 20;

            startY += 5;
            g.DrawString(" Delivery Report ", fontschoolname, sb, 80, startY);
            startY += 15;
            g.DrawString("Date-Time : " + System.DateTime.Now, fontblack, sb, 1, startY);
            startY += 15;
            g.DrawString("Shift Period : " + dsp.Tables[0].Rows[0]["Start_Work"].ToString(), fontblack, sb, 1, startY);
            startY += 15;
            g.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------------------------------", fontblack, sb, 1, startY);
            startY += 15;


            decimal subtotalgrand =0;
            decimal subtotal = 0;
            decimal servicesdel = 0;
            decimal totalgift =0;
            decimal totaldiscount =0;
            decimal totalitemdiscount =0;

            // Drivers returned for the selected id are each expanded into detail rows for the
            // current branch, type "3" and the current work period.
            foreach (DataRow dr in GetDrivers(combdriver.SelectedValue.ToString()).Tables[0].Rows)
            {
                foreach (DataRow dri in Get_Details_Drivers(dr["customer_id"].ToString(),Variables.branchID,"3",Variables.workperioudID.ToString()).Tables[0].Rows)
                {
                    string stotal = dri["Total"].ToString();
                    string stotalgift  = dri["TotalGift"].ToString();
                    string stotaldiscount  = dri["TotalDiscount"].ToString();
                    string stotalgrand  = dri["TotalGrand"].ToString();
                    string strans = dri["Trans"].ToString();
                    // Rows whose Total is zero or below are skipped entirely, neither printed nor
                    // added to the summary; a non-numeric Total throws.
                    if (Convert.ToDecimal(stotal) > 0)
                    { 
                        totaldiscount += Convert.ToDecimal(stotaldiscount);
                        totalgift += Convert.ToDecimal(stotalgift);
                        subtotalgrand += Convert.ToDecimal(stotalgrand);
                        subtotal += Convert.ToDecimal(stotal);
                        string driv = dr["customer_name"].ToString();
                        g.DrawString("Driver Name : " + driv, fontblack, sb, 1, startY);
                        startY += 20;
                        g.DrawString("Total Trans : " + strans, fontblack, sb, 1, startY);
                        startY += 15;
                        // The "0.##" format keeps up to two decimals and drops trailing zeros:
                        // 12.5 prints "12.5", 12.345 prints "12.35", 10.00 prints "10".
                        g.DrawString("Total Sales : " + string.Format("{0:0.##}", Convert.ToDecimal(stotal)), fontblack, sb, 1, startY);
                        startY += 15;
                        g.DrawString("Total Gift : " + string.Format("{0:0.##}", Convert.ToDecimal(stotalgift)), fontblack, sb, 1, startY);
                        startY += 15;
                        g.DrawString("Total Discount : " + string.Format("{0:0.##}", Convert.ToDecimal(stotaldiscount)), fontblack, sb, 1, startY);
                        startY += 15;
                        // A scalar SQL function returns the driver's delivery-services total as
                        // text, which is converted to decimal, printed and added to servicesdel.
                        string sql2 = " select  dbo.fn_OrderServicesTotal_SelectByDatesByDriver_User_Work ('" + Quote(dr["customer_id"].ToString()) + "','" + Quote(Variables.workperioudID.ToString()) + "','3','" + 
                        "11/11/2011','11/11/2011','" + Quote(Variables.branchID.ToString()) + "') AS 'Log'";
                        string strp2 = SQLDL_.db_Execute_exc_Query(sql2);
                        g.DrawString("Total Services Delivery : " + string.Format("{0:0.##}", Convert.ToDecimal(strp2)), fontblack, sb, 1, startY);
                        servicesdel += Convert.ToDecimal(strp2);
                        startY += 20;
                        g.DrawString("-----------------------------------------------------------------------------------------------", fontblack, sb, 1, startY);
                        startY += 20;
                    }
                }
            }
            // Summary block at x=120; every figure sums only the rows that passed the Total check,
            // and Grand Total is the sum of the TotalGrand column, not recomputed from the other
            // figures.
            Font fonttotal = new Font("Trebuchet MS", 12, FontStyle.Bold);
            startY += 15;
            g.DrawString("Total : " + string.Format("{0:0.##}", Convert.ToDecimal(subtotal)), fonttotal, sb, 120, startY);
            startY += 15;
            g.DrawString("Total Discount : " + string.Format("{0:0.##}", Convert.ToDecimal(totaldiscount)), fontblack, sb, 120, startY);
            startY += 15;
            g.DrawString("Total Gift : " + string.Format("{0:0.##}", Convert.ToDecimal(totalgift)), fontblack, sb, 120, startY);
            startY += 15;
            g.DrawString("Total Item Discount : " + string.Format("{0:0.##}", Convert.ToDecimal(totalitemdiscount)), fontblack, sb, 120, startY);
            startY += 15;
            g.DrawString("Total Services : " + string.Format("{0:0.##}", Convert.ToDecimal(servicesdel)), fontblack, sb, 120, startY);
            startY += 15;
            g.DrawString("Grand Total : " + string.Format("{0:0.##}", Convert.ToDecimal(subtotalgrand)), fontblack, sb, 120, startY);
            startY += 30;

            g.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------------------------------", fontblack, sb, 1, startY);
            startY += 15;
            Font fonttotalprice = new Font("Trebuchet MS", 8, FontStyle.Regular);
            g.DrawString(ds.Tables[0].Rows[0]["Address"].ToString(), fonttotalprice, sb, 2, startY);
            startY += 15;
            g.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------------------------------", fontblack, sb, 1, startY);
            startY += 15;
            Font fontsoft = new Font("Trebuchet MS", 7, FontStyle.Bold);
            g.DrawString(" -- DIET POS --", fontsoft, sb, 100, startY);
            startY += 15;
            Font fontsoft2 = new Font("Trebuchet MS", 7, FontStyle.Regular);
            g.DrawString("Copyrights reserved to vendor.example© ", fontsoft2, sb, 40, startY);
            // Releases the fonts, brush, stream and bitmap created for this page; the Graphics
            // belongs to the printing system and is not disposed here.
            printFont.Dispose(); fontblack.Dispose(); fontschoolname.Dispose(); fonttotal.Dispose(); fonttotalprice.Dispose(); fontsoft.Dispose(); fontsoft2.Dispose();
            sb.Dispose(); ms.Dispose(); oBitmap.Dispose();
            
        }



        /// <summary>
        /// Result rows must carry customer_id and customer_name, which the report loop reads.
        /// </summary>
        private DataSet GetDrivers(string customer_id)
        {
            string sql = "Exec sp_Customers_SelectByPositions '"+Quote(customer_id.ToString())+"','1','E'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(sql);
            return ds;
        }


        /// <summary>
        /// Result rows must carry Total, TotalGift, TotalDiscount, TotalGrand and Trans, all read
        /// as text by the report loop.
        /// </summary>
        private DataSet Get_Details_Drivers(string driver, string depart, string type,string work_period_id)
        {
            string sql = "Exec sp_DeliveryReport_Select '" + Quote(driver) + "', '" + Quote(depart) + "','" + Quote(type) + "', '" + Quote(work_period_id) + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(sql);
            return ds;
        }



        /// <summary>
        /// The first row supplies Logo, Depart_Name and Address for the report header and footer.
        /// </summary>
        private DataSet DepartmentSelect()
        {
            string sql = "Exec sp_Branche_SelectBybranchID '" + Quote(Variables.branchID.ToString()) + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(sql);
            return ds;
        }


        /// <summary>
        /// The first row supplies Start_Work, printed as the shift period.
        /// </summary>
        private DataSet WorksPeriod(string work_period_id)
        {
            string sql = "Exec sp_WorkPeriod_SelectByID '" + Quote(work_period_id.ToString()) + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(sql);
            return ds;
        }


    }
}
