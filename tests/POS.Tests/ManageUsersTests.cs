/*
 * Drives the Manage screen's Users and Setting bands through the real forms, then checks the
 * results both on screen and in the database. Each test logs in through Manage and opens a list
 * screen in a tab with Screen. It follows one of the list's links with Pick to get the add or edit
 * form, fills controls found by name and saves with Save. It then reads rows back with Cell or
 * Ui.Query. Names and PINs carry the shared Tag, so repeated runs against the same database create
 * fresh rows, and each test closes the main window it opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using POS.Module_Settings;
using POS.Module_Users;
using Xunit;

namespace POS.Tests
{
    /// <summary>Manage (Fr_Setting) bands Users and Setting: roles, users, log, sites, machines, company profile.</summary>
    public class ManageUsersTests
    {
        /// <summary>
        /// Skips the first eight digits of the tick count and keeps the fast-changing tail; a tick
        /// string of 123456789012345678 gives the tag 9012345678. It is computed once for the
        /// class, so all tests share it and keep their rows apart with prefixes such as "Role " or
        /// "User ".
        /// </summary>
        static readonly string Tag = DateTime.Now.Ticks.ToString().Substring(8);

        /// <summary>
        /// Logs in with the PIN, clicks Manage on the dashboard child and returns the settings
        /// form; main is handed back so the test can find further children and close the window at
        /// the end.
        /// </summary>
        static Fr_Setting Manage(out MDIParent main, string pin = "1234")
        {
            main = Ui.Login(pin);
            Ui.Click(Ui.Child<FrMain>(main), "Manage");
            return Ui.Child<Fr_Setting>(main);
        }

        /// <summary>Activates the band and clicks its button; returns the form the new tab hosts.</summary>
        static T Screen<T>(Fr_Setting fs, string band, string button) where T : Form
        {
            // The bar and its bands are private fields read by reflection; the band is made active
            // before the click so the pressed button belongs to the band being shown.
            var bar = (Guifreaks.NavigationBar.NaviBar)Field(fs, "naviBar1");
            bar.ActiveBand = (Guifreaks.NavigationBar.NaviBand)Field(fs, band);
            Ui.Click(fs, button);
            return Ui.Tab<T>(fs);
        }

        /// <summary>
        /// Reads an instance field of any visibility; GetField returns null for an unknown name, so
        /// a misspelt name fails here with a NullReferenceException.
        /// </summary>
        static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Follows a link label the way a user click would, by calling the protected OnLinkClicked
        /// with its first link.
        /// </summary>
        static void Link(Control form, string name)
        {
            LinkLabel link = Ui.Find<LinkLabel>(form, name);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            // Lets posted work, such as opening a child form, finish before the caller looks for
            // its result.
            Application.DoEvents();
        }

        /// <summary>Selects the row with value in the list form's list_data (if given), follows its link and returns the form it opened.</summary>
        static T Pick<T>(MDIParent main, Control list, string link, object value = null) where T : Form
        {
            // The snapshot of existing children lets the form this link opens be told apart from
            // an earlier one of the same type.
            List<T> before = main.MdiChildren.OfType<T>().ToList();
            if (value != null)
                Ui.Find<ListBox>(list, "list_data").SelectedValue = value;
            Link(list, link);
            // Single fails unless the link opened exactly one new child of type T.
            return main.MdiChildren.OfType<T>().Except(before).Single();
        }

        /// <summary>
        /// The click runs inside Ui.Answer, and the tests search the list it returns for message
        /// texts such as "The User Added".
        /// </summary>
        static List<string> Save(Form form) => Ui.Answer(() => Ui.Click(form, "b_save"));

        /// <summary>
        /// First column of the first row as text; with no rows, Rows[0] throws, so a missing record
        /// fails the test.
        /// </summary>
        static string Cell(string sql, params object[] values) => Ui.Query(sql, values).Rows[0][0].ToString();

        [Fact]
        public void EachScreenOpensInItsOwnSelectedTabAndFitsIt()
        {
            Fr_Setting fs = Manage(out MDIParent main);
            // Three screens the inline pattern hosts, then one through Global.Form_Tab_Execute.
            var screens = new Func<Form>[] { () => Screen<Fr_Role>(fs, "naviBand5", "bm_roles"), () => Screen<Fr_User>(fs, "naviBand5", "b_user_list"),
                () => Screen<Fr_Role_Administration>(fs, "naviBand5", "bm_role_administration"), () => Screen<Fr_Products>(fs, "naviBand7", "bm_products") };
            // Each screen opens through its own band and button and is then checked as the current
            // tab.
            foreach (Func<Form> open in screens)
            {
                Form screen = open();
                // The hosted form must exactly fill the client area of the tab that holds it.
                Assert.Equal(screen.Parent.ClientSize, screen.Size);
                // Only visible controls count, kept in the order of the Controls collection.
                List<Control> shown = screen.Controls.Cast<Control>().Where(c => c.Visible).ToList();
                foreach (Control c in shown.Where(c => c is LinkLabel || c is Button))
                {
                    // Every visible link or button must lie wholly inside the form's client area.
                    Assert.True(screen.ClientRectangle.Contains(c.Bounds), c.Name + " lies outside " + screen.Name);
                    // Each link or button is compared with every visible control of any kind that
                    // comes before it in Controls, and none of them may overlap it.
                    Assert.DoesNotContain(shown.TakeWhile(o => o != c), o => o.Bounds.IntersectsWith(c.Bounds));
                }
            }
            Ui.Close(main);
        }

        /// <summary>
        /// Creates a role through the Roles list, granting exactly the named modules, and returns
        /// its serial.
        /// </summary>
        static int AddRole(MDIParent main, Fr_Setting fs, string name, bool admin, params string[] modules)
        {
            Fr_Role_Add add = Pick<Fr_Role_Add>(main, Screen<Fr_Role>(fs, "naviBand5", "bm_roles"), "link_add");
            Ui.Find<TextBox>(add, "txtrole").Text = name;
            Ui.Find<CheckBox>(add, "chadmin").Checked = admin;
            CheckedListBox list = Ui.Find<CheckedListBox>(add, "checked_list");
            // Every item is set either checked or unchecked, so only the modules passed in are
            // granted, whatever the form ticks by default.
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, modules.Contains(list.GetItemText(list.Items[i])));
            Assert.Contains(Save(add), s => s.Contains("The User Role Added"));
            // If the name already exists, max(serial) picks the newest role with that name.
            return Convert.ToInt32(Cell("select max(serial) from roles where string1 = @p0", name));
        }

        /// <summary>
        /// Fills and saves the add-user form but leaves judging the result to the caller, which
        /// receives the messages in shown; tests that expect a refusal use it the same way.
        /// </summary>
        static Fr_User_Add AddUser(MDIParent main, Fr_Setting fs, string name, string pin, int role, out List<string> shown)
        {
            Fr_User_Add add = Pick<Fr_User_Add>(main, Screen<Fr_User>(fs, "naviBand5", "b_user_list"), "link_add");
            Ui.Find<TextBox>(add, "txt_UserName").Text = name;
            Ui.Find<TextBox>(add, "txt_pin_code").Text = pin;
            // The role combo holds its values as strings, so the serial is passed as text.
            Ui.Find<ComboBox>(add, "comb_roles").SelectedValue = role.ToString();
            shown = Save(add);
            return add;
        }

        [Fact]
        public void RoleWithModulesReloadsGrantsAndAdminFlag()
        {
            Fr_Setting fs = Manage(out MDIParent main);
            string name = "Role " + Tag;
            // The role starts without admin rights and with two modules.
            int role = AddRole(main, fs, name, false, "POS", "Reports");
            // The functions table and Users_Module.Functions_SelectByRole must both report one
            // grant per module.
            Assert.Equal("2", Cell("select count(*) from functions where role_id = @p0", role));
            Assert.Equal(2, new POS.Modulation_Classes.Users_Module().Functions_SelectByRole(role.ToString()).Tables[0].Rows.Count);

            // Round 0 finds the admin box clear, ticks it and saves; round 1 reopens the role and
            // must find it ticked. Both rounds check that the two modules reload as checked.
            for (int round = 0; round < 2; round++)
            {
                Fr_Role_Add edit = Pick<Fr_Role_Add>(main, Screen<Fr_Role>(fs, "naviBand5", "bm_roles"), "link_edit", role);
                CheckedListBox list = Ui.Find<CheckedListBox>(edit, "checked_list");
                // The checked items must be exactly these two, in the list's order.
                Assert.Equal(new[] { "POS", "Reports" }, list.CheckedItems.Cast<object>().Select(list.GetItemText));
                Assert.Equal(round == 1, Ui.Find<CheckBox>(edit, "chadmin").Checked);
                Ui.Find<CheckBox>(edit, "chadmin").Checked = true;
                Assert.Contains(Save(edit), s => s.Contains("The User Role Update"));
            }
            Assert.Equal("1", Cell("select is_admin from roles where serial = @p0", role));
            // Still two grants after two updates, so saving an edit does not add grants on top of
            // the existing ones.
            Assert.Equal("2", Cell("select count(*) from functions where role_id = @p0", role));
            Ui.Close(main);
        }

        [Fact]
        public void RoleAdministrationSavesFlags()
        {
            Fr_Setting fs = Manage(out MDIParent main);
            int role = AddRole(main, fs, "Flags " + Tag, false, "POS");
            Fr_Role_Administration admin = Screen<Fr_Role_Administration>(fs, "naviBand5", "bm_role_administration");
            ComboBox roles = Ui.Find<ComboBox>(admin, "comb_roles");
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, which
            // WinForms raises only for user changes. The protected handler is therefore invoked
            // directly to load the role's functions into the grid.
            roles.SelectedValue = role.ToString();
            MethodInfo commit = typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic);
            commit.Invoke(roles, new object[] { EventArgs.Empty });
            DataGridView grid = Ui.Find<DataGridView>(admin, "data_functions");
            // The role was given only one module, so the grid must hold exactly one row.
            Assert.Equal("POS", grid.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
            // Column 1 starts unticked for a new role.
            Assert.Equal(false, grid.Rows[0].Cells[1].FormattedValue);
            // The query below expects column 1 to be stored as c_add and column 11 as c_void, with
            // c_edit left at 0.
            grid.Rows[0].Cells[1].Value = true;
            grid.Rows[0].Cells[11].Value = true;
            Save(admin);
            // Adding 0 turns each stored flag into a number, which Convert.ToInt64 then reads as a
            // long.
            DataRow flags = Ui.Query("select c_add+0, c_edit+0, c_void+0 from functions where role_id = @p0", role).Rows[0];
            Assert.Equal(new object[] { 1L, 0L, 1L }, flags.ItemArray.Select(v => (object)Convert.ToInt64(v)));
            // Committing the same role again reloads the grid from the database, so the saved
            // flags must come back ticked in columns 1 and 11 and unticked in column 2.
            commit.Invoke(roles, new object[] { EventArgs.Empty });
            Assert.Equal(new object[] { true, false, true }, new[] { 1, 2, 11 }.Select(i => grid.Rows[0].Cells[i].FormattedValue));
            Ui.Close(main);
        }

        [Fact]
        public void UsersNeedUnusedPinAndEditKeepsOwnPin()
        {
            Fr_Setting fs = Manage(out MDIParent main);
            string pin = "7" + Tag, name = "User " + Tag;
            // Both new users get role 1.
            AddUser(main, fs, name, pin, 1, out List<string> shown);
            Assert.Contains(shown, s => s.Contains("The User Added"));
            string id = Cell("select user_id from users where string1 = @p0", pin);

            // A second user with the same PIN must be refused, and the table must still hold only
            // one row with that PIN.
            AddUser(main, fs, "Other " + Tag, pin, 1, out shown);
            Assert.Contains(shown, s => s.Contains("You Can't Save The Data"));
            Assert.Equal("1", Cell("select count(*) from users where string1 = @p0", pin));

            // The newest role, whatever it is, so that the edit below moves the user away from
            // role 1.
            int role = Convert.ToInt32(Cell("select max(serial) from roles"));
            // The user list's values are numeric, so the text id is converted before it is
            // selected.
            Fr_User_Add edit = Pick<Fr_User_Add>(main, Screen<Fr_User>(fs, "naviBand5", "b_user_list"), "link_edit", Convert.ToInt32(id));
            // The edit form shows the stored PIN, masked with '*'.
            Assert.Equal(pin, Ui.Find<TextBox>(edit, "txt_pin_code").Text);
            Assert.Equal('*', Ui.Find<TextBox>(edit, "txt_pin_code").PasswordChar);
            Assert.Equal("1", Ui.Find<ComboBox>(edit, "comb_roles").SelectedValue);
            Ui.Find<TextBox>(edit, "txt_UserName").Text = name + " B";
            Ui.Find<ComboBox>(edit, "comb_roles").SelectedValue = role.ToString();
            Assert.Contains(Save(edit), s => s.Contains("The User Update"));
            DataRow user = Ui.Query("select string1, string2, cc1 from users where user_id = @p0", id).Rows[0];
            // The PIN stays in string1, while the new name goes to string2 and the new role to
            // cc1.
            Assert.Equal(new object[] { pin, name + " B", role.ToString() }, user.ItemArray.Select(v => (object)v.ToString()));
            Ui.Close(main);
        }

        /// <summary>The whole round: role, user, machine and branch, then a login with the new PIN.</summary>
        [Fact]
        public void NewUserGetsMachineAndBranchAndLogsInWithThem()
        {
            Fr_Setting fs = Manage(out MDIParent main);
            string pin = "8" + Tag, name = "Cashier " + Tag;
            int role = AddRole(main, fs, "Cashiers " + Tag, false, "POS", "Work Periods");
            AddUser(main, fs, name, pin, role, out _);
            int id = Convert.ToInt32(Cell("select user_id from users where string1 = @p0", pin));
            // The newest machine and branch are the ones assigned here and expected again after
            // login.
            string machine = Cell("select max(Machine_id) from machines"), branch = Cell("select max(Depart_id) from departments");

            // Runs the same two-round check for the machine link and the branch link, each with
            // its own list box.
            foreach (var (link, box, value) in new[] { ("link_usermachine", "List_Machines", machine), ("link_add_userDepart", "List_Branches", branch) })
            {
                // Round 0 selects the value and saves; round 1 reopens the form from the user list
                // and must find only that value selected.
                for (int round = 0; round < 2; round++)
                {
                    Form assign = Pick<Form>(main, Screen<Fr_User>(fs, "naviBand5", "b_user_list"), link, id);
                    ListBox list = Ui.Find<ListBox>(assign, box);
                    if (round == 0)
                    {
                        // These list boxes hold int values, while Cell returns text.
                        list.SelectedValue = Convert.ToInt32(value);
                        Assert.Contains(Save(assign), s => s.Contains("Added"));
                    }
                    else
                    {
                        Assert.Single(list.SelectedItems);
                        Assert.Equal(value, list.SelectedValue.ToString());
                    }
                }
            }
            // The Manage session is closed before logging in as the new user.
            Ui.Close(main);

            main = Ui.Login(pin);
            Assert.IsType<FrMain>(Ui.Child<Form>(main));
            // After the login, the global session values hold the new user's id and the machine
            // and branch assigned above.
            Assert.Equal(new[] { id.ToString(), machine, branch }, new[] { Variables.userID, Variables.machineID, Variables.branchID });
            Ui.Close(main);
            // The newest log row for this user is written by the login, and its text, including
            // the trailing space, must match exactly.
            Assert.Equal("the User " + name + " Login to The System. ", Cell("select log from userlog where user_id = @p0 order by serial desc", id));
        }

        [Fact]
        public void UserLogListsNewestFirst()
        {
            Fr_Setting fs = Manage(out MDIParent main);
            Fr_User_Logs logs = Screen<Fr_User_Logs>(fs, "naviBand5", "bm_users_logs");
            ListBox list = Ui.Find<ListBox>(logs, "list_data");
            // The login that Manage() has just made is the newest entry, so it must head the list.
            Assert.Equal("the User Admin Login to Manage. ", list.GetItemText(list.Items[0]));
            // The list shows every row of the log table.
            Assert.Equal(Cell("select count(*) from userlog"), list.Items.Count.ToString());
            Ui.Close(main);
        }

        [Fact]
        public void SiteAddAndEditKeepsUserCode()
        {
            Fr_Setting fs = Manage(out MDIParent main);
            string name = "Site " + Tag;
            Fr_Sites_add add = Pick<Fr_Sites_add>(main, Screen<Fr_Sites>(fs, "naviBand1", "bm_department"), "link_add");
            Ui.Find<TextBox>(add, "txt_department").Text = name;
            Ui.Find<RichTextBox>(add, "rich_address").Text = "Giza";
            Ui.Find<TextBox>(add, "txtuser_code").Text = "U1";
            Assert.Contains(Save(add), s => s.Contains("The Site Added"));
            int id = Convert.ToInt32(Cell("select Depart_id from departments where Depart_Name = @p0", name));
            // Branches_Module must find the same site by its id.
            Assert.Equal(name, new POS.Modulation_Classes.Branches_Module().Branche_SelectBybranchID(id.ToString()).Tables[0].Rows[0]["Depart_Name"]);

            Fr_Sites_add edit = Pick<Fr_Sites_add>(main, Screen<Fr_Sites>(fs, "naviBand1", "bm_department"), "link_edit", id);
            // The user code entered on add is reloaded into the edit form.
            Assert.Equal("U1", Ui.Find<TextBox>(edit, "txtuser_code").Text);
            Ui.Find<TextBox>(edit, "txtuser_code").Text = "U2";
            Ui.Find<RichTextBox>(edit, "rich_notes").Text = "second floor";
            Assert.Contains(Save(edit), s => s.Contains("The Site Updated"));
            DataRow row = Ui.Query("select Depart_Name, Address, Notes, user_code from departments where Depart_id = @p0", id).Rows[0];
            // The name and address stay as entered on add, while the notes and user code carry the
            // edits.
            Assert.Equal(new object[] { name, "Giza", "second floor", "U2" }, row.ItemArray);
            Ui.Close(main);
        }

        [Fact]
        public void MachineAddEditAndAssignPrinter()
        {
            Fr_Setting fs = Manage(out MDIParent main);
            string code = "M" + Tag;
            Fr_AddMachines add = Pick<Fr_AddMachines>(main, Screen<Fr_Machine>(fs, "naviBand1", "b_machines"), "link_add");
            Ui.Find<TextBox>(add, "txt_machine_name").Text = "Till " + Tag;
            Ui.Find<TextBox>(add, "txt_machine_id").Text = code;
            Save(add);
            // The machine code is stored in string2 and is used here to find the new machine's id.
            int id = Convert.ToInt32(Cell("select Machine_id from machines where string2 = @p0", code));

            Fr_AddMachines edit = Pick<Fr_AddMachines>(main, Screen<Fr_Machine>(fs, "naviBand1", "b_machines"), "link_edit", id);
            Assert.Equal("Till " + Tag, Ui.Find<TextBox>(edit, "txt_machine_name").Text);
            Ui.Find<TextBox>(edit, "txt_machine_name").Text = "Front " + Tag;
            Save(edit);
            // The machine name is stored in string1.
            Assert.Equal("Front " + Tag, Cell("select string1 from machines where Machine_id = @p0", id));

            Fr_Assign_PrinterMachine assign = Pick<Fr_Assign_PrinterMachine>(main, Screen<Fr_Machine>(fs, "naviBand1", "b_machines"), "link_assign", id);
            Ui.Find<ListBox>(assign, "List_Printer").SelectedValue = 1;
            Assert.Contains(Save(assign), s => s.Contains("Added"));
            // group_concat yields "1" only if printer 1 is the machine's only printer row.
            Assert.Equal("1", Cell("select group_concat(Printer_id) from machine_printers where Machine_id = @p0", id));
            Ui.Close(main);
        }

        [Fact]
        public void CompanyProfileAddAndEdit()
        {
            Fr_Setting fs = Manage(out MDIParent main);
            string name = "Company " + Tag;
            Fr_CompanyProfile_Add add = Pick<Fr_CompanyProfile_Add>(main, Screen<Fr_CompanyProfile>(fs, "naviBand1", "bm_companyProfile"), "link_add");
            Ui.Find<TextBox>(add, "txt_name").Text = name;
            Ui.Find<RichTextBox>(add, "rich_note").Text = "first";
            Save(add);
            // Company profiles are setting rows of kind 1, with the name stored in str1.
            int id = Convert.ToInt32(Cell("select serial from setting where kind = 1 and str1 = @p0", name));

            Fr_CompanyProfile_Add edit = Pick<Fr_CompanyProfile_Add>(main, Screen<Fr_CompanyProfile>(fs, "naviBand1", "bm_companyProfile"), "link_edit", id);
            Assert.Equal("first", Ui.Find<RichTextBox>(edit, "rich_note").Text);
            Ui.Find<RichTextBox>(edit, "rich_note").Text = "second";
            Save(edit);
            // The edited note replaces the first one in the same row.
            Assert.Equal("second", Cell("select note from setting where serial = @p0", id));
            Ui.Close(main);
        }
    }
}
