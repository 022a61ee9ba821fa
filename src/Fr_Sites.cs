/*
 * Shows every site returned by spSiteAllSelect in a list box, displaying name and carrying site_id
 * as the value. Add opens Fr_Sites_add through Global.Form_Execute without a key. Edit and
 * double-click first set its indexvalue to the selected site_id. A single click stores the
 * selected site_id in this form's public indexvalue.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace POS
{
    public partial class Fr_Sites : Form
    {

        #region To Call SQL Transaction Class

        public string indexvalue;
        MDIParent mdiParent;
        App_Code.SQLTrans SQLDL_ = new App_Code.SQLTrans();
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        SqlConnection dbcon = new SqlConnection(Fr_Sites.srConnectionString);

        DataTable dt;
        #endregion
        #region Begin - Default form methods.
        public Fr_Sites()
        {
            InitializeComponent();
        }

        private void FrDepartments_Load(object sender, EventArgs e)
        {
            GetData();
        }

        #endregion
        #region Begin - Custom Method.

        private void GetData()
        {
            // Takes no parameters, so each load rebinds the full site list.
            string sqlTxt = "spSiteAllSelect ";
            dt = SQLDL_.ExecSQLFillTable(sqlTxt, dbcon);
            list_data.DataSource = dt;
            list_data.DisplayMember = "name";//field name to display from DB.
            // ValueMember makes SelectedValue return site_id, which the click handlers below pass
            // on.
            list_data.ValueMember = "site_id"; //field name to get value from DB.
        }

        #endregion

        private void link_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike edit, no indexvalue is set on the new form.
            Global.Form_Execute(this, new POS.Module_Settings.Fr_Sites_add());
        }

        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With nothing selected the edit link does nothing.
            if (list_data.SelectedValue == null) return;
            POS.Module_Settings.Fr_Sites_add fr = new POS.Module_Settings.Fr_Sites_add();
            fr.indexvalue = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, fr);
        }

        private void list_data_DoubleClick(object sender, EventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            POS.Module_Settings.Fr_Sites_add fr = new POS.Module_Settings.Fr_Sites_add();
            fr.indexvalue = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, fr);
        }

        private void list_data_MouseClick(object sender, MouseEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            // Converts the bound site_id to text, for example 7 becomes "7".
            indexvalue = list_data.SelectedValue.ToString();
        }

    }
}
