/*
 * Loads the gateway's settings row into four text boxes and writes them back on save. GetData
 * fills the boxes and records the row's serial. b_save_Click updates that row when a serial was
 * found and otherwise inserts a new one, then reloads to pick up the new serial.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    /// <summary>
    /// Shows and edits the SMS gateway's settings, kept in the setting row of kind 2 (string1
    /// address, string2 user, string3 password, string4 sender). Nothing sends messages.
    /// </summary>
    public partial class Fr_SMS_Getway : Form
    {
        SQLDL SQLDL_ = new SQLDL();
        /// <summary>
        /// Null until a settings row has been read, and it decides between insert and update on
        /// save.
        /// </summary>
        string serial;

        public Fr_SMS_Getway()
        {
            InitializeComponent();
        }

        private void Fr_SMS_Getway_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void GetData()
        {
            // With several rows, the last one's values remain; with none, the boxes and serial
            // stay as they were.
            foreach (DataRow dr in SQLDL_.db_Select_ds_Exc_Query("sp_setting_Select", new SqlParameter("@p_serial", "-999"), new SqlParameter("@p_kind", "2")).Tables[0].Rows)
            {
                serial = dr["serial"].ToString();
                txt_address.Text = dr["string1"].ToString();
                txt_user.Text = dr["string2"].ToString();
                txt_password.Text = dr["string3"].ToString();
                txt_sender.Text = dr["string4"].ToString();
            }
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            SqlParameter[] values =
            {
                new SqlParameter("@p_s1", txt_address.Text),
                new SqlParameter("@p_s2", txt_user.Text),
                new SqlParameter("@p_s3", txt_password.Text),
                new SqlParameter("@p_s4", txt_sender.Text),
                new SqlParameter("@p_s5", ""),
                new SqlParameter("@p_s6", ""),
                new SqlParameter("@p_note", ""),
                new SqlParameter("@p_s7", ""),
                new SqlParameter("@p_kind", "2")
            };
            if (serial != null)
            {
                // The update takes the same nine values plus @p_serial, so the array grows by one:
                // indexes 0 to 8 are copied and @p_serial goes in at 9.
                SqlParameter[] update = new SqlParameter[values.Length + 1];
                values.CopyTo(update, 0);
                update[values.Length] = new SqlParameter("@p_serial", serial);
                SQLDL_.db_Execute_Query("sp_setting_Update", update);
            }
            else
            {
                SQLDL_.db_Execute_Query("sp_setting_insert", values);
                // Reloading after the insert sets serial, so a second click on Save updates the
                // new row rather than inserting another.
                GetData();
            }
            Messages message = new Messages();
            message.lbmessage.Text = "The SMS gateway settings have been saved.";
            message.flag = 1;
            message.ShowDialog();
        }
    }
}
