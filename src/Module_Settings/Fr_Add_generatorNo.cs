/*
 * Edits the single number-format setting stored as account type 6. Load copies its name and format
 * into the two text boxes, and Save writes them back under the same flag; there is no add mode.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace POS.Module_Settings
{
    public partial class Fr_Add_generatorNo : Form
    {
        SQLDL SQLDL_ = new SQLDL();
        public string indexvaluep;

        public Fr_Add_generatorNo()
        {
            InitializeComponent();
        }

        private void Fr_Add_generatorNo_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void GetData()
        {
            // With no row, the boxes keep their designer defaults, an empty name and "#"; with
            // several rows, the last one wins.
            string cmdtext = "Exec sp_GetAccount_Type 6";
            foreach (DataRow dr in SQLDL_.db_Select_ds_Exc_Query(cmdtext).Tables[0].Rows)

            {

                txt_format_name.Text = (dr["Account_type"]).ToString();
                txt_format.Text = (dr["Account_type2"]).ToString();

            
             }
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            UpdateData();
        }

      

        private void UpdateData()
        {
            string _SQLDate = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            // The flag '6' must match the 6 used by the select, so the form reads and writes the
            // same setting.
            string cmdtext = "exec [sp_Account_Type_UpdateByFlag] '6','" + SqlText(txt_format_name.Text) + "','" + SqlText(txt_format.Text) + "'";
            string strinsert = SQLDL_.db_Execute_exc_Query(cmdtext);


            // A non-null result is taken as success and shows the confirmation.
            if (strinsert != null)
            {
                Messages f = new Messages();
                f.lbmessage.Text = "The Number Format Updated . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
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
