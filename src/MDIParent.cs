using System;
using System.Windows.Forms;

namespace POS
{
    /// <summary>
    /// The main window: every screen opens inside it as an MDI child, the login first.
    /// </summary>
    public partial class MDIParent : Form
    {
        public MDIParent()
        {
            InitializeComponent();
        }

        private void MDIParent_Load(object sender, EventArgs e)
        {
            frm_login form = new frm_login();
            form.MdiParent = this;
            form.Dock = DockStyle.Fill;
            form.Show();
        }

        /// <summary>
        /// Closes the module screens and brings the dashboard back.
        /// </summary>
        private void b_menu_Click(object sender, EventArgs e)
        {
            foreach (Form child in MdiChildren)
                child.Close();
            FrMain form = new FrMain(this);
            form.MdiParent = this;
            form.Dock = DockStyle.Fill;
            form.Show();
        }
    }
}
