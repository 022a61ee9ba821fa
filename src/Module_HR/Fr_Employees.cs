/*
 * Lists records in a grid with a live search, and opens Fr_Add_Employee either blank for a new
 * entry or with indexvaluep set to the chosen row's id. fillDataEmployees clears the grid and
 * rebuilds it from a stored procedure, both on load and on every change of the search text. Each
 * cell is tagged with customer_id, which the edit button and a double-click both read from column
 * 0.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace POS.Module_HR
{
    public partial class Fr_Employees : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Employees()
        {
            InitializeComponent();
        }

        private void Fr_Employees_Load(object sender, EventArgs e)
        {
            fillDataEmployees("-999");
        }

        private void fillDataEmployees(string filter)
        {
            data_emplyees.Rows.Clear();

            // Clearing the search box maps to -999, the same value sent on load, so the initial
            // list comes back.
            if (filter == "")
            {
                filter = "-999";
            }
            // Single quotes in the search text are doubled to stay inside the SQL string literal.
            string query = " exec sp_GetCustomers_Select '-999','" + filter.Replace("'", "''") + "','S' ";
            foreach (DataRow dr in SQLDL_.db_Select_ds_Exc_Query(query).Tables[0].Rows)//rows
            {
                DataGridViewRow row1 = new DataGridViewRow();
                DataGridViewCell cell1 = null;
                
                // Each row's height is set to 60 here, one by one, as the row is built.
                row1.Height = 60;

                cell1 = new DataGridViewTextBoxCell();
                cell1.Value = dr["customer_name"].ToString();
                cell1.Tag = dr["customer_id"].ToString();
                row1.Cells.Add(cell1);

                cell1 = new DataGridViewTextBoxCell();
                cell1.Value = dr["phone"].ToString();
                cell1.Tag = dr["customer_id"].ToString();
                row1.Cells.Add(cell1);

                data_emplyees.Rows.Add(row1);
            }
        }

        private void bnew_employee_Click(object sender, EventArgs e)
        {
            Fr_Add_Employee frmap = new Fr_Add_Employee();
            Global.Form_Execute(this, frmap);
        }

        private void bedit_employee_Click(object sender, EventArgs e)
        {
            // The grid has MultiSelect off and full-row selection, so at most one row is selected
            // and this loop opens at most one form.
            foreach (DataGridViewRow dgr in data_emplyees.SelectedRows)
            {
                Fr_Add_Employee frmap = new Fr_Add_Employee();
                frmap.indexvaluep = dgr.Cells[0].Tag.ToString();
                Global.Form_Execute(this, frmap);
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            fillDataEmployees(txt_search.Text);
        }

        private void data_emplyees_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header gives a row index of -1, and this check skips it.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                string id;
                id = data_emplyees.Rows[e.RowIndex].Cells[0].Tag.ToString();

                Fr_Add_Employee frmap = new Fr_Add_Employee();
                frmap.indexvaluep = id.ToString();
                Global.Form_Execute(this, frmap);
            }
        }

    }
}
