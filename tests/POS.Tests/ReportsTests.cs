/*
 * Seeds orders, a customer and a driver into the database through the program's stored procedures,
 * then logs in, opens reports from the reports hub and checks their rendered data. MakeOrders must
 * run before any report is opened, because the expected values are built from the fields it sets.
 * Run opens a report tab, sets its date range, applies any filters and refreshes it. Shows then
 * looks in one named data set for a row that matches every expected column value. A failed lookup
 * or a report error message fails the test with the button name in the message.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Guifreaks.NavigationBar;
using Microsoft.Reporting.WinForms;
using POS.Module_Reports;
using Xunit;

namespace POS.Tests
{
    public class ReportsTests
    {
        /// <summary>
        /// Shared across instances; it only picks the past day for order B.
        /// </summary>
        static readonly Random random = new Random();

        /// <summary>Runs a procedure of the program with positional arguments; returns its first cell.</summary>
        static string Exec(string proc, params object[] args)
        {
            // One @pN placeholder per argument lets Ui.Query bind each value by position, e.g.
            // Exec("x", a, b) runs "exec x @p0,@p1".
            DataTable t = Ui.Query("exec " + proc + " " + string.Join(",", args.Select((a, i) => "@p" + i)), args);
            // Null when the procedure returns no row or column; callers take the first cell as the
            // id of what they inserted.
            return t.Rows.Count > 0 && t.Columns.Count > 0 ? t.Rows[0][0].ToString() : null;
        }

        /// <summary>An order as Pos2 makes it: a new order, its insurer, then the insurance type's package line.</summary>
        static string Order(DateTime date, string branch, string type, string insurer, string insuranceType)
        {
            // The order date is sent as day-month-year text, and the returned first cell becomes
            // the order id used below.
            string id = Exec("sp_Order_insertNew", date.ToString("dd-MM-yyyy HH:mm:ss"), "1", branch, type, "", "0", "1");
            Exec("sp_trans_UpdateBytrans_id", id, insurer, "0");
            Exec("sp_trans_UpdateBytrans_id", id, insuranceType, "1");
            return id;
        }

        // Today: A (delivery, branch 1, customer and driver, 2400 + service 10) and R (take-away in
        // branch 2, its line returned). B (dine-in, branch 1, 350) on a day of its own long ago.
        string tag = DateTime.Now.Ticks.ToString(), customer, customerId, driver, A, R, B;
        /// <summary>
        /// Between 400 and 3999 days back, since Random.Next excludes its upper bound, so B never
        /// falls in a range that starts today.
        /// </summary>
        DateTime dayB = DateTime.Today.AddDays(-random.Next(400, 4000));

        /// <summary>
        /// Builds the fixtures the checks read: customer and driver rows, then orders A, R and B in
        /// that order.
        /// </summary>
        void MakeOrders()
        {
            customer = "Customer " + tag;
            driver = "Driver " + tag;
            // The phone is "010" plus the last eight digits of the tag, which has more digits than
            // that.
            customerId = Exec("sp_Customers_Insert", customer, "010" + tag.Substring(tag.Length - 8), "Street " + tag, "C");
            string driverId = Exec("sp_Customers_Insert", driver, "", "", "E");
            A = Order(DateTime.Now, "1", "3", "11", "22");
            // Linking A to the customer and the driver is what the customer, delivery and driver
            // checks look for.
            Exec("sp_Order_UpdateByCustomer", A, customerId);
            Exec("sp_Order_UpdateByDriverOut", A, driverId);
            R = Order(DateTime.Now, "2", "2", "12", "23");
            // Takes the reference id of R's line from the order's row so that exactly that line
            // can be marked.
            string line = Ui.Query("exec sp_Orders_SelectByID @p0,'-999','-999','-999'", R).Rows[0]["POS_Trans_ref_id"].ToString();
            Exec("sp_Trans_ref_UpdateByStatus", R, line, "", "1", "1", "1");
            // The 180 recorded here is the amount the sales and return reports are expected to
            // show for R.
            Exec("sp_Order_UpdateByPReturn", R, "180");
            // B is placed at noon on its own past day.
            B = Order(dayB.AddHours(12), "1", "1", "11", "21");
        }

        /// <summary>Logs in and opens the reports hub from the dashboard's Reports button.</summary>
        static Fr_Resports OpenHub(out MDIParent main)
        {
            // The hub's Load reloads the settings, so string1 must be stored as the connection-string
            // screen stores it.
            Properties.Settings.Default.Save();
            // Login shows the dashboard; its Reports button opens the hub as an MDI child.
            main = Ui.Login();
            Ui.Click(Ui.Child<FrMain>(main), "Reports");
            return Ui.Child<Fr_Resports>(main);
        }

        /// <summary>Opens the report of a hub button, sets its range and runs Refresh; returns the viewer.</summary>
        static LocalReport Run<T>(Fr_Resports hub, string button, DateTime from, Action<T> filters = null) where T : Form
        {
            // As a user does: open the band that holds the button and click it.
            Button b = Ui.Find<Button>(hub, button);
            // The band is the button's grandparent; activating it first mirrors opening the band
            // before clicking.
            Ui.Find<NaviBar>(hub, "naviBar1").ActiveBand = (NaviBand)b.Parent.Parent;
            Ui.Click(hub, button);
            // Tab reads the selected tab, so this relies on the click having opened and selected
            // the report's tab.
            T form = Ui.Tab<T>(hub);
            Ui.Find<DateTimePicker>(form, "comb_from").Value = from;
            // The end date is set to today before the filters run, so a filter can narrow it, as
            // the past-day cases do.
            Ui.Find<DateTimePicker>(form, "comb_to").Value = DateTime.Today;
            filters?.Invoke(form);
            Ui.Click(form, "b_refresh");
            LocalReport report = Ui.Find<ReportViewer>(form, "reportViewer").LocalReport;
            // A report that fails to process leaves an error message, which fails the test with
            // the button name.
            Assert.True(report.ErrorMessage == null, button + ": " + report.ErrorMessage);
            return report;
        }

        /// <summary>Whether the data set shows a row with every column=value of checks ("a=1,b=2").</summary>
        static bool Shows(LocalReport report, string dataSet, string checks)
        {
            // "a=1,b=2" becomes [a,1] and [b,2], so expected values must not contain ',' or '='.
            var pairs = checks.Split(',').Select(c => c.Split('=')).ToList();
            // Values are compared as text, so "2410.00" must match the cell's ToString form
            // exactly.
            return report.RenderedTables[dataSet].Rows.Cast<DataRow>().Any(r => pairs.All(p => r[p[0]].ToString() == p[1]));
        }

        static void Select(Form form, string combo, object value)
        {
            // The combo is set by value, which is why the customer cases pass the parsed integer
            // id.
            Ui.Find<ComboBox>(form, combo).SelectedValue = value;
        }

        /// <summary>Types text into a combo's edit box as a user does: the key press drops the selection.</summary>
        static void Type(ComboBox combo, string text)
        {
            TextBox box = Ui.Find<TextBox>(combo, "textbox_ctrl");
            // The key press is raised before the text is set; text must not be empty, since its
            // first character is read.
            Ui.Raise(box, "OnKeyPress", new KeyPressEventArgs(text[0]));
            box.Text = text;
        }

        [Fact]
        public void EveryReportShowsTheRowsOfItsData()
        {
            // Seeding comes first because the case checks below interpolate the ids and names it
            // sets.
            MakeOrders();
            Fr_Resports hub = OpenHub(out MDIParent main);
            // Each case is a button, a runner and checks in the form
            // "DataSet:col=val,...|DataSet:...", e.g. 2410.00 is A's 2400 plus the 10 service
            // charge.
            var cases = new (string button, Func<LocalReport> run, string checks)[]
            {
                ("bm_tickets_report", () => Run<Fr_rep_tickets_report>(hub, "bm_tickets_report", DateTime.Today),
                    $"DataSet1:trans_ID={A},customer_name={customer},Ordertype_Name=Delivery,total2=2410.00"),
                ("bm_customer", () => Run<Fr_rep_customer_report>(hub, "bm_customer", DateTime.Today, f => Select(f, "comb_customer", int.Parse(customerId))),
                    $"DataSet1:trans_ID={A},customer_name={customer}|ds_GrandTotal:total=2410.00"),
                ("b_flash", () => Run<Fr_rep_flash_report>(hub, "b_flash", dayB, f => Ui.Find<DateTimePicker>(f, "comb_to").Value = dayB),
                    "DataSet1:Ordertype_Name=Dine In,orders=1,total=350.00"),
                ("b_sales_report", () => Run<Fr_rep_sales_report>(hub, "b_sales_report", DateTime.Today),
                    $"ds_Delivery_data:trans_ID={A},total2=2410.00|Ds_TakeAway_data:trans_ID={R},total_Return=180.00"),
                ("bm_product_mix_report", () => Run<Fr_rep_product_mix_report>(hub, "bm_product_mix_report", dayB, f => Ui.Find<DateTimePicker>(f, "comb_to").Value = dayB),
                    "DataSet1:item=تأمين إجباري - ملاكي,qty=1,amount=350.00"),
                ("bm_customer_sumry_report", () => Run<Fr_rep_customer_summary_report>(hub, "bm_customer_sumry_report", DateTime.Today, f => Select(f, "comb_customer", int.Parse(customerId))),
                    $"DataSet1:customer_name={customer},orders=1,total2=2410.00"),
                ("bm_delivery_report", () => Run<Fr_rep_Delivery_Report>(hub, "bm_delivery_report", DateTime.Today),
                    $"DataSet1:trans_ID={A},driver={driver},customer_name={customer}|ds_Drivers:driver={driver},orders=1,total2=2410.00"),
                ("bm_return_report", () => Run<Fr_rep_return_report>(hub, "bm_return_report", DateTime.Today),
                    $"DataSet1:trans_ID={R},item=Motorcycle,amount=180.00"),
                ("bm_products_list", () => Run<Fr_rep_Products_List_Report>(hub, "bm_products_list", DateTime.Today),
                    "DataSet1:Product_Name=Fire Extinguisher,Menu_Name=Accessories,Bar_Code=2002,Price=220.00,Cost=150.00"),
                ("bm_product_return_report", () => Run<Fr_rep_Products_Return_Report>(hub, "bm_product_return_report", DateTime.Today),
                    "DataSet1:item=Motorcycle"),
                ("bm_customer_information_report", () => Run<Fr_rep_customer_information_report>(hub, "bm_customer_information_report", DateTime.Today),
                    $"DataSet1:customer_name={customer},address=Street {tag}"),
                ("bm_warehouse_report", () => Run<Fr_rep_Warehouse_Report>(hub, "bm_warehouse_report", DateTime.Today),
                    "DataSet1:Depart_Name=Main Branch,Product_Name=Fire Extinguisher,qty=12.00"),
                ("bm_lpo_report", () => Run<Fr_rep_LPO_report>(hub, "bm_lpo_report", DateTime.Today.AddYears(-1)),
                    "DataSet1:Product_Name=Warning Triangle,qty=20.00"),
                ("bm_inventory_report", () => Run<Fr_rep_inventory_report>(hub, "bm_inventory_report", DateTime.Today),
                    "DataSet1:Product_Name=Warning Triangle,balance=20.00"),
            };
            // All cases run one after another on the same hub, each opening its own tab.
            foreach (var c in cases)
            {
                LocalReport report = c.run();
                foreach (string check in c.checks.Split('|'))
                {
                    // The check is split at the first ':' only, so a value may itself contain ':'.
                    string[] part = check.Split(new[] { ':' }, 2);
                    Assert.True(Shows(report, part[0], part[1]), c.button + " does not show " + check);
                }
            }
            // A typed name that is no customer's makes no customer report.
            foreach (string button in new[] { "bm_customer", "bm_customer_sumry_report" })
                Assert.Empty(Run<Form>(hub, button, DateTime.Today, f => Type(Ui.Find<ComboBox>(f, "comb_customer"), "Nobody " + tag)).Parameters);
            // Closing and disposing the window ends this login before another test starts its own.
            Ui.Close(main);
        }

        [Fact]
        public void TicketsReportLeavesOutOtherBranchesAndDays()
        {
            MakeOrders();
            Fr_Resports hub = OpenHub(out MDIParent main);
            // With branch 1 and today only, A shows, while R is left out by branch and B by day.
            LocalReport report = Run<Fr_rep_tickets_report>(hub, "bm_tickets_report", DateTime.Today, f => Select(f, "comb_branche", 1));
            Assert.True(Shows(report, "DataSet1", "trans_ID=" + A));
            Assert.False(Shows(report, "DataSet1", "trans_ID=" + R));
            Assert.False(Shows(report, "DataSet1", "trans_ID=" + B));
            // From B's day to today with no branch filter, both R and B appear.
            report = Run<Fr_rep_tickets_report>(hub, "bm_tickets_report", dayB);
            Assert.True(Shows(report, "DataSet1", "trans_ID=" + R));
            Assert.True(Shows(report, "DataSet1", "trans_ID=" + B));
            Ui.Close(main);
        }
    }
}
