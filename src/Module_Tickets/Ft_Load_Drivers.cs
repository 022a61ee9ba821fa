/*
 * Lets the user choose which customers are marked pending. On load, all customers from one stored
 * procedure fill a checked list, then those a second procedure reports as pending are checked by
 * name. OK clears the pending mark on every customer, sets it again for each checked one, and
 * closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace POS.Module_Tickets
{
    public partial class Ft_Load_Drivers : Form
    { 
        SQLDL SQLDL_ = new SQLDL();
        public Ft_Load_Drivers()
        {
            InitializeComponent();
        }

        private void Ft_Load_Drivers_Load(object sender, EventArgs e)
        {
            // Binding must come first, since GetSelectData only ticks items already in the list.
            PopulateMenu();
            GetSelectData();
        }
        private void GetSelectData()
        {
            string sqS = "Exec sp_Customers_SelectByPending '1','E' ";
            DataSet dsh = new DataSet();
            dsh = SQLDL_.db_Select_ds_Exc_Query(sqS);


            foreach (DataRow rowc in dsh.Tables[0].Rows)
            {
                for (int i = 0; i < checked_list.Items.Count; i++)
                {
                    string b = checked_list.GetItemText(checked_list.Items[i]).ToString();

                    // Matching is by displayed name, so every list entry sharing a pending
                    // customer's name gets checked.
                    if (b.ToString() == rowc["customer_name"].ToString())
                    {
                        checked_list.SetItemChecked(i, true);
                    }
                }
            }

        }

        private void PopulateMenu()
        {
            string sqS = "Exec sp_GetCustomers_Select '-999','-999','E'";
            DataSet dsh = new DataSet();
            dsh = SQLDL_.db_Select_ds_Exc_Query(sqS);
            checked_list.DataSource = dsh.Tables[0];
            checked_list.DisplayMember = "customer_name";
            checked_list.ValueMember = "customer_id";

        }

        private void bokay_Click(object sender, EventArgs e)
        {
            UpdateData();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void UpdateData()
        {
            // With no customers listed nothing is written; with customers listed but none checked,
            // every pending mark is cleared.
            if (checked_list.Items.Count > 0)
            {
        
                    string sqSa = "exec sp_Customer_UpdateByPendingAll '0'";
                    string stjd = SQLDL_.db_Execute_Query(sqSa);

                    int counter = 0;
                    foreach (DataRowView checkedItem in checked_list.CheckedItems)
                    {

                        // Each checked row is marked by its customer_id, with single quotes
                        // doubled inside the literal.
                        sqSa = "exec sp_Customer_UpdateByPending '" + checkedItem.Row["customer_id"].ToString().Replace("'", "''") + "','1'";
                        string sjd = SQLDL_.db_Execute_Query(sqSa);

                    }

     
            }
        }

    }
}
