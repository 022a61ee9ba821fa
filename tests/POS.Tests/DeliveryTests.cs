/*
 * UI tests for the delivery, policy and employee screens. They log in, open a module from the
 * dashboard, fill controls found by name and click buttons through the Ui helper, then check the
 * results against rows queried straight from the database. StartOrder creates a fresh customer and
 * a delivery order for it, and it must run before OpenTickets so that the new order is in the
 * ticket grid. Select makes that order's row current, and Modals answers the dialogs that a click
 * opens. Each test makes its own data with Unique-suffixed values and closes the main window at
 * the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using POS.Module_Customers;
using POS.Module_HR;
using POS.Module_POS;
using POS.Module_Policy;
using POS.Module_Tickets;
using Xunit;

namespace POS.Tests
{
    public class DeliveryTests
    {
        /// <summary>
        /// The time of day to the millisecond, followed by a random number from 100 to 998 (the
        /// upper bound of Next is exclusive). For example, "143005123" + "457" gives
        /// "143005123457". Names built from it stay distinct across tests run in the same database.
        /// </summary>
        static string Unique() => DateTime.Now.ToString("HHmmssfff") + new Random().Next(100, 999);

        static void EnsureOpenWorkPeriod()
        {
            // A state of 0 marks the open work period. Without one, the orders started below would
            // have no period to belong to, and the first test checks that an order's
            // work_period_id is the open period's serial.
            if (Ui.Query("SELECT serial FROM workperiod WHERE states = 0").Rows.Count == 0)
                Ui.Query("CALL sp_Workperiod_insert(@p0, NULL, 'delivery tests', 1)", "T" + Unique());
        }

        /// <summary>Dashboard -> Delivery Center.</summary>
        static Fr_Customers OpenCustomers(MDIParent main)
        {
            // This runs before the dashboard click, so an open period exists by the time
            // StartOrder creates an order.
            EnsureOpenWorkPeriod();
            Ui.Click(Ui.Child<FrMain>(main), "Delivery Center");
            return Ui.Child<Fr_Customers>(main);
        }

        /// <summary>Adds a customer through Fr_Customer_Add, finds it by phone and starts a delivery order for it; returns the order id.</summary>
        static string StartOrder(MDIParent main, Fr_Customers customers, out string customerId)
        {
            // The phone is unique per call, so the search on it below must match exactly one
            // customer, which the row count assertion checks.
            string phone = "01" + Unique();
            Ui.Click(customers, "bnew_customer");
            Fr_Customer_Add add = Ui.Child<Fr_Customer_Add>(main);
            // A form opened for a new customer carries an empty order id.
            Assert.Equal("", add.OrderId);
            Ui.Find<TextBox>(add, "txt_phone").Text = phone;
            Ui.Find<TextBox>(add, "txt_customer_name").Text = "Cust " + phone;
            Ui.Find<TextBox>(add, "txt_address").Text = "Nile St.";
            // Ui.Answer wraps the save click so that any message box it raises gets answered
            // instead of blocking the test.
            Ui.Answer(() => Ui.Click(add, "b_save"));
            // Setting the search text filters the customer grid. The first cell's Tag holds the
            // customer id.
            Ui.Find<TextBox>(customers, "txt_search").Text = phone;
            DataGridView grid = Ui.Find<DataGridView>(customers, "data_customers");
            Assert.Equal(1, grid.Rows.Count);
            customerId = grid.Rows[0].Cells[0].Tag.ToString();
            // Making the row current tells bnew_order which customer the new order is for.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ui.Click(customers, "bnew_order");
            // The order id is read from the Pos2 order screen that bnew_order opens.
            return Ui.Child<Pos2>(main).OrderId;
        }

        /// <summary>
        /// The paid filter is converted to an int because the combo's values are integers. Every
        /// test here uses the default. The refresh click reloads the grid with that filter applied.
        /// </summary>
        static Fr_Delivery_Tickets OpenTickets(MDIParent main, Fr_Customers customers, string paid = "-999")
        {
            Ui.Click(customers, "btickets");
            Fr_Delivery_Tickets tickets = Ui.Child<Fr_Delivery_Tickets>(main);
            Ui.Find<ComboBox>(tickets, "comb_paid").SelectedValue = Convert.ToInt32(paid);
            Ui.Click(tickets, "b_refresh");
            return tickets;
        }

        static DataGridViewRow Select(Fr_Delivery_Tickets tickets, string orderId)
        {
            DataGridView grid = Ui.Find<DataGridView>(tickets, "data_tickets");
            // Single throws if the order is missing or listed twice, so selecting a row also
            // asserts that it is unique.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Tag.ToString() == orderId);
            grid.CurrentCell = row.Cells[0];
            // DoEvents lets the selection handlers run, so the button Enabled states checked
            // afterwards match this row.
            Application.DoEvents();
            return row;
        }

        static bool Enabled(Form f, string name) => Ui.Find<Button>(f, name).Enabled;

        /// <summary>
        /// Only orderId is a parameter. The column name is pasted into the SQL text, so callers
        /// pass literal column names. The method throws if the order does not exist.
        /// </summary>
        static string Order(string orderId, string column) => Ui.Query("SELECT " + column + " FROM orders WHERE trans_ID = @p0", orderId).Rows[0][0].ToString();

        /// <summary>
        /// Runs act; a modal of type T is handed to handle once, every other modal is drawn (print
        /// previews render their pages) and closed. Returns the type names of the modals seen.
        /// </summary>
        static List<string> Modals<T>(Action act, Action<T> handle) where T : Form
        {
            // seen keeps modal type names in the order they first appeared. done records forms
            // already handled, because HashSet.Add returns false for a repeat and so filters them
            // out.
            List<string> seen = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread, including inside the modal loop that act
            // starts. It fires every 50 ms for as long as act runs.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && done.Add(f)).ToList())
                {
                    seen.Add(f.GetType().Name);
                    if (f is T t) { f.BeginInvoke(new Action(() => handle(t))); continue; } // outside the tick, so modals it opens get answered
                    // Print previews are made to render their pages with a PreviewPrintController,
                    // so the report code runs without a printer.
                    if (f is PrintPreviewDialog preview)
                    {
                        preview.Document.PrintController = new System.Drawing.Printing.PreviewPrintController();
                        preview.Document.Print();
                    }
                    // Setting DialogResult on a shown modal closes it and returns control to the
                    // code that opened it.
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            // The finally block stops and disposes the timer even when act throws, so it cannot
            // keep answering dialogs in later tests.
            try { act(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        [Fact]
        public void CustomersFindAddEditAndStartDeliveryOrder()
        {
            MDIParent main = Ui.Login();
            Fr_Customers customers = OpenCustomers(main);
            string orderId = StartOrder(main, customers, out string customerId);
            // The new order must be of type "3", belong to the customer just added and sit in the
            // open work period.
            Assert.Equal(new object[] { "3", customerId }, Ui.Query("SELECT type, customer_id FROM orders WHERE trans_ID = @p0 AND work_period_id = (SELECT serial FROM workperiod WHERE states = 0 LIMIT 1)", orderId).Rows[0].ItemArray.Select(v => v.ToString()));

            Ui.Click(customers, "bedit_customer");
            Fr_Customer_Add edit = Ui.Child<Fr_Customer_Add>(main);
            // The edit form receives the selected customer's id in indexvalue.
            Assert.Equal(customerId, edit.indexvalue);
            Ui.Find<TextBox>(edit, "txt_customer_name").Text = "Edited " + customerId;
            Ui.Answer(() => Ui.Click(edit, "b_save"));
            // The renamed customer keeps type "C".
            Assert.Equal("Edited " + customerId + "/C", string.Join("/", Ui.Query("SELECT customer_name, type FROM customers WHERE customer_id = @p0", customerId).Rows[0].ItemArray));
            Ui.Close(main);
        }

        [Fact]
        public void DeliveryTicketsDriverOutInPaidEditAndDriverReport()
        {
            MDIParent main = Ui.Login();
            Fr_Customers customers = OpenCustomers(main);
            string orderId = StartOrder(main, customers, out _);
            string driverName = "Driver " + Unique();
            // No screen of the program adds drivers (type E).
            string driverId = Ui.Query("CALL sp_Customers_Insert(@p0, '011', '', 'E')", driverName).Rows[0][0].ToString();

            // The order was started before the tickets form opened, so the refresh lists it.
            Fr_Delivery_Tickets tickets = OpenTickets(main, customers);
            DataGridViewRow row = Select(tickets, orderId);
            Assert.True(Enabled(tickets, "b_edit_order"));
            // Before it is printed, the order can only be reopened in Pos2 for editing.
            Ui.Click(tickets, "b_edit_order");
            Assert.Equal(orderId, Ui.Child<Pos2>(main).OrderId);

            // Printed from Pos2 (status 2): every action is offered and the row is green.
            Ui.Query("CALL sp_Order_UpdateByStatus(@p0, '2')", orderId);
            // A refresh is needed for the status change made in the database to reach the grid.
            Ui.Click(tickets, "b_refresh");
            row = Select(tickets, orderId);
            Assert.Equal(Color.Green, row.DefaultCellStyle.BackColor);
            Assert.True(Enabled(tickets, "b_delivery_out") && Enabled(tickets, "b_paid_order") && Enabled(tickets, "b_delivery_in"));

            // Opens the driver loader and checks only the entry whose text equals name. Passing
            // null leaves every entry unchecked.
            void Load(string name) => Modals<Ft_Load_Drivers>(() => Ui.Click(tickets, "bt_load_drivers"), load =>
            {
                CheckedListBox list = Ui.Find<CheckedListBox>(load, "checked_list");
                for (int i = 0; i < list.Items.Count; i++)
                    list.SetItemChecked(i, list.GetItemText(list.Items[i]) == name);
                Ui.Click(load, "bokay");
            });
            // No driver loaded: OK on the empty driver list sends nothing out and prints no report.
            Load(null);
            // Both buttons open Fr_Delivery_IN_Out. With no driver loaded, OK there must not open
            // a print preview.
            foreach (string button in new[] { "b_delivery_out", "b_view_order" })
            {
                Exception error = null; // Modals runs handle through BeginInvoke, which keeps its exceptions
                Assert.DoesNotContain("PrintPreviewDialog", Modals<Fr_Delivery_IN_Out>(() => Ui.Click(tickets, button), dialog =>
                {
                    try { Ui.Click(dialog, "bokay"); } catch (Exception e) { error = e; }
                    dialog.Close();
                }));
                Assert.Null(error);
            }
            // Drive_out stays "0" after both attempts, so no driver was recorded.
            Assert.Equal("0", Order(orderId, "Drive_out"));
            Load(driverName);
            // Loading a driver sets its pending flag to 1.
            Assert.Equal("1", Ui.Query("SELECT pending FROM customers WHERE customer_id = @p0", driverId).Rows[0][0].ToString());

            // The row is selected again so that b_delivery_out acts on this order.
            Select(tickets, orderId);
            List<string> seen = Modals<Fr_Delivery_IN_Out>(() => Ui.Click(tickets, "b_delivery_out"), dialog =>
            {
                // The driver is picked by the id returned from the insert, converted to int
                // because the combo's values are integers.
                Ui.Find<ComboBox>(dialog, "combdriver").SelectedValue = Convert.ToInt32(driverId);
                Ui.Click(dialog, "bokay");
            });
            // The preview means the delivery report was rendered. The order then records the
            // driver in Drive_out, and its row turns orange.
            Assert.Contains("PrintPreviewDialog", seen);
            Assert.Equal(driverId, Order(orderId, "Drive_out"));
            Assert.Equal(Color.Orange, Select(tickets, orderId).DefaultCellStyle.BackColor);

            Ui.Click(tickets, "b_delivery_in");
            // Delivery in records the same driver in Drive_in.
            Assert.Equal(driverId, Order(orderId, "Drive_in"));

            Ui.Answer(() => Ui.Click(tickets, "b_paid_order"));
            // After payment the order has pending 1 and status 0. Its row turns red and all three
            // delivery actions are disabled.
            Assert.Equal("1/0", Order(orderId, "pending") + "/" + Order(orderId, "status"));
            row = Select(tickets, orderId);
            Assert.Equal(Color.Red, row.DefaultCellStyle.BackColor);
            Assert.False(Enabled(tickets, "b_paid_order") || Enabled(tickets, "b_delivery_out") || Enabled(tickets, "b_delivery_in"));

            // Viewing a paid order with a driver chosen still prints the report.
            seen = Modals<Fr_Delivery_IN_Out>(() => Ui.Click(tickets, "b_view_order"), dialog =>
            {
                Ui.Find<ComboBox>(dialog, "combdriver").SelectedValue = Convert.ToInt32(driverId);
                Ui.Click(dialog, "bokay");
            });
            Assert.Contains("PrintPreviewDialog", seen);
            Ui.Close(main);
        }

        [Fact]
        public void NewOrderOnlyOffersEditAfterAPrintedOneAndPayingWithoutDriverIsRefused()
        {
            MDIParent main = Ui.Login();
            Fr_Customers customers = OpenCustomers(main);
            string printed = StartOrder(main, customers, out _);
            // Status 2 marks the first order as printed. The second order keeps the status it was
            // created with.
            Ui.Query("CALL sp_Order_UpdateByStatus(@p0, '2')", printed);
            string fresh = StartOrder(main, customers, out _);

            Fr_Delivery_Tickets tickets = OpenTickets(main, customers);
            Select(tickets, printed);
            Assert.True(Enabled(tickets, "b_paid_order"));
            Select(tickets, fresh);
            Assert.True(Enabled(tickets, "b_edit_order"));
            // The unprinted order offers Edit only.
            Assert.False(Enabled(tickets, "b_paid_order") || Enabled(tickets, "b_delivery_out") || Enabled(tickets, "b_delivery_in"));

            Select(tickets, printed);
            // The printed order has no driver, so payment is refused with a single message box and
            // its pending stays 0.
            List<string> shown = Ui.Answer(() => Ui.Click(tickets, "b_paid_order"));
            Assert.Single(shown); // the refusal's MessageBox
            Assert.Equal("0", Order(printed, "pending"));
            Ui.Close(main);
        }

        [Fact]
        public void DeliveryTotalsMatchTheListedOrders()
        {
            MDIParent main = Ui.Login();
            Fr_Customers customers = OpenCustomers(main);
            StartOrder(main, customers, out _);
            Fr_Delivery_Tickets tickets = OpenTickets(main, customers);
            DataGridView grid = Ui.Find<DataGridView>(tickets, "data_tickets");
            // The sums run over every row the tickets grid lists, not only the order added here.
            decimal total = grid.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["Total"].Value));
            decimal services = grid.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["Service"].Value));
            // At least one listed order must carry a service charge, or the label checks would
            // prove little.
            Assert.True(services > 0);
            // lb_total excludes services and lb_balance includes them. For example, a total of 150
            // with 20 in services shows 130, 20 and 150.
            Assert.Equal(total - services, Convert.ToDecimal(Ui.Find<Label>(tickets, "lb_total").Text));
            Assert.Equal(services, Convert.ToDecimal(Ui.Find<Label>(tickets, "lb_services").Text));
            Assert.Equal(total, Convert.ToDecimal(Ui.Find<Label>(tickets, "lb_balance").Text));
            Ui.Close(main);
        }

        [Fact]
        public void PoliciesListOpenAndPrint()
        {
            MDIParent main = Ui.Login();
            string orderId = StartOrder(main, OpenCustomers(main), out _);
            // These two stored-procedure calls give the order the transaction entries it needs to
            // appear in the Policy list.
            Ui.Query("CALL sp_trans_UpdateBytrans_id(@p0, '11', '0')", orderId);
            Ui.Query("CALL sp_trans_UpdateBytrans_id(@p0, '21', '1')", orderId);
            // b_menu brings the dashboard back, so the Policy button can be clicked.
            Ui.Click(main, "b_menu");

            Ui.Click(Ui.Child<FrMain>(main), "Policy");
            Fr_Tickets policies = Ui.Child<Fr_Tickets>(main);
            DataGridView grid = Ui.Find<DataGridView>(policies, "data_tickets");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Tag.ToString() == orderId);
            // The Customer cell is compared on its first four characters only, which is the "Cust"
            // prefix StartOrder gives every name. Total must equal the order's total2.
            Assert.Equal(new[] { "مصر للتأمين", "تأمين إجباري - ملاكي", "Cust", Order(orderId, "total2") },
                new[] { row.Cells["Dealer"].Value, row.Cells["Transaction"].Value, row.Cells["Customer"].Value.ToString().Substring(0, 4), row.Cells["Total"].Value });
            grid.CurrentCell = row.Cells[0];
            Ui.Answer(() => Ui.Click(policies, "b_open"));
            Assert.Equal(orderId, Ui.Child<Pos2>(main).OrderId);
            Ui.Answer(() => Ui.Click(policies, "b_print"));
            // Print opens a PolicyPrint form whose trans_serial is the selected order.
            Assert.Equal(orderId, Ui.Open<PolicyPrint>().trans_serial);
            Ui.Close(main);
        }

        [Fact]
        public void EmployeesAddSearchAndEdit()
        {
            MDIParent main = Ui.Login();
            Ui.Click(Ui.Child<FrMain>(main), "HR Managments");
            Fr_Employees employees = Ui.Child<Fr_Employees>(main);
            Ui.Click(employees, "bnew_employee");
            Fr_Add_Employee add = Ui.Child<Fr_Add_Employee>(main);
            string name = "Emp " + Unique();
            Ui.Find<TextBox>(add, "txt_name").Text = name;
            Ui.Find<TextBox>(add, "txt_phone").Text = "0122";
            Ui.Find<TextBox>(add, "txt_address").Text = "Dokki";
            Ui.Answer(() => Ui.Click(add, "b_save"));
            // Employees are stored in the customers table with type "S".
            Assert.Equal("0122/Dokki/S", string.Join("/", Ui.Query("SELECT phone, address, type FROM customers WHERE customer_name = @p0", name).Rows[0].ItemArray));

            Ui.Find<TextBox>(employees, "txt_search").Text = name;
            DataGridView grid = Ui.Find<DataGridView>(employees, "data_emplyees");
            Assert.Equal(1, grid.Rows.Count);
            // OnCellDoubleClick is protected, so reflection raises it for row 0, column 0 to open
            // the employee for editing.
            grid.GetType().GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
            Fr_Add_Employee edit = Ui.Child<Fr_Add_Employee>(main);
            // Editing opens a new form instance, not the add form reused.
            Assert.NotSame(add, edit);
            Assert.Equal("0122", Ui.Find<TextBox>(edit, "txt_phone").Text);
            Ui.Find<TextBox>(edit, "txt_phone").Text = "0155";
            Ui.Answer(() => Ui.Click(edit, "b_save"));
            Assert.Equal("0155", Ui.Query("SELECT phone FROM customers WHERE customer_name = @p0", name).Rows[0][0].ToString());
            Ui.Close(main);
        }
    }
}
