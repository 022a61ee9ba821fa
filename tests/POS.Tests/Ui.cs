using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace POS.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does: opens the main window, finds controls by name,
    /// clicks them, answers the modal dialogs they raise, and reads the database to check.
    /// </summary>
    public static class Ui
    {
        static Ui()
        {
            // A user.config saved by an earlier run must not redirect the tests.
            POS.Properties.Settings.Default.string1 = Environment.GetEnvironmentVariable("POS_CONNECTION")
                ?? (string)POS.Properties.Settings.Default.Properties["string1"].DefaultValue;
        }

        /// <summary>The main window as Program.Main opens it, with the login shown.</summary>
        public static MDIParent Start()
        {
            MDIParent main = new MDIParent();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Starts the program and logs in with the seed PIN; returns the main window on the dashboard.</summary>
        public static MDIParent Login(string pin = "1234")
        {
            MDIParent main = Start();
            Form login = Child<frm_login>(main);
            Find<TextBox>(login, "txt_pin").Text = pin;
            Click(login, "b_login");
            return main;
        }

        public static T Child<T>(MDIParent main) where T : Form
        {
            Application.DoEvents();
            return main.MdiChildren.OfType<T>().Last(f => !f.IsDisposed);
        }

        /// <summary>The open form of type T, wherever it is hosted (MDI child, tab page or top level).</summary>
        public static T Open<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last(f => !f.IsDisposed);
        }

        /// <summary>The form of the tab that hub's tabControl1 shows (the one its last button opened).</summary>
        public static T Tab<T>(Form hub) where T : Form
        {
            TabControl tabs = Find<TabControl>(hub, "tabControl1");
            Application.DoEvents();
            return tabs.SelectedTab.Controls.OfType<T>().Single();
        }

        /// <summary>Calls the control's protected On... method as the user's input does, e.g. OnMouseClick.</summary>
        public static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
            Application.DoEvents();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            Control found = root.Controls.Find(name, true).FirstOrDefault();
            if (found == null)
            {
                FieldInfo field = root.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                found = field?.GetValue(root) as Control;
            }
            Assert.True(found != null, name + " not found on " + root.Name);
            return (T)found;
        }

        public static void Click(Control root, string name)
        {
            Control control = Find<Control>(root, name);
            if (control is Button button)
                button.PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Runs act and answers every modal dialog it opens with answer; returns the texts the
        /// dialogs showed.
        /// </summary>
        public static List<string> Answer(Action act, DialogResult answer = DialogResult.OK)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Mono's MessageBox draws its text itself and keeps it in a field.
                    object text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);
                    shown.Add(f.Text + ": " + text + string.Join(" ", Texts(f)));
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            try { act(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        static IEnumerable<string> Texts(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child is Label || child is TextBox) yield return child.Text;
                foreach (string t in Texts(child)) yield return t;
            }
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(POS.Properties.Settings.Default.string1))
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                DataTable table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

        public static void Close(Form main)
        {
            main.Close();
            main.Dispose();
            Application.DoEvents();
        }
    }
}
