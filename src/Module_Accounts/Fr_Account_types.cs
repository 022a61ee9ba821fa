using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS.Module_Accounts
{
    /// <summary>
    /// Lists the account types of every group (5 price duration, 6 number format, 7 account rule,
    /// 10 paid filter) as "group: id. name".
    /// </summary>
    public partial class Fr_Account_types : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Account_types()
        {
            InitializeComponent();
        }

        private void Fr_Account_types_Load(object sender, EventArgs e)
        {
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query("sp_GetAccount_Type", new SqlParameter("@p_flag", "-999"));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                list_account_types.Items.Add(dr["Flag"] + ": " + dr["Account_type_id"] + ". " + dr["Account_type"]);
            }
        }
    }
}
