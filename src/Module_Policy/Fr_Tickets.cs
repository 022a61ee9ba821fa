/*
 * Lists the current work period's orders for this branch in a read-only grid, with the order id
 * stored in the Tag of each cell. The selected order can then be opened in Pos2 or printed through
 * PolicyPrint. Load fills the grid once. Both buttons, and a double-click on a data cell, read the
 * Tag of the first cell in the selected row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using POS.Modulation_Classes;
using POS.Module_POS;

namespace POS.Module_Policy
{
    public partial class Fr_Tickets : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Tickets()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the orders of the open work period; with no open period the list stays empty.
        /// </summary>
        private void Fr_Tickets_Load(object sender, EventArgs e)
        {
            // Only the first returned period is used; its serial goes to the order query together
            // with this branch's id.
            DataSet period = new WorkPeriod_Module().WorkPeriod_Select_ByStates(0);
            if (period.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query("sp_Orders_SelectByWorkPeriod",
                new SqlParameter("@p_work_period_id", period.Tables[0].Rows[0]["serial"].ToString()), new SqlParameter("@p_Depart_id", Variables.branchID));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.Height = 30;
                // The seven values follow the grid's column order: number, date, type, insurer,
                // insurance type, customer, total. The date shows day and month without leading
                // zeros and a 24-hour time.
                foreach (string value in new string[] { dr["Usercode"].ToString(), string.Format("{0:d/M/yyyy HH:mm}", dr["trans_date"]),
                    dr["Ordertype_Name"].ToString(), dr["dealer"].ToString(), dr["transaction"].ToString(), dr["customer_name"].ToString(),
                    dr["total2"].ToString() })
                {
                    DataGridViewCell cell = new DataGridViewTextBoxCell();
                    cell.Value = value;
                    // Every cell carries the order id, so any column could supply it; the buttons
                    // read column 0.
                    cell.Tag = dr["trans_ID"].ToString();
                    row.Cells.Add(cell);
                }
                data_tickets.Rows.Add(row);
            }
        }

        private void b_open_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow selected in data_tickets.SelectedRows)
            {
                Pos2 frm_pos = new Pos2();
                frm_pos.OrderId = selected.Cells[0].Tag.ToString();
                Global.Form_Execute(this, frm_pos);
            }
        }

        private void b_print_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow selected in data_tickets.SelectedRows)
            {
                PolicyPrint frm_print = new PolicyPrint();
                frm_print.trans_serial = selected.Cells[0].Tag.ToString();
                frm_print.indexvalue = "0";
                Global.Form_Execute(this, frm_print);
            }
        }

        private void data_tickets_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes mean a header was double-clicked, and those clicks are ignored;
            // full-row selection makes the clicked row the one that opens.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                b_open_Click(sender, e);
            }
        }
    }
}
