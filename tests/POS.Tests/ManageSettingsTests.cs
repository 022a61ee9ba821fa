/*
 * Tests for the Manage screen. Each test logs in, opens Manage, and uses Press to activate a
 * navigation band and click its button, which opens a list or settings form in a tab. Open and
 * Link follow that form's link labels to add and edit forms, which open as MDI children except
 * where a test finds them hosted inside the list. After saving, a test checks the database rows,
 * then presses the button again for a fresh form and confirms the values come back. Save fails a
 * test unless the save click shows at least one message box.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using POS.Module_Delivery_Center;
using POS.Module_Settings;
using Xunit;

namespace POS.Tests
{
    /// <summary>
    /// Manage (Fr_Setting): printers, transaction types, dealers, packages, area taxes, positions,
    /// number format, SMS gateway and customers' points, each through its band's button.
    /// </summary>
    public class ManageSettingsTests
    {
        /// <summary>
        /// The name, a space, and ticks mod 100,000,000. Ticks count 100 ns, so the suffix repeats
        /// every 10 seconds. For example, "Kitchen 12345678".
        /// </summary>
        static string Unique(string name) => name + " " + DateTime.Now.Ticks % 100000000;

        static Fr_Setting Manage(out MDIParent main)
        {
            main = Ui.Login();
            Ui.Click(Ui.Child<FrMain>(main), "Manage");
            return Ui.Child<Fr_Setting>(main);
        }

        /// <summary>Activates the band, clicks its button and shows the tab it opened; returns the hosted form.</summary>
        static T Press<T>(Fr_Setting setting, string band, string button) where T : Form
        {
            Control bar = Ui.Find<Control>(setting, "naviBar1");
            // ActiveBand is set through reflection, so this helper works on the navigation bar as
            // a plain Control.
            bar.GetType().GetProperty("ActiveBand").SetValue(bar, Ui.Find<Control>(setting, band));
            Ui.Click(setting, button);
            return Ui.Tab<T>(setting);
        }

        /// <summary>Follows a list form's link (after selecting the row with key id, if given); returns the MDI child it opened.</summary>
        static T Open<T>(MDIParent main, Form list, string link, object id = null) where T : Form
        {
            if (id != null)
                Ui.Find<ListBox>(list, "list_data").SelectedValue = Convert.ToInt32(id);
            Link(list, link);
            return Ui.Child<T>(main);
        }

        static void Link(Control form, string name)
        {
            LinkLabel link = Ui.Find<LinkLabel>(form, name);
            // OnLinkClicked is protected, so it is invoked by reflection for the label's first
            // link. DoEvents then lets the form it opens finish loading.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            Application.DoEvents();
        }

        static void Save(Form form) => Assert.NotEmpty(Ui.Answer(() => Ui.Click(form, "b_save")));

        static string[] Names(Form list)
        {
            ListBox box = Ui.Find<ListBox>(list, "list_data");
            // GetItemText returns each item's displayed text, the same strings the forms show.
            return box.Items.Cast<object>().Select(box.GetItemText).ToArray();
        }

        [Fact]
        public void PrinterIsAddedEditedAndItsMenusReloadAsSaved()
        {
            Fr_Setting setting = Manage(out MDIParent main);
            string name = Unique("Kitchen");
            Fr_Printer_Add add = Open<Fr_Printer_Add>(main, Press<Fr_Printer_List>(setting, "naviBand1", "bm_print_job"), "link_add");
            Ui.Find<TextBox>(add, "txt_printer_name").Text = name;
            Ui.Find<TextBox>(add, "txtcopy").Text = "2";
            Save(add);
            add.Close();
            // The new printer is found by its unique name and a Copy of 2, which checks that the
            // copies field was stored.
            object id = Ui.Query("SELECT Printer_id FROM printers WHERE Printer_Name = @p0 AND Copy = 2", name).Rows[0][0];

            Fr_Printer_List list = Press<Fr_Printer_List>(setting, "naviBand1", "bm_print_job");
            Assert.Contains(name, Names(list));
            Fr_Printer_Add edit = Open<Fr_Printer_Add>(main, list, "link_edit", id);
            Assert.Equal(name, Ui.Find<TextBox>(edit, "txt_printer_name").Text);
            Ui.Find<TextBox>(edit, "txt_printer_name").Text = name + " B";
            Save(edit);
            edit.Close();
            // The rename keeps the same Printer_id, so it updated the row rather than adding
            // another.
            Assert.Single(Ui.Query("SELECT 1 FROM printers WHERE Printer_id = @p0 AND Printer_Name = @p1", id, name + " B").Rows);

            Fr_Assign_Printers assign = Open<Fr_Assign_Printers>(main, list, "link_assign", id);
            ListBox menus = Ui.Find<ListBox>(assign, "List_Menus");
            menus.ClearSelected();
            // This needs at least two menus in the database.
            menus.SetSelected(0, true);
            menus.SetSelected(1, true);
            Save(assign);
            // Saving twice must not duplicate assignments. On reopening, exactly two menus are
            // selected and exactly two menus_printers rows exist.
            Save(assign);
            assign.Close();
            assign = Open<Fr_Assign_Printers>(main, list, "link_assign", id);
            Assert.Equal(2, Ui.Find<ListBox>(assign, "List_Menus").SelectedItems.Count);
            Assert.Equal(2, Ui.Query("SELECT 1 FROM menus_printers WHERE Printer_id = @p0", id).Rows.Count);
            Ui.Close(main);
        }

        [Fact]
        public void TransactionTypeIsStoredOnceAndEditKeepsItsUserCode()
        {
            Fr_Setting setting = Manage(out MDIParent main);
            string name = Unique("Third Party");
            var add = Open<Fr_transaction_type_Add>(main, Press<Fr_transaction_type_list>(setting, "naviBand4", "bm_transaction_type"), "link_add");
            Ui.Find<TextBox>(add, "txt_usercode").Text = "TP9";
            Ui.Find<TextBox>(add, "txt_name").Text = name;
            Ui.Find<TextBox>(add, "txt_taxe").Text = "5";
            Ui.Find<ComboBox>(add, "comb_COM").SelectedIndex = 1;
            Save(add);
            add.Close();
            DataTable rows = Ui.Query("SELECT trans_id FROM transactiontype WHERE string1 = @p0", name);
            // Single checks the type was stored once.
            Assert.Single(rows.Rows);

            var list = Press<Fr_transaction_type_list>(setting, "naviBand4", "bm_transaction_type");
            var edit = Open<Fr_transaction_type_Add>(main, list, "link_edit", rows.Rows[0][0]);
            Assert.Equal("TP9", Ui.Find<TextBox>(edit, "txt_usercode").Text);
            // Editing reloads the user code and the commission choice. Saving the new tax leaves
            // one row with string2 TP9 and money1 7.
            Assert.Equal(1, Ui.Find<ComboBox>(edit, "comb_COM").SelectedIndex);
            Ui.Find<TextBox>(edit, "txt_taxe").Text = "7";
            Save(edit);
            Assert.Single(Ui.Query("SELECT 1 FROM transactiontype WHERE string1 = @p0 AND string2 = 'TP9' AND money1 = 7", name).Rows);
            Ui.Close(main);
        }

        [Fact]
        public void DealerIsAddedAndEditedInGroupZero()
        {
            Fr_Setting setting = Manage(out MDIParent main);
            string name = Unique("Allied Insurance");
            Fr_Package_Add add = Open<Fr_Package_Add>(main, Press<Fr_Dealer>(setting, "naviBand3", "bm_dealers"), "link_add");
            Ui.Find<TextBox>(add, "txt_name").Text = name;
            Save(add);
            add.Close();
            // Dealers are transactiontype rows with cc1 0, and Single checks only one was made.
            object id = Ui.Query("SELECT trans_id FROM transactiontype WHERE string1 = @p0 AND cc1 = 0", name).Rows.Cast<DataRow>().Single()[0];

            Fr_Dealer list = Press<Fr_Dealer>(setting, "naviBand3", "bm_dealers");
            Assert.Contains(name, Names(list));
            Fr_Package_Add edit = Open<Fr_Package_Add>(main, list, "link_edit", id);
            Assert.Equal(name, Ui.Find<TextBox>(edit, "txt_name").Text);
            Ui.Find<TextBox>(edit, "txt_usercode").Text = "AL1";
            Save(edit);
            Assert.Single(Ui.Query("SELECT 1 FROM transactiontype WHERE trans_id = @p0 AND string2 = 'AL1' AND cc1 = 0", id).Rows);
            Ui.Close(main);
        }

        [Fact]
        public void PackageUnderPrivateIsAddedEditedAndAssigned()
        {
            Fr_Setting setting = Manage(out MDIParent main);
            string name = Unique("Private Basic");
            // Taxi holds no package: Edit and Assign on its empty list open nothing.
            Fr_Package taxi = Press<Fr_Package>(setting, "naviBand2", "bm_taxi");
            // Taxi has no package, so neither link opens a form and setting is still the current
            // child.
            Link(taxi, "link_edit");
            Link(taxi, "link_assign");
            Assert.Same(setting, Ui.Child<Form>(main));
            Fr_Package packages = Press<Fr_Package>(setting, "naviBand2", "bm_private");
            Link(packages, "link_add");
            // The add form for a package is hosted inside the list form's controls, not opened as
            // an MDI child.
            Fr_Package_Add add = packages.Controls.OfType<Fr_Package_Add>().Single();
            Ui.Find<TextBox>(add, "txt_name").Text = name;
            Ui.Find<TextBox>(add, "txt_taxe").Text = "14";
            Ui.Find<ComboBox>(add, "comb_COM").SelectedIndex = 1;
            Save(add);
            // Private packages store cc1 1. The tax lands in money1, and commission index 1 is
            // stored as cc3 1.
            object id = Ui.Query("SELECT trans_id FROM transactiontype WHERE string1 = @p0 AND cc1 = 1 AND money1 = 14 AND cc3 = 1", name).Rows.Cast<DataRow>().Single()[0];

            packages = Press<Fr_Package>(setting, "naviBand2", "bm_private");
            Assert.Contains(name, Names(packages));
            Fr_Package_Add edit = Open<Fr_Package_Add>(main, packages, "link_edit", id);
            // The saved tax reloads with two decimals, "14.00". Index 2 is then stored as cc3 2.
            Assert.Equal("14.00", Ui.Find<TextBox>(edit, "txt_taxe").Text);
            Ui.Find<ComboBox>(edit, "comb_COM").SelectedIndex = 2;
            Save(edit);
            edit.Close();
            Assert.Single(Ui.Query("SELECT 1 FROM transactiontype WHERE trans_id = @p0 AND cc1 = 1 AND cc3 = 2", id).Rows);

            // "Assign Package" opens the machine-printer assignment keyed by the package's trans_id, as written.
            var assign = Open<Fr_Assign_PrinterMachine>(main, packages, "link_assign", id);
            Ui.Find<ListBox>(assign, "List_Printer").SetSelected(0, true);
            Save(assign);
            // Choosing the first printer stores a machine_printers row keyed by the package's id
            // with Printer_id 1. On reopening, that printer is selected again.
            Assert.Single(Ui.Query("SELECT 1 FROM machine_printers WHERE Machine_id = @p0 AND Printer_id = 1", id).Rows);
            assign = Open<Fr_Assign_PrinterMachine>(main, packages, "link_assign", id);
            Assert.Equal(1, Ui.Find<ListBox>(assign, "List_Printer").SelectedValue);
            Ui.Close(main);
        }

        [Fact]
        public void AreaTaxIsAddedAndEdited()
        {
            Fr_Setting setting = Manage(out MDIParent main);
            string name = Unique("Giza");
            var add = Open<Fr_Add_Area_Taxes>(main, Press<Fr_Area_Taxes_List>(setting, "naviBand1", "bm_area_taxes"), "link_add");
            Ui.Find<TextBox>(add, "txt_name").Text = name;
            Ui.Find<TextBox>(add, "txt_taxe").Text = "3";
            Ui.Find<ComboBox>(add, "comb_COM").Text = "%";
            Save(add);
            add.Close();
            // The "%" choice is stored as Texes_Type 1.
            object id = Ui.Query("SELECT Area_Taxes_id FROM area_taxes WHERE Area_name = @p0 AND Taxes = 3 AND Texes_Type = 1", name).Rows[0][0];

            var list = Press<Fr_Area_Taxes_List>(setting, "naviBand1", "bm_area_taxes");
            Assert.Contains(name, Names(list));
            // With no entry selected, a click, a double-click and the edit link open nothing.
            ListBox box = Ui.Find<ListBox>(list, "list_data");
            box.SelectedIndex = -1;
            // Ui.Raise fires the list box's protected mouse and double-click handlers directly.
            Ui.Raise(box, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Ui.Raise(box, "OnDoubleClick", EventArgs.Empty);
            Link(list, "link_edit");
            Assert.Empty(main.MdiChildren.OfType<Fr_Add_Area_Taxes>());
            var edit = Open<Fr_Add_Area_Taxes>(main, list, "link_edit", id);
            // The edit form shows "%" again, and the tax is saved as 4.5.
            Assert.Equal("%", Ui.Find<ComboBox>(edit, "comb_COM").Text);
            Ui.Find<TextBox>(edit, "txt_taxe").Text = "4.5";
            Save(edit);
            Assert.Single(Ui.Query("SELECT 1 FROM area_taxes WHERE Area_Taxes_id = @p0 AND Taxes = 4.5", id).Rows);
            Ui.Close(main);
        }

        [Fact]
        public void PositionIsAddedAndEdited()
        {
            Fr_Setting setting = Manage(out MDIParent main);
            string name = Unique("Driver");
            var add = Open<Fr_Add_Position>(main, Press<Fr_Positions_List>(setting, "naviBand1", "bm_positions"), "link_add");
            Ui.Find<TextBox>(add, "txt_name").Text = name;
            Save(add);
            add.Close();
            object id = Ui.Query("SELECT Position_id FROM positions WHERE Name = @p0", name).Rows[0][0];

            var list = Press<Fr_Positions_List>(setting, "naviBand1", "bm_positions");
            Assert.Contains(name, Names(list));
            var edit = Open<Fr_Add_Position>(main, list, "link_edit", id);
            Assert.Equal(name, Ui.Find<TextBox>(edit, "txt_name").Text);
            Ui.Find<RichTextBox>(edit, "rich_note").Text = "night shift";
            Save(edit);
            // The position's note is saved from the rich text box.
            Assert.Single(Ui.Query("SELECT 1 FROM positions WHERE Position_id = @p0 AND note = 'night shift'", id).Rows);
            Ui.Close(main);
        }

        [Fact]
        public void NumberFormatIsSavedFromGeneralSettings()
        {
            Fr_Setting setting = Manage(out MDIParent main);
            var general = Press<Fr_General_Settings>(setting, "naviBand1", "bm_general_setting");
            Ui.Click(general, "bm_receipt");
            // The receipt tab is opened first, so switching tabs is exercised before the number
            // format is edited.
            Ui.Tab<Fr_AddRecipt>(general);
            Ui.Click(general, "bm_number_format");
            var format = Ui.Tab<Fr_Add_generatorNo>(general);
            // For example, "INV-417-#". Ticks mod 1000 makes the pattern differ from run to run,
            // so the reload check cannot pass on an old value.
            string pattern = "INV-" + DateTime.Now.Ticks % 1000 + "-#";
            Ui.Find<TextBox>(format, "txt_format").Text = pattern;
            Save(format);

            general = Press<Fr_General_Settings>(setting, "naviBand1", "bm_general_setting");
            Ui.Click(general, "bm_number_format");
            Assert.Equal(pattern, Ui.Find<TextBox>(Ui.Tab<Fr_Add_generatorNo>(general), "txt_format").Text);
            Ui.Close(main);
        }

        [Fact]
        public void SmsGatewayKeepsOneSettingRow()
        {
            Fr_Setting setting = Manage(out MDIParent main);
            string sender = Unique("IPOS");
            var sms = Press<Fr_SMS_Getway>(setting, "naviBand1", "bm_getway");
            Ui.Find<TextBox>(sms, "txt_address").Text = "https://sms.example/api";
            Ui.Find<TextBox>(sms, "txt_user").Text = "pos";
            Ui.Find<TextBox>(sms, "txt_sender").Text = sender;
            Save(sms);
            // Two saves with one kind 2 row afterwards show that saving updates the existing
            // setting row.
            Save(sms);

            sms = Press<Fr_SMS_Getway>(setting, "naviBand1", "bm_getway");
            Assert.Equal(sender, Ui.Find<TextBox>(sms, "txt_sender").Text);
            Assert.Equal("https://sms.example/api", Ui.Find<TextBox>(sms, "txt_address").Text);
            Assert.Single(Ui.Query("SELECT 1 FROM setting WHERE kind = 2").Rows);

            Ui.Find<TextBox>(sms, "txt_sender").Text = "";
            Save(sms);
            // An empty sender is saved and reloads as empty.
            Assert.Equal("", Ui.Find<TextBox>(Press<Fr_SMS_Getway>(setting, "naviBand1", "bm_getway"), "txt_sender").Text);
            Ui.Close(main);
        }

        [Fact]
        public void CustomerPointsAreSearchedAndSaved()
        {
            string phone = "010" + DateTime.Now.Ticks % 100000000;
            // The customer is inserted directly, and LAST_INSERT_ID returns its new key.
            object id = Ui.Query("INSERT INTO customers (customer_name, phone, type) VALUES ('Points Customer', @p0, 'C'); SELECT LAST_INSERT_ID()", phone).Rows[0][0];
            Fr_Setting setting = Manage(out MDIParent main);
            var points = Press<Fr_Customers_Points>(setting, "naviBand4", "bm_customer_points");
            Ui.Find<TextBox>(points, "txt_customer_name").Text = phone;
            DataGridView grid = Ui.Find<DataGridView>(points, "data_products_price");
            // Searching by phone in the name box leaves one row, with the phone in column 1 and
            // the points in column 3.
            Assert.Equal(phone, grid.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
            grid.Rows[0].Cells[3].Value = "42";
            Save(points);
            Assert.Single(Ui.Query("SELECT 1 FROM customers WHERE customer_id = @p0 AND points = 42", id).Rows);
            // A search that finds no customer saves nothing, and says nothing.
            Ui.Find<TextBox>(points, "txt_customer_name").Text = "No Such " + phone;
            // With no matching row, the save click shows no message box.
            Assert.Empty(Ui.Answer(() => Ui.Click(points, "b_save")));

            points = Press<Fr_Customers_Points>(setting, "naviBand4", "bm_customer_points");
            Ui.Find<TextBox>(points, "txt_customer_name").Text = phone;
            // The saved points reload formatted with two decimals.
            Assert.Equal("42.00", Ui.Find<DataGridView>(points, "data_products_price").Rows[0].Cells[3].Value);
            Ui.Close(main);
        }
    }
}
