using System;
using System.Windows.Forms;

namespace POS
{
    static class Program
    {
        /// <summary>
        /// The main window is the MDI parent; it opens the login form as its first child.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MDIParent());
        }
    }
}
