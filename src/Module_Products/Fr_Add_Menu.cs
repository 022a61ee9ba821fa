/*
 * Adds or edits one menu record through stored procedures, and indexvaluep decides the mode: null
 * means a new menu, and any other value is the id of an existing one. In edit mode, Load calls
 * GetData, which fills the name, the note and both checkboxes from the returned row. The Save
 * button then sends either an insert or an update built from the same four inputs. A non-null
 * result from the data layer counts as success and brings up a modal confirmation dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace POS.Module_Products
{
    public partial class Fr_Add_Menu : Form
    {
        /// <summary>
        /// Id of the menu being edited. The caller must set it before the form loads, because Load
        /// reads it once to decide whether to fetch data.
        /// </summary>
        public string indexvaluep;
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Add_Menu()
        {
            InitializeComponent();
        }

        private void Fr_Add_Menu_Load(object sender, EventArgs e)
        {
            if (indexvaluep != null)
            {
                GetData();
            }
        }

        private void GetData()
        {
            string str = @"Exec sp_Menus_Select '" + indexvaluep + "'";
            // If the procedure returns several rows, each one overwrites the controls, so the
            // values of the last row remain.
            foreach (DataRow row in SQLDL_.db_Select_ds_Exc_Query(str).Tables[0].Rows)
            {
                // In add mode this line never runs, so the name box keeps its designer default
                // text.
                txt_name.Text = row["Menu_Name"].ToString();
                rich_note.Text = row["note"].ToString();

                // Status and Flag come back as text, and only the exact value "1" checks a box.
                // The boxes start unchecked, so any other value leaves them clear.
                if (row["Status"].ToString() == "1")
                {
                    check_d.Checked = true;
                }
                if (row["Flag"].ToString() == "1")
                {
                    chk_flag.Checked = true;
                }



            }
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            // This is the same null test as in Load, so a form opened for editing always updates
            // and never inserts.
            if (indexvaluep != null)
            {
                UpdateData();
            }
            else
            {
                SaveData();
            }

        }

        private void SaveData()
        {

            // Each checkbox is stored as 1 when checked and 0 otherwise. For example, Disable
            // ticked and receipt name unticked sends '1','0'.
            int status = 0;
            if (check_d.Checked)
            {
                status = 1;
            }
            else
            {
                status = 0;
            }

            int flag = 0;
            if (chk_flag.Checked)
            {
                flag = 1; 
            }
            else
            {
                flag =0; 
            }

            string lastdate = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");

            // Single quotes in the typed text are doubled to keep the literal intact. For example,
            // Chef's Special is sent as Chef''s Special.
            string query = @"exec sp_Menus_Insert '" + txt_name.Text.Replace("'", "''") + "','" + rich_note.Text.ToString().Replace("'", "''") + "','" + status + "','" + flag + "'  ";
            string result = SQLDL_.db_Execute_exc_Query(query);
            if (result != null)
            {
                Messages f = new Messages();
                f.lbmessage.Text = "The Menu Saved . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                f.flag = 1;
                f.ShowDialog();

                if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                }
                f.Dispose();

            }
        }
        private void UpdateData()
        {

            int status = 0;
            if (check_d.Checked)
            {
                status = 1;
            }
            else
            {
                status = 0;
            }

            int flag = 0;
            if (chk_flag.Checked)
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }

            string lastdate = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");

            // The id goes first, followed by name, note, status and flag in the same order as the
            // insert.
            string query = @"exec sp_Menus_Update  '" + indexvaluep + "','" + txt_name.Text.Replace("'", "''") + "','" + rich_note.Text.ToString().Replace("'", "''") + "','" + status + "','" + flag + "'  ";
            string result = SQLDL_.db_Execute_exc_Query(query);
            if (result != null)
            {
                Messages f = new Messages();
                f.lbmessage.Text = "The Menu  Updated . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                f.flag = 1;
                f.ShowDialog();

                if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                }
                f.Dispose();

            }
        }
    }
}
