/*
 * Shows customers with their point balances in a grid, narrows the list as the user types, and
 * writes edited point values back through a stored procedure. Form load and every change of the
 * search text call fillData, which clears the grid and rebuilds one row per returned record. Each
 * cell's Tag carries the customer id, so SaveData can address each update without a hidden column.
 * SaveData walks every grid row, and str keeps the result of the last update it ran, which decides
 * whether the confirmation dialog appears.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace POS.Module_Delivery_Center
{
    public partial class Fr_Customers_Points : Form
    {
        SQLDL SQLDL_ = new SQLDL(); 

        public string str;
        public Fr_Customers_Points()
        {
            InitializeComponent();
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void txt_customer_name_TextChanged(object sender, EventArgs e)
        {
            fillData(txt_customer_name.Text);
        }

        private void fillData(string filter)
        {
            data_products_price.Rows.Clear();

            // Empty text becomes the literal -999, so the procedure never receives an empty
            // filter; the load call fillData("") therefore sends -999 as well.
            if (filter == "")
            {
                filter = "-999";
            }
            // Doubling single quotes keeps text such as O'Neil inside the T-SQL string literal as
            // O''Neil.
            string query = " exec sp_Customers_Select_ByPhone '-999','" + filter.Replace("'", "''") + "','C' ";
            foreach (DataRow dr in SQLDL_.db_Select_ds_Exc_Query(query).Tables[0].Rows)//rows
            {
                DataGridViewRow row1 = new DataGridViewRow();
                DataGridViewCell cell1 = null;

                cell1 = new DataGridViewTextBoxCell();
                cell1.Value = dr["customer_name"].ToString();
                // Every cell gets the same customer id as its Tag; SaveData reads it from cell 0.
                cell1.Tag = dr["customer_id"].ToString();
                row1.Cells.Add(cell1);

                cell1 = new DataGridViewTextBoxCell();
                cell1.Value = dr["phone"].ToString();
                cell1.Tag = dr["customer_id"].ToString();
                row1.Cells.Add(cell1);

                cell1 = new DataGridViewTextBoxCell();
                // The Used column always starts at "0" and SaveData never reads it back.
                cell1.Value = "0";
                cell1.Tag = dr["customer_id"].ToString();
                row1.Cells.Add(cell1);

                cell1 = new DataGridViewTextBoxCell();
                cell1.Value = dr["points"].ToString();
                cell1.Tag = dr["customer_id"].ToString();
                row1.Cells.Add(cell1);

                data_products_price.Rows.Add(row1);
            }
            // Only name and phone are locked, and this runs after the rows are built; Used and
            // Points stay editable.
            data_products_price.Columns[0].ReadOnly = true;
            data_products_price.Columns[1].ReadOnly = true;
        }


        private void SaveData()
        {
            // Reset first so that a result left by an earlier save cannot bring up the dialog when
            // nothing is updated this time.
            this.str = null;
            foreach (DataGridViewRow row in data_products_price.Rows)
            {
                // Only the Points column (index 3) is saved; a row whose points text is empty is
                // skipped. A cell the user clears reads back as empty text, so it is skipped too.
                if (row.Cells[3].Value.ToString() != "")
                {
                    // Sends the customer id from the Tag and the edited points text, with both
                    // quote-doubled the same way as in fillData.
                    string query = "exec sp_Customer_Point_Update '" + row.Cells[0].Tag.ToString().Replace("'", "''") + "','" + row.Cells[3].Value.ToString().Replace("'", "''") + "' ";
                    this.str = SQLDL_.db_Execute_Query(query);
                }
            }
            // The message is shown only when at least one update ran and returned non-null; with
            // no qualifying rows str stays null.
            if (this.str != null)
            {
                Messages alert = new Messages();
                alert.lbmessage.Text = "The Custimer Points Updates . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                alert.flag = 1;
                alert.ShowDialog();
                DialogResult result = alert.DialogResult;
                if (result == DialogResult.OK)
                {
                }
            }
        }

        private void Fr_Customers_Points_Load(object sender, EventArgs e)
        {
            fillData("");
        }
    }
}
