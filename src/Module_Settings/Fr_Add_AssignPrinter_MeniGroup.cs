/*
 * Assigns a printer to one menu group. On Load it fills the list with all printers, then selects
 * the one the group already uses; Save sends one update per selected printer. The caller must set
 * indexvaluep to the group key before the form shows, because both the selection query and the
 * update read it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    public partial class Fr_Add_AssignPrinter_MeniGroup : Form
    {
        SQLDL SQLDL_ = new SQLDL();
        /// <summary>
        /// Query and str hold the last update command and its result; only SaveData writes them.
        /// </summary>
        public string indexvaluep,Query,str;

        public Fr_Add_AssignPrinter_MeniGroup()
        {
            InitializeComponent();
        }
        private void Fr_Add_AssignPrinter_MeniGroup_Load(object sender, EventArgs e)
        {
            List_Printer.ClearSelected();
            GetData();
            GetSelectData();
        }
        #region function
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void GetData()
        {
            string cmdtext = "Exec sp_Printers_Select 0";
            // Binding the table makes each item a DataRowView, which SaveData relies on when it
            // reads Printer_id from the row.
            List_Printer.DataSource = SQLDL_.db_Select_ds_Exc_Query(cmdtext).Tables[0];
            List_Printer.DisplayMember = "Printer_Name";
            List_Printer.ValueMember = "Printer_id";
        }
        private void GetSelectData()
        {
            List_Printer.ClearSelected();
            string cmdtext = "Exec sp_Menu_Group_Select '" + SqlText(indexvaluep) + "' ";
            foreach (DataRow dr in SQLDL_.db_Select_ds_Exc_Query(cmdtext).Tables[0].Rows)
            {
                // The list keeps its default single selection, so each assignment replaces the
                // previous one and the final row's printer ends up selected.
                List_Printer.SelectedValue = dr["Printer_id"];
            }
        }
        
        private void SaveData()
        {
            str = null;
            if (List_Printer.Items.Count > 0)
            {
                int size = 0;
                foreach (DataRowView item in List_Printer.SelectedItems)
                {
                    Query = "exec sp_Menu_Group_UpdateByPrinter '" + SqlText(indexvaluep) + "','" + SqlText(item.Row["Printer_id"].ToString()) + "'";
                    str = SQLDL_.db_Execute_exc_Query(Query);
                }
            }

            // When nothing is selected no call runs, and str stays null.
            if (str != null)
            {
                Messages f = new Messages();
                f.lbmessage.Text = "The Printer Menu  Added . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                f.flag = 1;
                f.ShowDialog();
                DialogResult dr = f.DialogResult;
                if (dr == DialogResult.OK)
                {

                }
            }

        }
        #endregion
        #region events

        private void b_save_Click(object sender, EventArgs e)
        {
            SaveData();

        }
       #endregion
    }
}
