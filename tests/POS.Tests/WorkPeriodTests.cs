/*
 * Tests the work-period screens and module against the shared database. Each test sets its state
 * through one static WorkPeriod_Module, logs in through Ui to get the MDI parent, and opens the
 * Work Periods list from the main form. It then clicks buttons, reading any message texts through
 * Ui.Answer, and checks the workperiod row found by its string1 name. Each period-specific test
 * ends whatever period is open before inserting its own, so no test relies on the order the tests
 * run in.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using POS.Modulation_Classes;
using POS.Module_EndWork;
using Xunit;

namespace POS.Tests
{
    public class WorkPeriodTests
    {
        public WorkPeriodTests()
        {
            // Forces Ui's static constructor to run before any test body uses Ui.
            RuntimeHelpers.RunClassConstructor(typeof(Ui).TypeHandle);
        }

        /// <summary>
        /// One instance shared by every test, so all module calls act on the same database.
        /// </summary>
        static readonly WorkPeriod_Module Module = new WorkPeriod_Module();

        /// <summary>
        /// Shifts the current time by minutes and formats it the way the module is given dates, so
        /// Clock(-90) is ninety minutes ago.
        /// </summary>
        static string Clock(int minutes = 0) => DateTime.Now.AddMinutes(minutes).ToString("dd-MM-yyyy HH:mm:ss");

        /// <summary>
        /// The tick suffix keeps names from earlier runs from matching, so lookups with Single find
        /// only this test's row.
        /// </summary>
        static string Unique(string text) => text + " " + DateTime.Now.Ticks;

        /// <summary>Ends any open period, then starts one named name through the module.</summary>
        static void OnlyOpen(string name, int minutesAgo = 0)
        {
            // The update with empty text ends the period that is open, so the insert below leaves
            // the new one as the open period.
            Module.Workperiod_Update(Clock(), "");
            // Backdating the start by minutesAgo gives the elapsed-minutes label a known value to
            // check.
            Module.Workperiod_insert(Clock(-minutesAgo), name);
        }

        static FrWorkPeriods WorkPeriods(MDIParent main)
        {
            // The list is opened the way a user does it, then found among the MDI parent's
            // children.
            Ui.Click(Ui.Child<FrMain>(main), "Work Periods");
            return Ui.Child<FrWorkPeriods>(main);
        }

        /// <summary>The list's entry of the period named name.</summary>
        static object Entry(FrWorkPeriods list, string name) =>
            Ui.Find<ListBox>(list, "list_work").Items.Cast<object>().Single(i => i.ToString().StartsWith(name + "."));

        /// <summary>Selects the period named name in the list, as a click on it does.</summary>
        static void Select(FrWorkPeriods list, string name) => Ui.Find<ListBox>(list, "list_work").SelectedItem = Entry(list, name);

        /// <summary>
        /// Single throws unless exactly one row has this name, which the Unique names make hold.
        /// </summary>
        static DataRow Period(string name) => Ui.Query("SELECT * FROM workperiod WHERE string1 = @p0", name).Rows.Cast<DataRow>().Single();

        [Fact]
        public void ListShowsTheOpenPeriodWithItsStartAndMinutes()
        {
            string name = Unique("Morning");
            OnlyOpen(name, 90);
            MDIParent main = Ui.Login();
            FrWorkPeriods list = WorkPeriods(main);
            Assert.NotNull(Entry(list, name));
            // With a period open, Start is disabled and End is enabled.
            Assert.False(Ui.Find<Button>(list, "bswp").Enabled);
            Assert.True(Ui.Find<Button>(list, "bewp").Enabled);
            DateTime start = (DateTime)Period(name)["date1"];
            // The date label uses DateTime's default ToString, and the time label uses HH:mm:ss.
            Assert.Equal(start.ToString(), Ui.Find<Label>(list, "lbdwp").Text);
            Assert.Equal(start.ToString("HH:mm:ss"), Ui.Find<Label>(list, "ltdwp").Text);
            string minutes = Ui.Find<Label>(list, "ltwp").Text;
            Assert.EndsWith("  (minutes)", minutes);
            // The label reads like "90  (minutes)"; the range 90 to 95 allows for the time that
            // passes between the insert and the read.
            Assert.InRange(int.Parse(minutes.Split(' ')[0]), 90, 95);
            Ui.Close(main);
        }

        [Fact]
        public void StartWorkPeriodShowsItOpenInTheList()
        {
            // Ends any open period so that Start is enabled.
            Module.Workperiod_Update(Clock(), "");
            MDIParent main = Ui.Login();
            FrWorkPeriods list = WorkPeriods(main);
            Assert.True(Ui.Find<Button>(list, "bswp").Enabled);
            Assert.False(Ui.Find<Button>(list, "bewp").Enabled);
            Ui.Click(list, "bswp");
            Fr_StartWork start = Ui.Child<Fr_StartWork>(main);
            string name = Unique("Evening");
            Ui.Find<TextBox>(start, "txt_descript").Text = name;
            // Ui.Answer gathers the message texts shown during the click, and one of them confirms
            // the insert.
            Assert.Contains(Ui.Answer(() => Ui.Click(start, "bsw")), t => t.Contains("Work Period has been Inserted."));
            list = Ui.Child<FrWorkPeriods>(main);
            Assert.NotNull(Entry(list, name));
            Assert.False(Ui.Find<Button>(list, "bswp").Enabled);
            Assert.True(Ui.Find<Button>(list, "bewp").Enabled);
            // A states value of 0 marks the new period as open.
            Assert.Equal(0, Convert.ToInt32(Period(name)["states"]));
            Ui.Close(main);
        }

        [Fact]
        public void CancelStartReturnsWithoutAPeriod()
        {
            Module.Workperiod_Update(Clock(), "");
            // Comparing row counts before and after cancelling shows that Cancel inserts nothing.
            int before = Ui.Query("SELECT * FROM workperiod").Rows.Count;
            MDIParent main = Ui.Login();
            Ui.Click(WorkPeriods(main), "bswp");
            Ui.Click(Ui.Child<Fr_StartWork>(main), "b_cancel");
            Assert.True(Ui.Find<Button>(Ui.Child<FrWorkPeriods>(main), "bswp").Enabled);
            Assert.Equal(before, Ui.Query("SELECT * FROM workperiod").Rows.Count);
            Ui.Close(main);
        }

        [Fact]
        public void EndWorkPeriodClosesItAndEnablesStart()
        {
            string name = Unique("Day");
            OnlyOpen(name);
            MDIParent main = Ui.Login();
            FrWorkPeriods list = WorkPeriods(main);
            Select(list, name);
            Ui.Click(list, "bewp");
            Fr_EndWork end = Ui.Child<Fr_EndWork>(main);
            Assert.Equal(name, Ui.Find<Label>(end, "lb_name").Text);
            Ui.Find<TextBox>(end, "txt_descript").Text = "cash counted";
            Assert.Contains(Ui.Answer(() => Ui.Click(end, "bew")), t => t.Contains("Work Period has been Ended."));
            list = Ui.Child<FrWorkPeriods>(main);
            DataRow row = Period(name);
            // Ending sets states to 1, stores the end description in string2, and the list entry
            // ends with the end date.
            Assert.Equal(1, Convert.ToInt32(row["states"]));
            Assert.Equal("cash counted", row["string2"]);
            Assert.EndsWith(row["date2"].ToString(), Entry(list, name).ToString());
            Assert.True(Ui.Find<Button>(list, "bswp").Enabled);
            Assert.False(Ui.Find<Button>(list, "bewp").Enabled);
            Ui.Close(main);
        }

        [Fact]
        public void EndingWithNoOpenPeriodSaysSoAndChangesNothing()
        {
            string name = Unique("Night");
            OnlyOpen(name);
            MDIParent main = Ui.Login();
            FrWorkPeriods list = WorkPeriods(main);
            Select(list, name);
            Ui.Click(list, "bewp");
            Fr_EndWork end = Ui.Child<Fr_EndWork>(main);
            // Ending the period through the module while the end form is open makes it already
            // closed when bew is clicked.
            Module.Workperiod_Update(Clock(), "closed on another till");
            Assert.Contains(Ui.Answer(() => Ui.Click(end, "bew")), t => t.Contains("There is no open work period to end."));
            // string2 keeps the module's text, so the form's click wrote nothing, and Assert.Same
            // shows the end form stays open.
            Assert.Equal("closed on another till", Period(name)["string2"]);
            Assert.Same(end, Ui.Child<Fr_EndWork>(main));
            Ui.Close(main);
        }

        [Fact]
        public void EndingAPeriodThatIsNotTheOpenOneSaysSo()
        {
            string closed = Unique("Closed");
            // The second OnlyOpen call ends this period, so it is listed but is no longer the open
            // one.
            OnlyOpen(closed);
            string open = Unique("Open");
            OnlyOpen(open);
            MDIParent main = Ui.Login();
            FrWorkPeriods list = WorkPeriods(main);
            Select(list, closed);
            Ui.Click(list, "bewp");
            Assert.Contains(Ui.Answer(() => Ui.Click(Ui.Child<Fr_EndWork>(main), "bew")), t => t.Contains("This work period is not the open one."));
            // The period that is really open stays at states 0.
            Assert.Equal(0, Convert.ToInt32(Period(open)["states"]));
            Ui.Close(main);
        }

        [Fact]
        public void ReportButtonsFollowTheUsersRole()
        {
            MDIParent main = Ui.Login();
            // The default login sees the sales report button enabled.
            Assert.True(Ui.Find<Button>(WorkPeriods(main), "bsalesprint").Enabled);
            Ui.Close(main);

            // The cashier user is created only once per database; later runs reuse it.
            if (Ui.Query("SELECT * FROM users WHERE string1 = '5678'").Rows.Count == 0)
            {
                Ui.Query("INSERT INTO roles (string1, is_admin) VALUES ('Cashier', 0)");
                // The user's cc1 points at the newest role serial, which is the Cashier role
                // inserted just above with is_admin 0.
                Ui.Query("INSERT INTO users (string1, string2, cc1) SELECT '5678', 'Cashier', MAX(serial) FROM roles");
                // Links the new user to machine 1.
                Ui.Query("INSERT INTO machine_users (user_id, Machine_id) SELECT user_id, 1 FROM users WHERE string1 = '5678'");
            }
            main = Ui.Login("5678");
            FrWorkPeriods list = WorkPeriods(main);
            // Logged in as that cashier, both report buttons are disabled.
            Assert.False(Ui.Find<Button>(list, "bsalesprint").Enabled);
            Assert.False(Ui.Find<Button>(list, "bproductprint").Enabled);
            Ui.Close(main);
        }

        [Fact]
        public void ModuleSelectsPeriodsByStateAndAll()
        {
            string name = Unique("Module");
            OnlyOpen(name);
            // WorkPeriod_Select_ByStates(0) returns only open periods, so the single row is the
            // one just inserted.
            DataTable open = Module.WorkPeriod_Select_ByStates(0).Tables[0];
            Assert.Equal(name, open.Rows.Cast<DataRow>().Single()["string1"]);
            Module.Workperiod_Update(Clock(), "done");
            // After the update, no open period remains.
            Assert.Empty(Module.WorkPeriod_Select_ByStates(0).Tables[0].Rows);
            DataTable all = Module.WorkPeriod_Select_All().Tables[0];
            // WorkPeriod_Select_All still returns the ended period, with the update's text in
            // string2.
            Assert.Equal("done", all.Rows.Cast<DataRow>().Single(r => r["string1"].ToString() == name)["string2"]);
        }
    }
}
