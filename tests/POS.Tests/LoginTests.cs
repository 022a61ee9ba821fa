/*
 * Login and dashboard tests. A seed PIN logs in and fills the Variables globals, a wrong PIN is
 * refused, a module button and logout both write userlog entries, and the connection-string screen
 * shows and saves its setting. LastLog returns the text of the userlog row with the highest
 * serial, so each check reads the entry that the step before it wrote.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace POS.Tests
{
    public class LoginTests
    {
        static string LastLog()
        {
            return Ui.Query("select log from userlog order by serial desc limit 1").Rows[0][0].ToString();
        }

        [Fact]
        public void SeedPinLogsInAndOpensDashboard()
        {
            MDIParent main = Ui.Login();
            Assert.Equal("1", Variables.userID);
            Assert.Equal("1", Variables.branchID);
            Assert.Equal("1", Variables.machineID);
            FrMain dashboard = Ui.Child<FrMain>(main);
            Assert.Equal("Admin", main.lab_login.Text);
            Assert.Contains("Login to The System", LastLog());
            // The dashboard holds a single TableLayoutPanel with 10 child controls.
            Assert.Equal(10, dashboard.Controls.OfType<TableLayoutPanel>().Single().Controls.Count);
            Ui.Close(main);
        }

        [Fact]
        public void WrongPinIsRefused()
        {
            // userID is cleared first, so its staying empty proves the wrong PIN did not log
            // anyone in.
            Variables.userID = "";
            MDIParent main = Ui.Start();
            frm_login login = Ui.Child<frm_login>(main);
            Ui.Find<TextBox>(login, "txt_pin").Text = "99999";
            var shown = Ui.Answer(() => Ui.Click(login, "b_login"));
            Assert.Contains(shown, s => s.Contains("Wrong PIN"));
            Assert.Equal("", Variables.userID);
            Assert.Empty(main.MdiChildren.OfType<FrMain>());
            Ui.Close(main);
        }

        [Fact]
        public void ModuleButtonOpensScreenAndLogsAndMenuComesBack()
        {
            MDIParent main = Ui.Login();
            Ui.Click(Ui.Child<FrMain>(main), "Work Periods");
            Assert.NotNull(Ui.Child<FrWorkPeriods>(main));
            Assert.Contains("Login to  Work Periods", LastLog());
            main.b_menu.PerformClick();
            Assert.NotNull(Ui.Child<FrMain>(main));
            // After the menu button, no FrWorkPeriods child may remain undisposed.
            Assert.DoesNotContain(main.MdiChildren.OfType<FrWorkPeriods>(), f => !f.IsDisposed);
            Ui.Close(main);
        }

        [Fact]
        public void LogoutLogsTheUserAndReturnsToLogin()
        {
            MDIParent main = Ui.Login();
            Ui.Click(Ui.Child<FrMain>(main), "Logout");
            Assert.NotNull(Ui.Child<frm_login>(main));
            Assert.False(main.b_menu.Visible || main.lab_login.Visible);
            // The logout entry is recorded under user 1.
            Assert.Equal("1", Ui.Query("select user_id from userlog order by serial desc limit 1").Rows[0][0].ToString());
            Assert.Contains("Logout From The System", LastLog());
            Ui.Close(main);
        }
    
        [Fact]
        public void ConnectionStringScreenShowsAndSavesTheSetting()
        {
            MDIParent main = Ui.Login();
            Ui.Click(Ui.Child<FrMain>(main), "Manage");
            Fr_Setting setting = Ui.Child<Fr_Setting>(main);
            // The band has to be active for bm_connection_string to be clicked.
            Ui.Find<Guifreaks.NavigationBar.NaviBar>(setting, "naviBar1").ActiveBand = Ui.Find<Guifreaks.NavigationBar.NaviBand>(setting, "naviBand1");
            Ui.Click(setting, "bm_connection_string");
            var screen = Ui.Open<POS.Module_Settings.Fr_ConnectionString>();
            TextBox box = Ui.Find<TextBox>(screen, "txt_connection");
            // The text box shows the saved string1 setting, and saving reports that it was saved.
            Assert.Equal(POS.Properties.Settings.Default.string1, box.Text);
            var shown = Ui.Answer(() => Ui.Click(screen, "b_save"));
            Assert.Contains(shown, s => s.Contains("saved"));
            Ui.Close(main);
        }
    }
}
