/*
 * Lists users from the database and opens per-user forms for the selected entry. On load, GetUsers
 * fills a DataTable from a stored procedure and binds it to the list box. Each link or
 * double-click handler reads the bound user_id of the selected item, passes it to a new form's
 * indexvalue or indexvaluep field, and opens that form through Global.Form_Execute with this form
 * as the first argument.
 */
using POS.App_Code;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS
{
    public partial class Fr_User : Form
    {
        public string indexvalue;
        MDIParent mdiParent;
        public static string srConnectionString = Properties.Settings.Default.string1.ToString();
        /// <summary>
        /// One connection is built from the static connection string at construction and reused for
        /// every query this form runs.
        /// </summary>
        SqlConnection dbcon = new SqlConnection(srConnectionString);
        SQLTrans SQLDL_ = new SQLTrans();

        DataTable dt;
        public Fr_User()
        {
            InitializeComponent();
        }

        private void Fr_Users_Load(object sender, EventArgs e)
        {
            GetUsers();
        }
        private void GetUsers()
        {
            string SQL = "sp_user_Select -999 ";
            dt = SQLDL_.ExecSQLFillTable(SQL, dbcon);
            list_data.DataSource = dt;
            // ValueMember makes SelectedValue return the row's user_id, which every handler below
            // passes on to the forms it opens.
            list_data.DisplayMember = "string2";
            list_data.ValueMember = "user_id";
        }

        private void link_add_user_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // No indexvalue is set here, unlike the edit paths, so Fr_User_Add gets no user id.
            Global.Form_Execute(this, new Fr_User_Add());


        }

        private void list_users_DoubleClick(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected or the list is empty, so no form
            // opens.
            if (list_data.SelectedValue == null) return;
            Fr_User_Add oForm = new Fr_User_Add();
            oForm.indexvalue = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, oForm);
        }

        private void list_users_MouseClick(object sender, MouseEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            indexvalue = list_data.SelectedValue.ToString();
        }

        private void link_edit_user_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            Fr_User_Add oForm = new Fr_User_Add();
            oForm.indexvalue = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, oForm);
        }

        private void link_machine_user_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            POS.Module_Users.Fr_User_Machine oForm = new POS.Module_Users.Fr_User_Machine();
            oForm.indexvaluep = list_data.SelectedValue.ToString();
           Global.Form_Execute(this, oForm);

        }

        private void link_add_userDepart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            POS.Module_Users.User_Site oForm = new POS.Module_Users.User_Site();
            oForm.indexvaluep = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, oForm);

        }

    }
}
