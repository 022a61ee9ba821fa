/*
 * Runs sales from the dashboard's POS button through the real forms. StartSale makes sure a work
 * period is open, logs in and picks an insurer, which gives a Pos2 holding a new order; ChooseType
 * then adds an insurance type line to it. Tests go on through the customer, make, paid amount,
 * cash and policy print forms, checking the orders table through Pos2.OrderId. Forms that step
 * away from Pos2 return to a Pos2 child, which the tests fetch again from the main window. The
 * last test calls POS_Module and Products_Module directly on an order that the UI left behind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using POS.Modulation_Classes;
using POS.Module_POS;
using Xunit;

namespace POS.Tests
{
    /// <summary>
    /// A policy sale from the dashboard's POS button: insurer, insurance type, customer, make,
    /// paid amount, cash and the printed policy.
    /// </summary>
    public class PosTests
    {
        /// <summary>
        /// Time of day to the millisecond, so 09:30:15.123 gives "093015123"; it is used in period
        /// serials, phone numbers and makes.
        /// </summary>
        static string Unique() => DateTime.Now.ToString("HHmmssfff");

        static void OpenPeriod()
        {
            // Inserts an open period (states 0) only when none exists, so sales can start and
            // periods already open are left alone.
            if (Ui.Query("select serial from workperiod where states = 0").Rows.Count == 0)
                Ui.Query("insert into workperiod (serial, date1, string1, states) values (@p0, NOW(), 'PosTests', 0)", "PT" + Unique());
        }

        /// <summary>Clicks the button of pan_Tables whose caption is text (an insurer or an insurance type).</summary>
        static void Press(Form form, string text)
        {
            // Uses the first button whose caption matches exactly; First throws if none matches.
            Ui.Find<Control>(form, "pan_Tables").Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Logs in, opens POS from the dashboard and picks the insurer: the new order's Pos2.</summary>
        static Pos2 StartSale(out MDIParent main, string insurer = "Delta Insurance")
        {
            // The period must exist before the insurer is picked, because a sale only starts
            // inside an open period.
            OpenPeriod();
            main = Ui.Login();
            Ui.Click(Ui.Child<FrMain>(main), "POS");
            Press(Ui.Child<Fr_DealersSelect>(main), insurer);
            return Ui.Child<Pos2>(main);
        }

        static Pos2 ChooseType(MDIParent main, Pos2 pos, string type = "Taxi")
        {
            // btn_package opens the type selector, and pressing a type returns to Pos2.
            Ui.Click(pos, "btn_package");
            Press(Ui.Child<Fr_Transaction_type_Select_1>(main), type);
            return Ui.Child<Pos2>(main);
        }

        static string Text(Control form, string name) => Ui.Find<Control>(form, name).Text;

        /// <summary>
        /// The column name goes straight into the SQL text, so only names written in the tests are
        /// passed here.
        /// </summary>
        static object Order(Pos2 pos, string column) =>
            Ui.Query("select " + column + " from orders where trans_ID = @p0", pos.OrderId).Rows[0][0];

        [Fact]
        public void InsurerStartsOrderInOpenPeriod()
        {
            Pos2 pos = StartSale(out MDIParent main);
            // Joins the order to its work period so that both can be checked in one row.
            var row = Ui.Query("select o.user_id, o.Depart_id, o.Machine_id, o.dealer_id, w.states from orders o join workperiod w on w.serial = o.work_period_id where o.trans_ID = @p0", pos.OrderId).Rows[0];
            // User, branch and machine are all 1 from the default login, the dealer is 12 for this
            // insurer, and the period is still open.
            Assert.Equal("1|1|1|12|0", string.Join("|", row.ItemArray));
            Assert.Equal("Delta Insurance", Text(pos, "lab_dealer"));
            Ui.Close(main);
        }

        [Fact]
        public void NoOpenWorkPeriodStartsNothing()
        {
            // A period is opened first so the dashboard reaches the insurer screen. All periods
            // are closed only after that screen is shown, so the refusal is tested at the insurer
            // press.
            OpenPeriod();
            MDIParent main = Ui.Login();
            Ui.Click(Ui.Child<FrMain>(main), "POS");
            var dealers = Ui.Child<Fr_DealersSelect>(main);
            // The serials of the open periods are kept so that the finally block can reopen
            // exactly these.
            var open = Ui.Query("select serial from workperiod where states = 0").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToList();
            object before = Ui.Query("select count(*) from orders").Rows[0][0];
            Ui.Query("update workperiod set states = 1 where states = 0");
            try
            {
                List<string> shown = Ui.Answer(() => Press(dealers, "Delta Insurance"));
                Assert.Contains(shown, s => s.Contains("No work period is open"));
                // A refused press must add no order and open no Pos2.
                Assert.Equal(before, Ui.Query("select count(*) from orders").Rows[0][0]);
                Assert.Empty(main.MdiChildren.OfType<Pos2>());
            }
            finally
            {
                // Restores the periods even when an assertion fails, so later tests still find an
                // open one.
                foreach (string serial in open)
                    Ui.Query("update workperiod set states = 0 where serial = @p0", serial);
            }
            Ui.Close(main);
        }

        [Fact]
        public void PaidAmountEnablesCashOnlyWhileItCoversTotal()
        {
            Pos2 pos = StartSale(out MDIParent main);
            pos = ChooseType(main, pos);
            // The Taxi type sets a total of 900.00.
            Assert.Equal("900.00", Text(pos, "lab_total"));
            // The keypad digits 9, 5 and 0 build a paid amount of 950.
            Ui.Click(pos, "b9");
            Ui.Click(pos, "b5");
            Ui.Click(pos, "b0");
            Assert.Equal("950", Text(pos, "lab_charge"));
            Assert.True(Ui.Find<Button>(pos, "btn_cash").Enabled);
            // Paying 950 against 900 leaves 50.00 in change.
            Assert.Equal("50.00", Text(pos, "lbback"));
            // The test expects b200 to leave the paid amount below the total, which must disable
            // cash.
            Ui.Click(pos, "b200");
            Assert.False(Ui.Find<Button>(pos, "btn_cash").Enabled);
            Ui.Close(main);
        }

        [Fact]
        public void ChangeInsurerShowsNewInsurer()
        {
            Pos2 pos = StartSale(out MDIParent main);
            Ui.Click(pos, "btn_insSelect");
            Press(Ui.Child<Fr_Transaction_type_Select>(main), "مصر للتأمين");
            pos = Ui.Child<Pos2>(main);
            Assert.Equal("مصر للتأمين", Text(pos, "lab_dealer"));
            // The order's dealer_id follows the new choice and becomes 11.
            Assert.Equal(11, Convert.ToInt32(Order(pos, "dealer_id")));
            Ui.Close(main);
        }

        [Fact]
        public void InsuranceTypeAddsItsLine()
        {
            Pos2 pos = StartSale(out MDIParent main);
            Ui.Click(pos, "btn_package");
            var types = Ui.Child<Fr_Transaction_type_Select_1>(main);
            // The types appear as buttons in this order.
            Assert.Equal(new[] { "Motorcycle", "Taxi" }, Ui.Find<Control>(types, "pan_Tables").Controls.OfType<Button>().Select(b => b.Text));
            Press(types, "Motorcycle");
            pos = Ui.Child<Pos2>(main);
            Assert.Equal("Motorcycle", Text(pos, "lab_transaction"));
            DataGridViewRow line = Ui.Find<DataGridView>(pos, "data_Items_orders").Rows[0];
            // Cells 1 and 2 of the first line hold the type name and its price.
            Assert.Equal("Motorcycle|180.00", line.Cells[1].Value + "|" + line.Cells[2].Value);
            // The order's transaction_id is 23 for this type.
            Assert.Equal(23, Convert.ToInt32(Order(pos, "transaction_id")));
            Ui.Close(main);
        }

        [Fact]
        public void UnknownPhoneAddsCustomerToOrder()
        {
            Pos2 pos = StartSale(out MDIParent main);
            Ui.Click(pos, "btn_custSelect");
            var cust = Ui.Child<Fr_Customer_Add>(main);
            // A time-based phone number that no customer has yet.
            string phone = "010" + Unique();
            Ui.Find<TextBox>(cust, "txt_phone").Text = phone;
            // b_find must report that no customer matches before the new customer's fields are
            // filled in.
            Assert.Contains(Ui.Answer(() => Ui.Click(cust, "b_find")), s => s.Contains("No customer has this phone"));
            Ui.Find<TextBox>(cust, "txt_customer_name").Text = "Customer " + phone;
            Ui.Find<TextBox>(cust, "txt_address").Text = "Giza";
            // Saving creates the customer and returns to Pos2.
            Ui.Click(cust, "b_save");
            pos = Ui.Child<Pos2>(main);
            var row = Ui.Query("select c.customer_name, c.address from orders o join customers c on c.customer_id = o.customer_id where o.trans_ID = @p0", pos.OrderId).Rows[0];
            Assert.Equal("Customer " + phone + "|Giza", string.Join("|", row.ItemArray));
            Ui.Close(main);
        }

        [Fact]
        public void KnownPhoneFindsCustomer()
        {
            string phone = "011" + Unique();
            // Both statements run in one call, so LAST_INSERT_ID returns this customer's id.
            string id = Ui.Query("insert into customers (customer_name, phone, address) values ('Known', @p0, 'Alex'); select LAST_INSERT_ID()", phone).Rows[0][0].ToString();
            Pos2 pos = StartSale(out MDIParent main);
            Ui.Click(pos, "btn_custSelect");
            var cust = Ui.Child<Fr_Customer_Add>(main);
            Ui.Find<TextBox>(cust, "txt_phone").Text = phone;
            Ui.Click(cust, "b_find");
            // b_find fills the name and address from the stored row.
            Assert.Equal("Known|Alex", Text(cust, "txt_customer_name") + "|" + Text(cust, "txt_address"));
            Ui.Click(cust, "b_save");
            pos = Ui.Child<Pos2>(main);
            Assert.Equal(id, Order(pos, "customer_id").ToString());
            // Saving a customer that was found links it to the order without adding a second row
            // with the same phone.
            Assert.Equal(1, Convert.ToInt32(Ui.Query("select count(*) from customers where phone = @p0", phone).Rows[0][0]));
            Ui.Close(main);
        }

        /// <summary>
        /// Runs the protected double-click handler through Ui.Raise.
        /// </summary>
        static void DoubleClick(Control control) => Ui.Raise(control, "OnDoubleClick", EventArgs.Empty);

        [Fact]
        public void MakeIsRecordedAndShownAgain()
        {
            Pos2 pos = StartSale(out MDIParent main);
            pos = ChooseType(main, pos);
            string make = "Make " + Unique();
            // Double-clicking the order lines opens the make form.
            DoubleClick(Ui.Find<DataGridView>(pos, "data_Items_orders"));
            var form = Ui.Child<Fr_Make_Add>(main);
            Ui.Find<TextBox>(form, "txt_make").Text = make;
            Ui.Click(form, "b_save");
            pos = Ui.Child<Pos2>(main);
            Assert.Equal(make, Order(pos, "make"));
            // Reopening the form shows the make already saved on the order.
            DoubleClick(Ui.Find<DataGridView>(pos, "data_Items_orders"));
            Assert.Equal(make, Text(Ui.Child<Fr_Make_Add>(main), "txt_make"));
            Ui.Close(main);
        }

        [Fact]
        public void CashPrintsPolicyAndLeadsToNextSale()
        {
            Pos2 pos = StartSale(out MDIParent main);
            pos = ChooseType(main, pos);
            // Set directly in the database so the printed policy has a known make.
            Ui.Query("update orders set make = 'Fiat' where trans_ID = @p0", pos.OrderId);
            Ui.Click(pos, "btn_all");
            // The id is kept before paying, because the checks after printing still need it.
            string order = pos.OrderId;
            Ui.Answer(() => Ui.Click(pos, "btn_cash"));
            PolicyPrint print = Ui.Child<PolicyPrint>(main);
            // The policy's text lines are read from the private lines field.
            var lines = (List<string>)typeof(PolicyPrint).GetField("lines", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(print);
            foreach (string value in new[] { "Main Branch", "Insurer: Delta Insurance", "Insurance Type: Taxi", "Make: Fiat", "Taxi    900.00", "Total: 900.00" })
                Assert.Contains(value, lines);
            // The page drawing, as the preview runs it, onto a bitmap.
            PrintDocument doc = Ui.Find<PrintPreviewControl>(print, "preview_policy").Document;
            // The margin rectangle sits 20 pixels inside the 400 by 600 page, and no page settings
            // are passed.
            using (Bitmap page = new Bitmap(400, 600))
                typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(doc,
                    new object[] { new PrintPageEventArgs(Graphics.FromImage(page), new Rectangle(20, 20, 360, 560), new Rectangle(0, 0, 400, 600), null) });
            Ui.Answer(() => Ui.Click(print, "b_print"));
            // A printed order has status 2.
            Assert.Equal(2, Convert.ToInt32(Ui.Query("select status from orders where trans_ID = @p0", order).Rows[0][0]));
            // After printing, the insurer selection is open again for the next sale.
            Assert.NotNull(Ui.Child<Fr_DealersSelect>(main));
            Ui.Close(main);
        }

        [Fact]
        public void ModuleCallsWorkOnTheOrder()
        {
            Pos2 pos = StartSale(out MDIParent main);
            pos = ChooseType(main, pos);
            string order = pos.OrderId;
            // The UI is closed first, and the order stays in the database for the module calls.
            Ui.Close(main);
            POS_Module module = new POS_Module();
            // The first line of the order is the Taxi product.
            var line = module.Orders_SelectByID(order, 1, 1, 0).Tables[0].Rows[0];
            Assert.Equal("Taxi", line["Product_Name"]);
            string lineId = line["POS_Trans_ref_id"].ToString();
            Assert.Equal(order, module.Orders_SelectByDinin(order, 1, 1, 0).Tables[0].Rows[0]["trans_ID"].ToString());
            // This is not a delivery order, so the delivery query returns no rows.
            Assert.Empty(module.Orders_SelectByDelivery(order, 1, 1, 0).Tables[0].Rows.Cast<object>());
            Assert.Equal("1", module.Trans_ref_UpdateByGift(order, lineId));
            // A gift of 100 lowers 900.00 to 800.00, and removing the gift restores 900.00.
            Assert.Equal("800.00", module.Order_UpdateByGiftPrice(order, lineId, 100));
            Assert.Equal("900.00", module.Order_UpdateByGiftPriceRemove(order, lineId, 100));
            Assert.Equal("1", module.Trans_ref_UpdateByReturn(order, lineId, "wp", "1", "1", 1));
            Products_Module products = new Products_Module();
            Assert.Equal("Vehicle Inspection", products.Products_SelectByBarCode(0, "0", "1002").Tables[0].Rows[0]["Product_Name"]);
            // After deleting by trans id, the order has no lines left.
            module.Orders_DeleteByTransID(order);
            Assert.Empty(module.Orders_SelectByID(order, 1, 1, 0).Tables[0].Rows.Cast<object>());
        }
    }
}
