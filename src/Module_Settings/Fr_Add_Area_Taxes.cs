/*
 * Edits one area tax record through stored procedures. The caller sets indexvaluep before showing
 * the form: null means a new record, and any other value makes Load fetch that record and Save
 * update it. Text values are quote-escaped by SqlText and spliced into Exec strings run through
 * SQLDL. The combo box maps the tax type between "%" or "LE" on screen and "1" or "2" in the
 * database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    public partial class Fr_Add_Area_Taxes : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        /// <summary>
        /// Key of the record being edited. Load reads it, so it must be assigned before the form
        /// first shows.
        /// </summary>
        public string indexvaluep;

        public Fr_Add_Area_Taxes()
        {
            InitializeComponent();
        }  
          
        
        private void Fr_Add_Area_Taxes_Load(object sender, EventArgs e)
        {
            if(indexvaluep!=null)
            {
                GetData();
             }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted T-SQL literal, e.g.
        /// O'Hara becomes O''Hara; null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void GetData()
        {
            string cmdtext = "Exec sp_Area_Taxes_Select '" + SqlText(indexvaluep) + "'";

            // Each returned row overwrites the fields, so the last row wins; with no rows the
            // designer defaults stay.
            foreach (DataRow dr in SQLDL_.db_Select_ds_Exc_Query(cmdtext).Tables[0].Rows)

            {



                txt_name.Text = (dr["Area_name"]).ToString();

                txt_taxe.Text = (dr["Taxes"]).ToString();

                rich_note.Text = (dr["note"]).ToString();




                // A stored type other than "1" or "2" leaves the combo box unchanged.
                if ((dr["Texes_Type"]).ToString() == "1")
                {

                    comb_COM.Text = "%";
                }

                else if ((dr["Texes_Type"]).ToString() == "2")
                {

                    comb_COM.Text = "LE";
                }


           }
    
    
   
     }

        private void b_save_Click(object sender, EventArgs e)
        {

            if (indexvaluep != null)
            {
                UpdateData();
            }
            else
            {
                SaveData();
            }
              

        }

        private void SaveData()
        {

            string _comp = "0";
            // The combo box is a drop-down list, so with nothing chosen its Text is empty and the
            // record is saved as type "2".
            if (comb_COM.Text == "%")
            {

                _comp = "1";
            }

            else
            {

                _comp = "2";
            }
            string _SQLDate = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            string cmdtext = "exec sp_Area_Taxes_insert '" + SqlText(txt_name.Text) + "','" + SqlText(txt_taxe.Text.ToString()) + "','" + SqlText(rich_note.Text.ToString()) + "','" + _comp + "'";
            string strinsert = SQLDL_.db_Execute_exc_Query(cmdtext);





            // The confirmation dialog appears only when the call returns a non-null string.
            if (strinsert != null)
            {
                Messages f = new Messages();
                f.lbmessage.Text = "The Area Taxes Saved . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                f.flag = 1;
                f.ShowDialog();
                DialogResult dr = f.DialogResult;
                f.Dispose();
                if (dr == DialogResult.OK)
                {
                }
            }

        }
        private void UpdateData()
        {

            string _comp = "0";
            if (comb_COM.Text == "%")
            {

                _comp = "1";
            }

            else
            {

                _comp = "2";
            }
            string _SQLDate = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            // The key goes first, ahead of the same four values the insert sends.
            string cmdtext = "exec sp_Area_Taxes_Update  '" + SqlText(indexvaluep) + "','" + SqlText(txt_name.Text) + "','" + SqlText(txt_taxe.Text.ToString()) + "','" + SqlText(rich_note.Text.ToString()) + "','" + _comp + "'";
            string strinsert = SQLDL_.db_Execute_exc_Query(cmdtext);


            if (strinsert != null)
            {
                Messages f = new Messages();
                f.lbmessage.Text = "The order Type Updated . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                f.flag = 1;
                f.ShowDialog();
                DialogResult dr = f.DialogResult;
                f.Dispose();
                if (dr == DialogResult.OK)
                {
                }
            }

        }
    }
}
