/*
 * Reads and writes one transaction-type record through stored procedures. On load the tax-kind
 * list starts at its first entry, and when indexvalue is set the record's fields are read back
 * into the boxes. Save sends one shared field set, either as an update keyed by indexvalue or as
 * an insert, then shows a modal message. The tax kind is stored in cc3 as the list position: 0 is
 * Select, 1 is % and 2 is LE.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS
{
    /// <summary>
    /// Adds or edits a transaction type (a package or a dealer) under group cc1. A null indexvalue
    /// means add; otherwise it holds the trans_id being edited.
    /// </summary>
    public partial class Fr_Package_Add : Form
    {
        public string cc1;
        public string indexvalue;
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Package_Add()
        {
            InitializeComponent();
        }

        private void Fr_Package_Add_Load(object sender, EventArgs e)
        {
            // Reset before GetData so that a new record starts on Select; an edited record then
            // overwrites it.
            comb_COM.SelectedIndex = 0;
            if (indexvalue != null)
            {
                GetData();
            }
        }

        private void GetData()
        {
            foreach (DataRow dr in SQLDL_.db_Select_ds_Exc_Query("sp_transactiontype_Select", new SqlParameter("@p_trans_id", indexvalue)).Tables[0].Rows)
            {
                txt_usercode.Text = dr["string2"].ToString();
                txt_name.Text = dr["string1"].ToString();
                txt_taxe.Text = dr["money1"].ToString();
                // cc3 holds the list position saved by b_save_Click, so a stored value outside 0
                // to 2 makes SelectedIndex throw. If several rows come back, the last row's values
                // stay.
                comb_COM.SelectedIndex = Convert.ToInt16(dr["cc3"]);
            }
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            // The same values as Fr_transaction_type_Add sends, plus the group.
            SqlParameter[] values =
            {
                new SqlParameter("@p_string1", txt_name.Text),
                new SqlParameter("@p_string2", txt_usercode.Text),
                new SqlParameter("@p_money1", txt_taxe.Text),
                new SqlParameter("@p_string3", ""),
                new SqlParameter("@p_string4", ""),
                new SqlParameter("@p_cc2", "0"),
                new SqlParameter("@p_cc4", "0"),
                new SqlParameter("@p_cc3", comb_COM.SelectedIndex.ToString()),
                new SqlParameter("@p_status", "1"),
                new SqlParameter("@p_cc1", cc1 ?? "0")
            };
            string text;
            if (indexvalue != null)
            {
                // The update takes the key first and then the ten shared values, so update[0] is
                // @p_trans_id and values fill indexes 1 to 10.
                SqlParameter[] update = new SqlParameter[values.Length + 1];
                update[0] = new SqlParameter("@p_trans_id", indexvalue);
                values.CopyTo(update, 1);
                SQLDL_.db_Execute_Query("sp_transactiontype_Update", update);
                text = "Package Updated";
            }
            else
            {
                SQLDL_.db_Execute_exc_Query("sp_transactiontype_insert", values);
                text = "Package Saved";
            }

            Messages msg = new Messages();
            // After an insert, for example, the label starts with "The Package Saved ." and
            // continues over three more lines.
            msg.lbmessage.Text = "The " + text + " . \r\n" +
                "Visit Reports Section And  \r\n" + "Create Work Period" + " \r\n" + "Reports";
            msg.flag = 1;
            msg.ShowDialog();
        }
    }
}
