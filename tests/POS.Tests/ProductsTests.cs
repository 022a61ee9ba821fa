/*
 * Exercises the Products band of Manage through its screens: menus, the product tree, the add and
 * edit product form with its portions, bulk price and point edits, timers, barcode labels and menu
 * groups. Test data is first inserted through stored procedures or SQL (Menu, Product, Sale) with
 * names made unique by Uniq. Products logs in and presses a band button, Tab returns the hosted
 * screen, and Opens runs an action and returns the form it opened. Results are read back with
 * Cell, which returns null when a row is absent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Guifreaks.NavigationBar;
using POS.Modulation_Classes;
using POS.Module_Products;
using POS.Module_Settings;
using Xunit;

namespace POS.Tests
{
    /// <summary>Manage > Products band: menus, products, portions, prices, points, timers, labels, menu groups.</summary>
    public class ProductsTests
    {
        /// <summary>
        /// Appends a space and eight hex digits of a new Guid, so "Menu" becomes something like
        /// "Menu 1a2b3c4d".
        /// </summary>
        static string Uniq(string s) { return s + " " + Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>
        /// Returns null rather than throwing when no row is found, which lets tests assert that a
        /// row is gone.
        /// </summary>
        static string Cell(string sql, params object[] values)
        {
            DataTable t = Ui.Query(sql, values);
            return t.Rows.Count == 0 ? null : t.Rows[0][0].ToString();
        }

        /// <summary>Logs in, opens Manage, shows the Products band and presses one of its buttons.</summary>
        static MDIParent Products(string button)
        {
            MDIParent main = Ui.Login();
            Ui.Click(Ui.Child<FrMain>(main), "Manage");
            Fr_Setting setting = Ui.Child<Fr_Setting>(main);
            // The band is made active before the button is pressed, so that the button belongs to
            // the band being shown.
            Ui.Find<NaviBar>(setting, "naviBar1").ActiveBand = Ui.Find<NaviBand>(setting, "naviBand7");
            Press(main, button);
            return main;
        }

        /// <summary>Presses a Products button of Manage.</summary>
        static void Press(MDIParent main, string button)
        {
            Fr_Setting setting = Ui.Child<Fr_Setting>(main);
            Ui.Click(setting, button);
        }

        /// <summary>The form of the tab Manage shows (the one the last button opened).</summary>
        static T Tab<T>(MDIParent main) where T : Form
        {
            return Ui.Tab<T>(Ui.Child<Fr_Setting>(main));
        }

        /// <summary>Runs act and returns the form of type T that it opened.</summary>
        static T Opens<T>(Action act) where T : Form
        {
            // Looks in Application.OpenForms rather than the MDI children, so dialogs count too;
            // First takes the first new form and throws if act opened none.
            var before = Application.OpenForms.OfType<T>().ToList();
            act();
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().First(f => !before.Contains(f));
        }

        static void Link(Control root, string name)
        {
            LinkLabel link = Ui.Find<LinkLabel>(root, name);
            // Calls the protected OnLinkClicked with the link's first entry, as a user click
            // would.
            Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        /// <summary>Enter as the message loop delivers it: key down through the dialog keys, then the character.</summary>
        static void Enter(Control box)
        {
            // 0x100 is WM_KEYDOWN. PreProcessMessage lets the box and its form treat Enter as a
            // dialog key, and a true result means the key was consumed.
            Message down = Message.Create(box.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            if (!box.PreProcessMessage(ref down))
            {
                // Only a key down that was not consumed is followed by WM_CHAR (0x102) with
                // character 13, as the message loop would translate it.
                Message press = Message.Create(box.Handle, 0x102, (IntPtr)13, IntPtr.Zero);
                // WndProc is protected, so it is invoked through reflection.
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { press });
            }
            Application.DoEvents();
        }

        static string Menu(string name)
        {
            // The procedure's first result cell is the new menu's id.
            return Cell("CALL sp_Menus_Insert(@p0, '', '0', '0')", name);
        }

        static string Product(string menu, string name, string barcode)
        {
            // The first result cell is the new product's id; the name, menu and barcode are passed
            // as parameters.
            return Cell("CALL sp_Product_insert(@p0, @p1, '0', @p2)", name, menu, barcode);
        }

        static void Sale(string product)
        {
            // One trans_ref row with trans id 0 is enough for the product to count as sold.
            Ui.Query("INSERT INTO trans_ref (trans_id, Product_id) VALUES (0, @p0)", product);
        }

        static TreeNode Node(TreeView tree, string product)
        {
            // Walks from the root through the menu nodes to the product nodes and matches the
            // product id stored in each node's Tag. It returns null when the product is not shown,
            // including after a search has filtered it out.
            return tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(m => m.Nodes.Cast<TreeNode>()).FirstOrDefault(n => (string)n.Tag == product);
        }

        [Fact]
        public void MenuIsAddedEditedAndDeletedWithItsProductsUnlessSold()
        {
            // This button opens the menu list.
            MDIParent main = Products("b_print_template");
            Fr_Add_Menu add = Opens<Fr_Add_Menu>(() => Link(Tab<Fr_Menu_List1>(main), "link_add"));
            string name = Uniq("Menu");
            Ui.Find<TextBox>(add, "txt_name").Text = name;
            Ui.Find<RichTextBox>(add, "rich_note").Text = "hot";
            Ui.Find<CheckBox>(add, "chk_flag").Checked = true;
            Assert.Contains(Ui.Answer(() => Ui.Click(add, "b_save")), t => t.Contains("The Menu Saved"));
            // The note, Status 0 and Flag 1 from the ticked box must all be stored.
            string id = Cell("SELECT Menu_id FROM menus WHERE Menu_Name = @p0 AND note = 'hot' AND Status = 0 AND Flag = 1", name);
            // A second menu that must survive both delete attempts.
            string other = Menu(Uniq("Menu"));

            Press(main, "b_print_template");
            Fr_Menu_List1 list = Tab<Fr_Menu_List1>(main);
            ListBox data = Ui.Find<ListBox>(list, "list_data");
            // The list's values are ints, so the id text is parsed.
            data.SelectedValue = int.Parse(id);
            // Double-clicking the list opens the edit form for the selected menu.
            Fr_Add_Menu edit = Opens<Fr_Add_Menu>(() => Ui.Raise(data, "OnDoubleClick", EventArgs.Empty));
            Assert.Equal(name, Ui.Find<TextBox>(edit, "txt_name").Text);
            // Ticking check_d stores Status 1.
            Ui.Find<CheckBox>(edit, "check_d").Checked = true;
            Assert.Contains(Ui.Answer(() => Ui.Click(edit, "b_save")), t => t.Contains("The Menu  Updated"));
            Assert.Equal("1", Cell("SELECT Status FROM menus WHERE Menu_id = @p0", id));

            // A sold product in the menu must block deleting the menu.
            string product = Product(id, Uniq("Tea"), "");
            Sale(product);
            data.SelectedValue = int.Parse(other);
            // The click selects the other menu. The selection then moves to id without a click, so
            // delete has to act on the current selection.
            Ui.Raise(data, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            data.SelectedValue = int.Parse(id); // chosen with the arrow keys after the click
            Assert.Contains(Ui.Answer(() => Link(list, "liink_delete")), t => t.Contains("Can Not Deleted"));
            // The refused delete leaves the menu in place.
            Assert.NotNull(Cell("SELECT Menu_id FROM menus WHERE Menu_id = @p0", id));

            Ui.Query("DELETE FROM trans_ref WHERE Product_id = @p0", product);
            // With the sale removed, the delete goes through and takes the menu and its product,
            // while the other menu stays.
            Link(list, "liink_delete");
            Assert.Null(Cell("SELECT Menu_id FROM menus WHERE Menu_id = @p0", id));
            Assert.Null(Cell("SELECT Product_id FROM products WHERE Product_id = @p0", product));
            Assert.NotNull(Cell("SELECT Menu_id FROM menus WHERE Menu_id = @p0", other));
            Ui.Close(main);
        }

        [Fact]
        public void TreeShowsProductsByMenuWithBarcodeAndStockAndSearchesOnEnter()
        {
            string menu = Menu(Uniq("Menu"));
            string name = Uniq("Cola");
            // The barcode is "B" followed by the menu id, so it is unique to this menu.
            string product = Product(menu, name, "B" + menu);
            string other = Product(menu, Uniq("Water"), "");
            // Seven in stock at branch 1.
            Ui.Query("INSERT INTO stock (Product_id, Depart_id, qty) VALUES (@p0, 1, 7)", product);
            MDIParent main = Products("bm_products");
            Fr_Products form = Tab<Fr_Products>(main);
            TreeView tree = Ui.Find<TreeView>(form, "list_products");
            // The node text is the name, the barcode in brackets and the stock with two decimals,
            // for example "Cola 1a2b3c4d (B42) - 7.00" for menu 42.
            Assert.Equal(name + " (B" + menu + ") - 7.00", Node(tree, product).Text);
            // A product without a barcode is listed as well.
            Assert.NotNull(Node(tree, other));

            TextBox box = Ui.Find<TextBox>(form, "txt_product");
            box.Text = name;
            // Enter runs the search on the typed name and leaves only the matching product in the
            // tree.
            Enter(box);
            Assert.NotNull(Node(tree, product));
            Assert.Null(Node(tree, other));
            Ui.Close(main);
        }

        /// <summary>
        /// Opens the add form from the product list and fills in menu, name, barcode, a price of
        /// 20.50 and a cost of 9 without saving.
        /// </summary>
        static F_AddProduct FillProduct(MDIParent main, string menu, string name, string barcode)
        {
            F_AddProduct add = Opens<F_AddProduct>(() => Link(Tab<Fr_Products>(main), "link_add_Product"));
            Ui.Find<ComboBox>(add, "com_group_code").SelectedValue = int.Parse(menu);
            Ui.Find<TextBox>(add, "txt_product_name").Text = name;
            Ui.Find<TextBox>(add, "txt_bar_code").Text = barcode;
            Ui.Find<TextBox>(add, "txt_price").Text = "20.50";
            Ui.Find<TextBox>(add, "txt_cost_price").Text = "9";
            return add;
        }

        static void Portion(F_AddProduct form, string name, string multiplier, string price)
        {
            Link(form, "link_add_portion");
            DataGridView grid = Ui.Find<DataGridView>(form, "data_g_portion");
            // link_add_portion appends a row, and the last row is filled in, cells 1 to 3 being
            // name, multiplier and price.
            DataGridViewRow row = grid.Rows[grid.Rows.Count - 1];
            row.Cells[1].Value = name;
            row.Cells[2].Value = multiplier;
            row.Cells[3].Value = price;
        }

        [Fact]
        public void ProductIsAddedWithPortionsAndEdited()
        {
            string menu = Menu(Uniq("Menu"));
            // An existing product in the same menu, which must receive no portions from this save.
            string first = Product(menu, Uniq("Old"), "");
            MDIParent main = Products("bm_products");
            string name = Uniq("Burger");
            F_AddProduct add = FillProduct(main, menu, name, "");
            // Ticking check_d must store Status 1.
            Ui.Find<CheckBox>(add, "check_d").Checked = true;
            Portion(add, "Small", "0", "15");
            Portion(add, "Sauce", "1", "2");
            Assert.Contains(Ui.Answer(() => Ui.Click(add, "b_save")), t => t.Contains("The Product Added"));
            string id = Cell("SELECT Product_id FROM products WHERE Product_Name = @p0 AND Menu_id = @p1 AND Price = 20.5 AND Cost = 9 AND Status = 1", name, menu);
            // Both portions are saved in the order they were entered.
            Assert.Equal("Small,Sauce", Cell("SELECT GROUP_CONCAT(Portion_Name ORDER BY Portion_id) FROM portions WHERE Product_id = @p0", id));
            Assert.Null(Cell("SELECT Portion_id FROM portions WHERE Product_id = @p0", first));

            Press(main, "bm_products");
            TreeView tree = Ui.Find<TreeView>(Tab<Fr_Products>(main), "list_products");
            tree.SelectedNode = Node(tree, id);
            // Double-clicking the selected node opens the edit form for that product.
            F_AddProduct edit = Opens<F_AddProduct>(() => Ui.Raise(tree, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)));
            Assert.Equal(name, Ui.Find<TextBox>(edit, "txt_product_name").Text);
            // Both saved portions are reloaded into the grid.
            Assert.Equal(2, Ui.Find<DataGridView>(edit, "data_g_portion").Rows.Count);
            Ui.Find<TextBox>(edit, "txt_price").Text = "22";
            Ui.Find<DataGridView>(edit, "data_g_portion").Rows[0].Cells[3].Value = "16";
            Portion(edit, "Large", "2", "25");
            Assert.Contains(Ui.Answer(() => Ui.Click(edit, "b_save")), t => t.Contains("The Product Update"));
            Assert.Equal("22.00", Cell("SELECT Price FROM products WHERE Product_id = @p0 AND Menu_id = @p1", id, menu));
            // The existing portions are updated and the new one is appended, with every price
            // stored to two decimals.
            Assert.Equal("Small 16.00,Sauce 2.00,Large 25.00", Cell("SELECT GROUP_CONCAT(CONCAT(Portion_Name, ' ', Price) ORDER BY Portion_id) FROM portions WHERE Product_id = @p0", id));
            Ui.Close(main);
        }

        [Fact]
        public void DuplicateBarcodeIsRefused()
        {
            string menu = Menu(Uniq("Menu"));
            // The barcode is given to the first product here and then reused through the form.
            string barcode = "D" + menu;
            Product(menu, Uniq("First"), barcode);
            MDIParent main = Products("bm_products");
            string name = Uniq("Second");
            F_AddProduct add = FillProduct(main, menu, name, barcode);
            // The save must show exactly one message and create no product with the new name.
            Assert.Single(Ui.Answer(() => Ui.Click(add, "b_save")));
            Assert.Null(Cell("SELECT Product_id FROM products WHERE Product_Name = @p0", name));
            Ui.Close(main);
        }

        [Fact]
        public void PortionIsDeletedUnlessSold()
        {
            string menu = Menu(Uniq("Menu"));
            string product = Product(menu, Uniq("Pizza"), "");
            string sold = Cell("CALL sp_Portions_insert(@p0, 'Sold', '2', '5')", product);
            string free = Cell("CALL sp_Portions_insert(@p0, 'Free', '2', '6')", product);
            // The portions_items row marks the Sold portion as used.
            Ui.Query("INSERT INTO portions_items (trans_id, Trans_ref_id, Portion_id) VALUES (0, 0, @p0)", sold);
            MDIParent main = Products("bm_products");
            TreeView tree = Ui.Find<TreeView>(Tab<Fr_Products>(main), "list_products");
            tree.SelectedNode = Node(tree, product);
            // linkLabel1 opens the edit form for the selected node.
            F_AddProduct edit = Opens<F_AddProduct>(() => Link(Tab<Fr_Products>(main), "linkLabel1"));
            DataGridView grid = Ui.Find<DataGridView>(edit, "data_g_portion");
            // Rows 0 and 1 are Sold and Free in insert order, and exactly one row is selected
            // before each delete.
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            Assert.Contains(Ui.Answer(() => Link(edit, "link_delete_portion")), t => t.Contains("The Portion  Can Not Deleted"));
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            // The unused portion asks for confirmation and is then removed from both the grid and
            // the table.
            Assert.Contains(Ui.Answer(() => Link(edit, "link_delete_portion")), t => t.Contains("Are you Sure"));
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Sold", Cell("SELECT GROUP_CONCAT(Portion_Name) FROM portions WHERE Product_id = @p0", product));
            Ui.Close(main);
        }

        [Fact]
        public void ProductIsDeletedUnlessSold()
        {
            string menu = Menu(Uniq("Menu"));
            string sold = Product(menu, Uniq("Sold"), "");
            string free = Product(menu, Uniq("Free"), "");
            // The free product has a portion, which must be deleted along with it.
            Ui.Query("CALL sp_Portions_insert(@p0, 'Half', '1', '5')", free);
            Sale(sold);
            MDIParent main = Products("bm_products");
            Fr_Products form = Tab<Fr_Products>(main);
            TreeView tree = Ui.Find<TreeView>(form, "list_products");
            // Delete with no node selected must finish without error.
            Link(form, "link_delete"); // nothing selected yet
            tree.SelectedNode = Node(tree, sold);
            Assert.Contains(Ui.Answer(() => Link(form, "link_delete")), t => t.Contains("The Product  Can Not Deleted"));
            Assert.NotNull(Cell("SELECT Product_id FROM products WHERE Product_id = @p0", sold));
            tree.SelectedNode = Node(tree, free);
            // The root node holds no product, so delete, edit and barcode print must leave the
            // free product in place.
            tree.SelectedNode = tree.Nodes[0]; // the root is no product
            foreach (string link in new[] { "link_delete", "linkLabel1", "link_barcode_print" })
                Link(form, link);
            Assert.NotNull(Cell("SELECT Product_id FROM products WHERE Product_id = @p0", free));
            tree.SelectedNode = Node(tree, free);
            Link(form, "link_delete");
            // The product, its portion and its tree node must all be gone.
            Assert.Null(Cell("SELECT Product_id FROM products WHERE Product_id = @p0", free));
            Assert.Null(Cell("SELECT Portion_id FROM portions WHERE Product_id = @p0", free));
            Assert.Null(Node(tree, free));
            Ui.Close(main);
        }

        [Fact]
        public void ManyProductsAreAddedAtOnce()
        {
            string menu = Menu(Uniq("Menu"));
            MDIParent main = Products("bm_products");
            Fr_Add_Products_Batches batch = Opens<Fr_Add_Products_Batches>(() => Link(Tab<Fr_Products>(main), "link_batch"));
            Ui.Find<ComboBox>(batch, "com_group_code").SelectedValue = int.Parse(menu);
            // Each line of the text becomes one product in the chosen menu.
            Ui.Find<RichTextBox>(batch, "rich_data").Text = "Tea\nCoffee\nJuice";
            Assert.Contains(Ui.Answer(() => Ui.Click(batch, "b_save")), t => t.Contains("The Product Added"));
            // The three products are listed here in name order.
            Assert.Equal("Coffee,Juice,Tea", Cell("SELECT GROUP_CONCAT(Product_Name ORDER BY Product_Name) FROM products WHERE Menu_id = @p0", menu));
            Ui.Close(main);
        }

        /// <summary>
        /// Shared by the price and points screens; column is the products column that each screen
        /// edits, and it goes straight into the SQL text.
        /// </summary>
        static void BulkEdit(string button, string column)
        {
            string menu = Menu(Uniq("Menu"));
            string name = Uniq("Bulk");
            string product = Product(menu, name, "");
            MDIParent main = Products(button);
            Form screen = Tab<Form>(main);
            // Typing the unique name filters the grid down to this one product.
            Ui.Find<TextBox>(screen, "txt_product_name").Text = name;
            DataGridView grid = Ui.Find<DataGridView>(screen, "data_products_price");
            Assert.Equal(1, grid.Rows.Count);
            // Cell 3 holds the value the screen saves.
            grid.Rows[0].Cells[3].Value = "12.5";
            Assert.Contains(Ui.Answer(() => Ui.Click(screen, "b_save")), t => t.Contains("The Product Prices Updates"));
            Assert.Equal("12.50", Cell("SELECT " + column + " FROM products WHERE Product_id = @p0", product));
            // A non-numeric value saves nothing, shows no message and keeps the stored 12.50.
            grid.Rows[0].Cells[3].Value = "abc";
            Assert.Empty(Ui.Answer(() => Ui.Click(screen, "b_save")));
            Assert.Equal("12.50", Cell("SELECT " + column + " FROM products WHERE Product_id = @p0", product));
            Ui.Close(main);
        }

        [Fact]
        public void SalePricesAreEditedInBulk() { BulkEdit("bm_product_price", "Price"); }

        [Fact]
        public void LoyaltyPointsAreEditedInBulk() { BulkEdit("bm_product_points", "point"); }

        [Fact]
        public void ProductTimerIsAddedAndListed()
        {
            string name = Uniq("Table");
            string product = Product(Menu(Uniq("Menu")), name, "");
            // Clears all timers so that the list starts empty.
            Ui.Query("DELETE FROM products_timers");
            MDIParent main = Products("bm_product_timers");
            ListBox empty = Ui.Find<ListBox>(Tab<Fr_Product_Timers>(main), "list_product_timers");
            // Clicking and double-clicking the empty list must not throw.
            Ui.Raise(empty, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Ui.Raise(empty, "OnDoubleClick", EventArgs.Empty);
            Fr_AddProductTimers add = Opens<Fr_AddProductTimers>(() => Link(Tab<Fr_Product_Timers>(main), "link_add_product_timer"));
            Ui.Find<ComboBox>(add, "comb_products").SelectedValue = int.Parse(product);
            Ui.Find<TextBox>(add, "txt_price").Text = "30";
            Ui.Find<TextBox>(add, "txt_minTime").Text = "15";
            Assert.Contains(Ui.Answer(() => Ui.Click(add, "b_save")), t => t.Contains("The Product Timer Added"));
            // The price is stored as 30.00 and the minimum time as 15.
            Assert.Equal("30.00 15", Cell("SELECT CONCAT(price, ' ', min_time) FROM products_timers WHERE Product_id = @p0", product));
            Press(main, "bm_product_timers");
            ListBox list = Ui.Find<ListBox>(Tab<Fr_Product_Timers>(main), "list_product_timers");
            // The reopened list binds DataRowView rows that carry Product_Name.
            Assert.Contains(list.Items.Cast<DataRowView>(), r => r["Product_Name"].ToString() == name);
            Ui.Close(main);
        }

        /// <summary>
        /// Counts pixels darker than half brightness, over the full width, in rows top up to bottom
        /// - 1.
        /// </summary>
        static int Ink(Bitmap b, int top, int bottom)
        {
            int n = 0;
            for (int y = top; y < bottom; y++)
                for (int x = 0; x < b.Width; x++)
                    if (b.GetPixel(x, y).GetBrightness() < 0.5) n++;
            return n;
        }

        [Fact]
        public void BarcodeLabelPageIsDrawnWithNameAndPrice()
        {
            string menu = Menu(Uniq("Menu"));
            string product = Product(menu, Uniq("Label"), "L" + menu);
            // Sets the product's price to 9.75.
            Ui.Query("CALL sp_Product_Price_Update(@p0, '9.75')", product);
            MDIParent main = Products("bm_products");
            Fr_Products form = Tab<Fr_Products>(main);
            DataRow row = form.Products_SelectByID(0, product).Tables[0].Rows[0];
            // Draws one label on a white 250 by 110 bitmap. It calls the private encodebarcode
            // with "130" and "30", then label_PrintPage with that image, the barcode, the name and
            // the price.
            Func<string, decimal, Bitmap> draw = (name, price) =>
            {
                Bitmap page = new Bitmap(250, 110);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    Image img = (Image)typeof(Fr_Products).GetMethod("encodebarcode", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { row["Bar_Code"].ToString(), "130", "30" });
                    typeof(Fr_Products).GetMethod("label_PrintPage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { g, img, row["Bar_Code"].ToString(), name, price });
                }
                return page;
            };
            Bitmap label = draw(row["Product_Name"].ToString(), Convert.ToDecimal(row["Price"]));
            // Rows 30 to 39 carry the name: they have ink with the real name and none with an
            // empty name.
            Assert.True(Ink(label, 30, 40) > 0 && Ink(draw("", 9.75m), 30, 40) == 0, "name line");
            // Rows 55 to 84 carry the barcode image.
            Assert.True(Ink(label, 55, 85) > 0, "barcode");
            // Rows 90 to 101 depend on the price, so 9.75 and 1 must not give the same ink count.
            Assert.NotEqual(Ink(label, 90, 102), Ink(draw(row["Product_Name"].ToString(), 1m), 90, 102));
            Ui.Close(main);
        }

        [Fact]
        public void MenuGroupIsAddedEditedGivenAPrinterAndMenus()
        {
            string menu = Menu(Uniq("Menu"));
            MDIParent main = Products("bm_menu_groups");
            Fr_Add_Menu_Group add = Opens<Fr_Add_Menu_Group>(() => Link(Tab<Fr_Menu_Group_List>(main), "link_add"));
            string name = Uniq("Kitchen");
            Ui.Find<TextBox>(add, "txt_name").Text = name;
            // The save only has to show some message.
            Assert.NotEmpty(Ui.Answer(() => Ui.Click(add, "b_save")));
            string id = Cell("SELECT Menu_Group_id FROM menu_groups WHERE Menu_Group_Name = @p0", name);

            Press(main, "bm_menu_groups");
            Fr_Menu_Group_List list = Tab<Fr_Menu_Group_List>(main);
            Ui.Find<ListBox>(list, "list_data").SelectedValue = int.Parse(id);
            Fr_Add_Menu_Group edit = Opens<Fr_Add_Menu_Group>(() => Link(list, "link_edit"));
            Ui.Find<RichTextBox>(edit, "rich_note").Text = "grill";
            Assert.NotEmpty(Ui.Answer(() => Ui.Click(edit, "b_save")));
            // The name is kept and the note is updated.
            Assert.Equal(name + " grill", Cell("SELECT CONCAT(Menu_Group_Name, ' ', Note) FROM menu_groups WHERE Menu_Group_id = @p0", id));

            Fr_Add_AssignPrinter_MeniGroup printer = Opens<Fr_Add_AssignPrinter_MeniGroup>(() => Link(list, "link_assign"));
            Ui.Find<ListBox>(printer, "List_Printer").SelectedValue = 1;
            Assert.Contains(Ui.Answer(() => Ui.Click(printer, "b_save")), t => t.Contains("The Printer Menu  Added"));
            // Printer 1 is stored on the group.
            Assert.Equal("1", Cell("SELECT Printer_id FROM menu_groups WHERE Menu_Group_id = @p0", id));

            Fr_Assign_Menu_Group menus = Opens<Fr_Assign_Menu_Group>(() => Link(list, "link_assign_menus"));
            Ui.Find<ListBox>(menus, "List_Menus").SelectedValue = int.Parse(menu);
            Assert.Contains(Ui.Answer(() => Ui.Click(menus, "b_save")), t => t.Contains("The Printer Menu  Added"));
            // Assigning a menu writes a menus_printers row with Printer_id 0 for the group.
            Assert.Equal(menu, Cell("SELECT Menu_id FROM menus_printers WHERE Printer_id = 0 AND Menu_Group_id = @p0", id));
            Ui.Close(main);
        }

        [Fact]
        public void ProductsModuleCallsWork()
        {
            string menu = Menu(Uniq("Menu"));
            string barcode = "M" + menu;
            string product = Product(menu, Uniq("Module"), barcode);
            string portion = Cell("CALL sp_Portions_insert(@p0, 'Big', '2', '4')", product);
            // RETURNING gives the id of a new bare order for user 1.
            string trans = Cell("INSERT INTO orders (user_id) VALUES (1) RETURNING trans_ID");
            // A sale line of price 10 for the product on that order.
            string line = Cell("INSERT INTO trans_ref (trans_id, Product_id, price) VALUES (@p0, @p1, 10) RETURNING Trans_ref_id", trans, product);
            Products_Module m = new Products_Module();
            Assert.Equal(1, m.Menus_Select(int.Parse(menu)).Tables[0].Rows.Count);
            Assert.Equal(1, m.Menus_SelectByStatus(int.Parse(menu), 0).Tables[0].Rows.Count);
            Assert.Equal(1, m.Products_Select(int.Parse(menu), product).Tables[0].Rows.Count);
            Assert.Equal(1, m.Products_SelectByStatus(int.Parse(menu), product, 0).Tables[0].Rows.Count);
            Assert.Equal(product, m.Products_SelectByBarCode(0, "0", barcode).Tables[0].Rows[0]["Product_id"].ToString());
            Assert.Equal("Big", m.Portions_SelectByPortion(portion).Tables[0].Rows[0]["Portion"].ToString());
            Assert.NotNull(m.PortionsItems_insert(trans, line, portion, 4m));
            Assert.Equal(1, m.Portions_SelectByTrans_ref(line).Tables[0].Rows.Count);
            Assert.Equal(1, m.PortionsItems_SelectByProductAndTrans_Ref(line, product).Tables[0].Rows.Count);
            // Deleting the portion item leaves the line with no portions.
            m.PortionsItems_Delete(trans, line, portion);
            Assert.Equal(0, m.Portions_SelectByTrans_ref(line).Tables[0].Rows.Count);
        }
    }
}
