/*
 * Adds or edits a menu group's name and note. A null indexvaluep set by the caller means Save
 * inserts a new group; any other value makes Load fetch that group and Save update it. Values are
 * quote-escaped by SqlText and spliced into Exec strings run through SQLDL. A confirmation dialog
 * appears only when the call returns a non-null string.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    public partial class Fr_Add_Menu_Group : Form
    {
        SQLDL SQLDL_ = new SQLDL();
        /// <summary>
        /// Key of the group to edit. Load reads it, so it must be set before the form first shows.
        /// </summary>
        public string indexvaluep;
        public Fr_Add_Menu_Group()
        {
            InitializeComponent();
        }

        private void Fr_Add_Menu_Group_Load(object sender, EventArgs e)
        {
            if(indexvaluep!=null)
            {
            
                GetData();
            }

        }

        /// <summary>
        /// Doubles single quotes so the text stays inside its quoted literal, e.g. it's becomes
        /// it''s.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            if (indexvaluep != null)
            {
                UpdateData();
            }
            else
            {
                SaveData();
            }
              

        }
        private void GetData()
        {
            string cmdtext = "Exec sp_Menu_Group_Select '" + SqlText(indexvaluep) + "'";
            // Each row overwrites both fields, so the last row wins; with no rows the designer
            // default name "0" stays.
            foreach (DataRow dr in SQLDL_.db_Select_ds_Exc_Query(cmdtext).Tables[0].Rows)

            {


                txt_name.Text = (dr["Menu_Group_Name"]).ToString();
                rich_note.Text = (dr["Note"]).ToString();
           }
    
    
   
     }

        private void SaveData()
        {

            
            string _SQLDate = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            // The insert sends name then note; the update sends the same two after the key.
            string cmdtext = "exec sp_Menu_Group_Insert '" + SqlText(txt_name.Text) + "','"+SqlText(rich_note.Text)+"'";
            string strinsert= SQLDL_.db_Execute_exc_Query(cmdtext);
                





                if (strinsert != null)
                {
                    Messages f = new Messages();
                    f.lbmessage.Text = "The MAchines Added . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                    f.flag = 1;
                    f.ShowDialog();
                    DialogResult dr = f.DialogResult;
                    if (dr == DialogResult.OK)
                    {
                    }
                }

        }
        private void UpdateData()
        {

            string _SQLDate = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            string cmdtext = "exec sp_Menu_Group_Update '" + SqlText(indexvaluep) + "','" + SqlText(txt_name.Text) + "','"+SqlText(rich_note.Text)+"'";
            string strinsert = SQLDL_.db_Execute_exc_Query(cmdtext);



            if (strinsert != null)
            {
                Messages f = new Messages();
                f.lbmessage.Text = "The MAchines Updated . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                f.flag = 1;
                f.ShowDialog();
                DialogResult dr = f.DialogResult;
                if (dr == DialogResult.OK)
                {
                }
            }

        }
    }
}
