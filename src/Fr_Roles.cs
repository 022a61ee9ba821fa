/*
 * Lists user roles and opens Fr_Role_Add to create or edit one. On Load, GetData runs
 * spRolesSelect through SQLTrans.ExecSQLFillTable on the form's own connection and binds the table
 * to list_data, showing name and keeping role_id as each item's value. Edit and double-click pass
 * the selected role_id through indexvaluep. Add opens the editor with no id, and a mouse click
 * only records the selection in indexvalue.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using POS.App_Code;
using POS.Properties;

namespace POS
{
    public partial class Fr_Role : Form
    {
       
        #region Properties
        /// <summary>
        /// This initializer runs after srConnectionString is set, even though that field is
        /// declared below it, because static fields are initialized before any instance field.
        /// </summary>
        SqlConnection dbcon = new SqlConnection(srConnectionString);
        public static  string srConnectionString = Settings.Default.string1.ToString();
      
        POS.App_Code.SQLTrans SQLDL_ = new POS.App_Code.SQLTrans();
        DataTable dt;
        #endregion
        public string indexvalue;
        private MDIParent mdiParent;

        public Fr_Role()
        {
            InitializeComponent();
        }
        #region Events
        private void Fr_Roles_Load(object sender, EventArgs e)
        {
            GetData();
        }
       
        #endregion
        #region DataBase
        private void GetData()
        {
            // -999 is the only argument and is sent unquoted inside a fixed command string.
            string sqlstr = "spRolesSelect -999 ";
            dt = SQLDL_.ExecSQLFillTable(sqlstr, dbcon);
            list_data.DataSource = dt;
            list_data.DisplayMember = "name";
            list_data.ValueMember = "role_id";

        }
        #endregion
        #region mouse
        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            Fr_Role_Add frm = new Fr_Role_Add();
            frm.indexvaluep = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, frm);
        }

        private void list_usersroles_DoubleClick(object sender, EventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            Fr_Role_Add frm = new Fr_Role_Add();
            frm.indexvaluep = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, frm);
        }

        private void list_usersroles_MouseClick(object sender, MouseEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            indexvalue = list_data.SelectedValue.ToString();
        }
        #endregion
        private void link_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.Form_Execute(this, new Fr_Role_Add());
        }

        private void list_usersroles_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void link_delete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           
        }



     
    }
}
