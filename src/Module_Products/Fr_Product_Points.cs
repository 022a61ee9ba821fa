/*
 * Shows products with their point rates in an editable grid and writes changed rates back.
 * fillDataProduct rebuilds the grid from a name search and stores each Product_id in the Tag of
 * every cell. Typing in the search box reruns the search. Save sends one update per row whose
 * point cell is not empty.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace POS.Module_Products
{
    public partial class Fr_Product_Points : Form
    {
        /// <summary>
        /// Holds the result of the most recent update, which decides whether the confirmation
        /// appears.
        /// </summary>
        public string str;

        SQLDL SQLDL_ = new SQLDL();

        public Fr_Product_Points()
        {
            InitializeComponent();
        }
        private void b_save_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void Fr_Product_Points_Load(object sender, EventArgs e)
        {
            fillDataProduct("");
        }

        private void SaveData()
        {

            foreach (DataGridViewRow row in data_products_price.Rows)
            {
                // Cell 3 is the Point Rate column. A row whose point cell is empty is skipped
                // rather than written.
                if (row.Cells[3].Value.ToString() != "")
                {

                    // The product id comes from the Tag of cell 0, which was set when the row was
                    // built.
                    string query_Acc = "exec sp_Product_Point_Update '" + row.Cells[0].Tag.ToString() + "','" + row.Cells[3].Value.ToString().Replace("'", "''") + "' ";
                    str = SQLDL_.db_Execute_Query(query_Acc);
                }
            }


            // Only the result of the last executed update is checked. For example, of three
            // updates where the first fails, the confirmation still appears if the third succeeds.
            if (str != null)
            {
                Messages f = new Messages();
                f.lbmessage.Text = "The Product Prices Updates . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                f.flag = 1;
                f.ShowDialog();

                if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                }

            }

        }
        private void fillDataProduct(string filter)
        {
            // Clearing first discards any unsaved point edits every time the search text changes.
            data_products_price.Rows.Clear();
            if (filter == "")
            {
                // An empty search is sent as -999 rather than as an empty string.
                filter = "-999";
            }
            string query = " exec sp_Products_SelectByName 0,'" + filter.Replace("'", "''") + "'";

            foreach (DataRow row in SQLDL_.db_Select_ds_Exc_Query(query).Tables[0].Rows)
            {
                DataGridViewRow dtrow = new DataGridViewRow();

                DataGridViewCell cl = null;

                cl = new DataGridViewTextBoxCell(); cl.Value = row["Product_Name"].ToString(); cl.Tag = row["Product_id"].ToString(); dtrow.Cells.Add(cl);
                cl = new DataGridViewTextBoxCell(); cl.Value = row["Menu_Name"].ToString(); cl.Tag = row["Product_id"].ToString(); dtrow.Cells.Add(cl);
                // The third column always shows "Normal" and is not read on save.
                cl = new DataGridViewTextBoxCell(); cl.Value = "Normal"; cl.Tag = row["Product_id"].ToString(); dtrow.Cells.Add(cl);
                cl = new DataGridViewTextBoxCell(); cl.Value = row["point"].ToString(); cl.Tag = row["Product_id"].ToString(); dtrow.Cells.Add(cl);
                data_products_price.Rows.Add(dtrow);


            }

            // Product and Category are locked, while Portion and Point Rate stay editable.
            data_products_price.Columns[0].ReadOnly = true;
            data_products_price.Columns[1].ReadOnly = true;
        }

        private void txt_product_name_TextChanged(object sender, EventArgs e)
        {

            fillDataProduct(txt_product_name.Text);
        }
        

    }
}
