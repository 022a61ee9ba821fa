/*
 * Shows user log entries in a maximized list box: on Load it fills a table from sp_userLog_Select
 * through SQLTrans on a connection built from the string1 setting, then displays the log column
 * with serial as the value.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;
using POS.App_Code;

namespace POS.Module_Users
{
    public partial class Fr_User_Logs : Form
    {
         public Fr_User_Logs()
        {
            InitializeComponent();
        }

        public string indexvalue;
        SqlConnection dbcon = new SqlConnection(srConnectionString);
        SQLTrans SQLDL_ = new SQLTrans();
        private MDIParent mdiParent;
        DataTable dt;




      
        /// <summary>
        /// Static fields are initialized before instance fields, so dbcon's initializer already
        /// sees this connection string.
        /// </summary>
        public static string srConnectionString =  POS.Properties.Settings.Default.string1.ToString();
  
        private void Fr_Users_Logs_Load(object sender, EventArgs e)
        {
            GetUsers();
        }

        private void GetUsers()
        {
            string sql = "sp_userLog_Select -999 ";
            dt = SQLDL_.ExecSQLFillTable(sql, dbcon);
            list_data.DataSource = dt;
            list_data.DisplayMember = "log";
            list_data.ValueMember = "serial";
        }


    }
}
