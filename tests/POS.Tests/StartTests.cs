/*
 * Checks that starting the program opens an MDI main window with exactly one login form.
 */
using System.Linq;
using Xunit;

namespace POS.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsMainWindowWithLogin()
        {
            MDIParent main = Ui.Start();
            Assert.True(main.IsMdiContainer);
            Assert.Single(main.MdiChildren.OfType<frm_login>());
            Ui.Close(main);
        }
    }
}
