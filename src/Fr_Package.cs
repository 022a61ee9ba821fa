/*
 * Lists the packages returned by sp_transactiontype_SelectBycc1 for the key held in indexvalue.
 * Each row shows string1 and carries trans_id as its value. Add swaps this form's own controls for
 * an embedded Fr_Package_Add. Edit and double-click hand Fr_Package_Add the selected trans_id plus
 * this form's key through Global.Form_Execute. Assign hands the selected trans_id to
 * Fr_Assign_PrinterMachine.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
namespace POS
{
    public partial class Fr_Package : Form
    {
        /// <summary>
        /// Filter key for the list; it is also forwarded as cc1 to the add and edit forms.
        /// </summary>
        public string indexvalue;
        #region To Call SQL Transaction Class

        MDIParent mdiParent;
        App_Code.SQLTrans SQLDL_ = new App_Code.SQLTrans();
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        SqlConnection dbcon = new SqlConnection(Fr_Package.srConnectionString);

        DataTable dt;

        #endregion
        #region Begin - Default form method.
        public Fr_Package()
        {
            InitializeComponent();
   
        }

        private void Fr_Machines_Load(object sender, EventArgs e)
        {
            GetData();
        }

        #endregion
        #region Begin - Custom Method.

        private void GetData()
        {
            // A null key becomes an empty string so Replace does not throw. The call is then
            // sp_transactiontype_SelectBycc1 ''.
            string sqlTxt = "sp_transactiontype_SelectBycc1 '" + (indexvalue ?? "").Replace("'", "''") + "' ";            
            dt = SQLDL_.ExecSQLFillTable(sqlTxt, dbcon);
            list_data.DataSource = dt;
            list_data.DisplayMember = "string1"; //field name to display from DB.
            list_data.ValueMember = "trans_id"; //field name to get value from DB.
        }

        #endregion

        private void link_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Fr_Package_Add fr = new Fr_Package_Add();
            // Removes every control, including the list and links, so afterwards only the add form
            // shows. Nothing here rebuilds the list.
            this.Controls.Clear();
            // A Form must stop being top-level before it can be placed in another control's
            // Controls collection, or Add throws.
            fr.TopLevel = false;
            fr.FormBorderStyle = FormBorderStyle.None;
            fr.cc1 = indexvalue;
            this.Controls.Add(fr);
            fr.Visible = true;
        }

        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With no selection, for example on an empty list, the link does nothing.
            if (list_data.SelectedValue == null) return;
            Fr_Package_Add fr = new Fr_Package_Add();
            fr.indexvalue = list_data.SelectedValue.ToString();
            // Passes the same filter key on, so the edit form works under the same parent value.
            fr.cc1 = indexvalue;
            Global.Form_Execute(this, fr);
        }

        private void list_data_DoubleClick(object sender, EventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            Fr_Package_Add fr = new Fr_Package_Add();
            fr.indexvalue = list_data.SelectedValue.ToString();
            fr.cc1 = indexvalue;
            Global.Form_Execute(this, fr);
        }

        private void list_data_MouseClick(object sender, MouseEventArgs e)
        {
        }
        private void link_assignPrinter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            POS.Module_Settings.Fr_Assign_PrinterMachine fr = new POS.Module_Settings.Fr_Assign_PrinterMachine();
            // Only the selected trans_id is passed; cc1 is not.
            fr.indexvaluep = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, fr);
        }
    }
}
