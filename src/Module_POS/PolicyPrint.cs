/*
 * The printed text is built once in Load as a list of lines: the branch heading, the order header
 * fields, one line per package, and the total. DrawPolicy draws that list whenever the preview or
 * a print renders a page, because both use the same PrintDocument. Load also picks the printer and
 * the copy count from the machine's settings. trans_serial must be set and MdiParent must be an
 * MDIParent before loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using POS.Modulation_Classes;

namespace POS.Module_POS
{
    /// <summary>
    /// Previews the policy of order trans_serial; Print sends it to the machine's printer, marks the
    /// order printed and opens the insurer selection for the next sale.
    /// </summary>
    public partial class PolicyPrint : Form
    {
        public string trans_serial;
        public string indexvalue;
        SQLDL SQLDL_ = new SQLDL();
        PrintDocument doc = new PrintDocument();
        /// <summary>
        /// Lines are filled only in Load and never cleared; DrawPolicy reads them on every render.
        /// </summary>
        List<string> lines = new List<string>();
        /// <summary>
        /// Copy stays 0 when no configured printer name matches an installed printer, so the print
        /// loop then runs zero times.
        /// </summary>
        int Copy;

        public PolicyPrint()
        {
            InitializeComponent();
        }

        private void PolicyPrint_Load(object sender, EventArgs e)
        {
            ((MDIParent)MdiParent).lbFormName.Text = "Policy Print";
            // Each branch row adds its name, its address and a blank separator line.
            foreach (DataRow d in new Branches_Module().Branche_SelectBybranchID(Variables.branchID).Tables[0].Rows)
                lines.AddRange(new[] { d["Depart_Name"].ToString(), d["Address"].ToString(), "" });
            foreach (DataRow d in SQLDL_.db_Select_ds_Exc_Query("sp_Orders_SelectHeader", new SqlParameter("@p_trans_id", trans_serial), new SqlParameter("@p_user_id", "-999"),
                new SqlParameter("@p_Depart_id", "-999"), new SqlParameter("@p_pending", "-999"), new SqlParameter("@p_type", "-999")).Tables[0].Rows)
            {
                lines.Add("Policy No: " + trans_serial + "    " + d["trans_date"]);
                lines.Add("Insurer: " + d["dealer"]);
                lines.Add("Insurance Type: " + d["transaction"]);
                lines.Add("Customer: " + d["customer_name"] + "  " + d["phone"]);
                lines.Add("Address: " + d["address"]);
                lines.Add("Make: " + d["make"]);
                lines.Add("");
            }
            // Each row overwrites total, so the last row's value is printed; with no rows, the
            // line reads "Total: ".
            string total = "";
            foreach (DataRow d in SQLDL_.db_Select_ds_Exc_Query("sp_trans_Select", new SqlParameter("@p_trans_id", trans_serial)).Tables[0].Rows)
            {
                // Rows with an empty package are left out of the listing but still set the total.
                if (d["package"].ToString() != "")
                    lines.Add(d["package"] + "    " + d["money2"]);
                total = d["total"].ToString();
            }
            lines.Add("Total: " + total);

            // Where the machine's printer is not installed, only the preview runs.
            foreach (DataRow d in SQLDL_.db_Select_ds_Exc_Query("sp_MachinePrint_ByID", new SqlParameter("@p_Machine_id", Variables.machineID)).Tables[0].Rows)
                foreach (string name in PrinterSettings.InstalledPrinters)
                    if (name == d["Printer"].ToString())
                    {
                        // If several rows match installed printers, the last match sets both the
                        // printer and the copy count.
                        doc.PrinterSettings.PrinterName = name;
                        Copy = Convert.ToInt16(d["Copy"]);
                    }
            doc.PrintPage += new PrintPageEventHandler(DrawPolicy);
            // The preview is assigned after the list is complete, so its first render already
            // shows every line.
            preview_policy.Document = doc;
        }

        private void DrawPolicy(object sender, PrintPageEventArgs e)
        {
            Font font = new Font("Tahoma", 11F);
            // Each line is placed one font height plus 4 units below the last: with a height of
            // 18, lines sit at Top, Top+22, Top+44. HasMorePages is never set, so the output is
            // one page.
            float y = e.MarginBounds.Top;
            foreach (string line in lines)
            {
                e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                y += font.GetHeight(e.Graphics) + 4;
            }
        }

        private void b_print_Click(object sender, EventArgs e)
        {
            // StandardPrintController prints without the progress dialog that the default
            // controller shows.
            doc.PrintController = new StandardPrintController();
            for (int i = 0; i < Copy; i++)
                doc.Print();
            // The order's status is set to 2 after the print loop, whatever the number of copies
            // printed.
            SQLDL_.db_Execute_Query("sp_Order_UpdateByStatus", new SqlParameter("@p_trans_id", trans_serial), new SqlParameter("@p_status", "2"));

            // The insurer selection opens inside the same MDI parent, filling it, before this form
            // closes.
            Fr_DealersSelect fd = new Fr_DealersSelect();
            fd.MdiParent = this.MdiParent;
            fd.Dock = DockStyle.Fill;
            fd.Show();
            fd.BringToFront();
            fd.Focus();
            Close();
        }
    }
}
