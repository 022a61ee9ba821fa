/*
 * Adds or edits a company profile kept in the settings procedures. A null indexvalue means Save
 * inserts; any other value makes Load fetch that profile and Save update it. Commands run through
 * SQLTrans on this form's own SqlConnection, built from the string1 application setting. The
 * confirmation dialog follows each call without checking a result.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using POS.App_Code;
using POS.Properties;

namespace POS.Module_Settings
{
    public partial class Fr_CompanyProfile_Add : Form
    {
        public string indexvalue;
        MDIParent mdiParent;
        /// <summary>
        /// Static, so it is set before any instance field initializer builds dbcon from it.
        /// </summary>
        public static string srConnectionString = (Settings.Default.string1).ToString();
        SqlConnection dbcon = new SqlConnection(srConnectionString);
        SQLTrans SQLDL_ = new SQLTrans();

        DataTable dt;
       

        public Fr_CompanyProfile_Add()
        {
          
            InitializeComponent();
        }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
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


        private void GetData()
        {
            // The command starts with the procedure name and no EXEC, which T-SQL accepts because
            // it is the first statement of the batch; the trailing 1 is passed after the key.
            string cmdtext = "sp_setting_Select  '" + SqlText(indexvalue) + "',1 ";

            dt = SQLDL_.ExecSQLFillTable(cmdtext, dbcon);
            foreach (DataRow dr in dt.Rows)

            {

                


                // The name comes from the string1 column and the note from note; the last row
                // wins.
                txt_name.Text = (dr["string1"]).ToString();

                rich_note.Text = (dr["note"]).ToString();




           }
    
    
   
     }

        private void SaveData()
        {

            
            string _SQLDate = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            string cmdtext;

            // Arguments in order: name, five empty strings, note, one more empty string, then 1.
            // The update keeps this order and puts the key before the final 1.
            cmdtext = "sp_setting_insert  '" + SqlText(txt_name.Text) + "' ,'','','','','',";
            cmdtext = cmdtext + "'" + SqlText(rich_note.Text) + "','', ";

            cmdtext = cmdtext + "1";

            // The dialog below appears whenever ExecSQL returns without throwing.
            SQLDL_.ExecSQL(cmdtext, dbcon);
                    Messages f = new Messages();
                    f.lbmessage.Text = "The  Company Profile Saved . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";

                    f.flag = 1;
                    f.ShowDialog();
                    DialogResult dr = f.DialogResult;
                    if (dr == DialogResult.OK)
                    {
                    }

        }
        private void UpdateData()
        {

            string _SQLDate = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            string cmdtext;

            cmdtext="sp_setting_Update  '" + SqlText(txt_name.Text) + "','','','','','',";
            cmdtext=cmdtext+"'" + SqlText(rich_note.Text) + "','', ";
         
            cmdtext=cmdtext+"'"+SqlText(indexvalue)+"',1";

         
            SQLDL_.ExecSQL(cmdtext, dbcon);
                Messages f = new Messages();
                f.lbmessage.Text = "The Company Profile Updated . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";

                f.flag = 1;
                f.ShowDialog();
                DialogResult dr = f.DialogResult;
                if (dr == DialogResult.OK)
                {
                }

            }

        private void Fr_Add_CompanyProfile_Load(object sender, EventArgs e)
        {
            if(indexvalue!=null)
            {
            
                GetData();
            }


        }
    }
}
