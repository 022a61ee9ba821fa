using System.Linq;
using System.Windows.Forms;

namespace POS
{
    public static class Global
    {
        /// <summary>
        /// Opens form as a child of the MDI parent that holds caller, filling it. A caller hosted in
        /// a tab page has no MdiParent of its own, so the forms around it are searched.
        /// </summary>
        public static void Form_Execute(Form caller, Form form)
        {
            Form host = caller;
            while (host.MdiParent == null && host.Parent != null)
                host = host.Parent.FindForm();
            form.MdiParent = host.MdiParent;
            // Dock Fill already fills the parent; a form designed Maximized would make Mono's MDI
            // layout resize it back and forth for a minute or more before it shows.
            form.WindowState = FormWindowState.Normal;
            form.Dock = DockStyle.Fill;
            form.Show();
            form.BringToFront();
            form.Focus();
        }

        /// <summary>
        /// Hosts form in a new page of tab, as the Manage screen does inline.
        /// </summary>
        public static void Form_Tab_Execute(TabControl tab, Form form, string caption)
        {
            TabPage tabPage = new TabPage();
            form.TopLevel = false;
            form.WindowState = FormWindowState.Normal;
            tabPage.Text = caption;
            tabPage.Name = caption;
            tabPage.Controls.Add(form);
            tab.TabPages.Add(tabPage);
            form.Visible = true;
        }

        /// <summary>
        /// ControlAdded of a hub's tab control: the new page becomes the selected one and the form it
        /// hosts fills it. Under Mono a form shown in a page that is not selected appears as a window
        /// of its own, and a hosted form keeps its designed size. Mono also sizes a Maximized form
        /// to its page as soon as it is added, while the page is still 200x100, which squeezes a
        /// list anchored on all sides to nothing for good; so hosts make the form Normal before
        /// adding it where that happens.
        /// </summary>
        public static void Tab_Page_Added(object sender, ControlEventArgs e)
        {
            foreach (Form form in e.Control.Controls.OfType<Form>())
            {
                form.WindowState = FormWindowState.Normal;
                form.Dock = DockStyle.Fill;
            }
            ((TabControl)sender).SelectedTab = (TabPage)e.Control;
        }
    }
}
