/*
 * Shows products in an editable grid and writes edited prices back through a stored procedure.
 * Loading the form and every keystroke in the name box call fillDataProduct, which rebuilds the
 * grid from sp_Products_SelectByName and tags every cell with the product id. The Save button
 * calls SaveData, which reads that id from the first cell and the price from the fourth cell of
 * each row, and sends one update per non-empty price.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace POS
{
    public partial class Fr_Product_Price : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        public string str;
        public Fr_Product_Price()
        {
            InitializeComponent();
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void Fr_Product_Price_Load(object sender, EventArgs e)
        {
            fillDataProduct("");
        }

        private void SaveData()
        {
            // str is reset so the message below reflects only this save; it ends holding the
            // return of the last update sent, and stays null when no row has a price.
            str = null;
            foreach (DataGridViewRow row in data_products_price.Rows)
            {
                if (row.Cells[3].Value.ToString() != "")
                {
                    // Single quotes are doubled so each value stays inside its quoted literal; for
                    // example id 42 and price 12.5 give exec sp_Product_Price_Update '42','12.5' .
                    string query = "exec sp_Product_Price_Update '" + row.Cells[0].Tag.ToString().Replace("'", "''") + "','" + row.Cells[3].Value.ToString().Replace("'", "''") + "' ";
                    str = SQLDL_.db_Execute_exc_Query(query);
                }
            }
            if (str != null)
            {
                Messages frm = new Messages();
                frm.lbmessage.Text = "The Product Prices Updates . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                frm.flag = 1;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {

                }
            }

        }

        private void txt_product_name_TextChanged(object sender, EventArgs e)
        {
            fillDataProduct(txt_product_name.Text);
        }

        private void fillDataProduct(string filter)
        {
            // Rows are cleared first because this runs on every keystroke, and an empty filter is
            // swapped for -999 before the query is built.
            data_products_price.Rows.Clear();
            if (filter == "")
            {
                filter = "-999";
            }
            string query = " exec sp_Products_SelectByName 0,'" + filter.Replace("'", "''") + "'";
            foreach (DataRow row in SQLDL_.db_Select_ds_Exc_Query(query).Tables[0].Rows)
            {
                DataGridViewRow prow = new DataGridViewRow();
                DataGridViewCell cell = null;


                cell = new DataGridViewTextBoxCell();
                cell.Value = row["Product_Name"].ToString();
                cell.Tag = row["Product_id"].ToString();
                prow.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = row["Menu_Name"].ToString();
                cell.Tag = row["Product_id"].ToString();
                prow.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                // The portion cell is always the literal Normal; SaveData reads back only the
                // price cell at index 3.
                cell.Value = "Normal";
                cell.Tag = row["Product_id"].ToString();
                prow.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = row["Price"].ToString();
                cell.Tag = row["Product_id"].ToString();
                prow.Cells.Add(cell);


                data_products_price.Rows.Add(prow);


            }
            // Name and category are locked after each fill, leaving portion and price editable.
            data_products_price.Columns[0].ReadOnly = true;
            data_products_price.Columns[1].ReadOnly = true;
        } 

      

    }
}
