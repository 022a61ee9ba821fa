/*
 * Adds a new machine record or edits an existing one, each holding a name and an ID. A caller that
 * sets indexvalue before the form loads puts it in edit mode: Load reads that row through
 * sp_machines_Select into the two boxes, and Save runs sp_Machines_Update. With indexvalue null,
 * Save runs sp_machines_insert. Save starts disabled and is enabled only while the ID box holds
 * text. After each write a modal Messages dialog reports the result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace POS
{
    public partial class Fr_AddMachines : Form
    {
        #region To Call SQL Transaction Class

        /// <summary>
        /// Key of the machine row to edit, set by the caller before Load. Null means add mode, and
        /// both Load and Save branch on it.
        /// </summary>
        public string indexvalue;
        MDIParent mdiParent;
        App_Code.SQLTrans SQLDL_ = new App_Code.SQLTrans();
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        /// <summary>
        /// One connection per form instance, passed to every SQLTrans call.
        /// </summary>
        SqlConnection dbcon = new SqlConnection(Fr_AddMachines.srConnectionString);
        DataTable dt;

        #endregion
        #region Begin -  Default method for form.
        public Fr_AddMachines()
        {
            InitializeComponent();
        }

        private void txt_machine_id_TextChanged(object sender, EventArgs e)
        {
            // Only the ID box is checked here, so a record can be saved with an empty name.
            if (txt_machine_id.Text == "")
            {
                b_save.Enabled = false;
            }
            else
            {
                b_save.Enabled = true;
            }
        }

        private void Fr_AddMachines_Load(object sender, EventArgs e)
        {
            // In edit mode GetData writes the ID box, which fires TextChanged and so enables Save.
            if (indexvalue !=null)
            {
                GetData();
            }
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            if (indexvalue != null)
            {
                UpdateData();
            }
            else
            {
                SaveData();
            }
        }

        #endregion
         #region Begin - User Method.

        private void GetData()
        {
            // Doubling each single quote keeps the value inside the quoted literal. For example,
            // A'1 becomes 'A''1'.
            string sqlTxt = "sp_machines_Select  '" + indexvalue.Replace("'", "''") + "' ";
            dt = SQLDL_.ExecSQLFillTable(sqlTxt, dbcon);
            // If no row comes back, the boxes stay empty. If several come back, the last row's
            // values remain.
            foreach (DataRow d in dt.Rows)
            {
                // string1 fills the name box and string2 the ID box.
                txt_machine_name.Text = d["string1"].ToString();
                txt_machine_id.Text = d["string2"].ToString();
            }
        }

        private void SaveData()
        {
            string date_Field = System.DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            // The arguments are name, then ID.
            string sqlTxt = "sp_machines_insert '" + txt_machine_name.Text.Replace("'", "''") + "','" + txt_machine_id.Text.Replace("'", "''") + "' ";
            SQLDL_.ExecSQL(sqlTxt, dbcon);

            Messages msg = new Messages();
            msg.lbmessage.Text = "The MAchines Added . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
            msg.flag = 1;
            // Blocks until the user closes the message.
            msg.ShowDialog();

            DialogResult result = msg.DialogResult;
            if (result == DialogResult.OK)
            {
            }
        }
        //update Machines
        private void UpdateData()
        {
            string date_Field = System.DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            // The arguments are key first, then name and ID, with each value escaped like the
            // insert.
            string sqlTxt = "sp_Machines_Update  '" + indexvalue.Replace("'", "''") + "','" + txt_machine_name.Text.Replace("'", "''") + "','" + txt_machine_id.Text.Replace("'", "''") + "' ";
            SQLDL_.ExecSQL(sqlTxt, dbcon);

            Messages msg = new Messages();
            msg.lbmessage.Text = "The MAchines Updated . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
            msg.flag = 1;
            msg.ShowDialog();

            DialogResult result = msg.DialogResult;
            if (result == DialogResult.OK)
            {
            }
        }

        #endregion
    }
}
