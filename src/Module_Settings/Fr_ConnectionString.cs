/*
 * Shows the saved user setting string1 in a text box when the form loads, writes the edited text
 * back on Save, and then shows a confirmation dialog.
 */
using System;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    /// <summary>
    /// Shows and edits the connection string the program uses (the user setting string1).
    /// </summary>
    public partial class Fr_ConnectionString : Form
    {
        public Fr_ConnectionString()
        {
            InitializeComponent();
        }

        private void Fr_ConnectionString_Load(object sender, EventArgs e)
        {
            txt_connection.Text = Properties.Settings.Default.string1;
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.string1 = txt_connection.Text;
            // Without this call the new value stays only in memory and is not persisted when the
            // program exits.
            Properties.Settings.Default.Save();
            Messages message = new Messages();
            message.lbmessage.Text = "The connection string has been saved.";
            message.flag = 1;
            message.ShowDialog();
        }
    }
}
