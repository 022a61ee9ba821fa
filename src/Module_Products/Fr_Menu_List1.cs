/*
 * Lists all menus and opens Fr_Add_Menu for adding or editing, passing the selected Menu_id as
 * indexvaluep for edits. Deleting first asks the database for transactions tied to the menu and
 * refuses while any exist. Otherwise it removes the menu, then the products under that menu, and
 * rebinds the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace POS.Module_Products
{
    public partial class Fr_Menu_List1 : Form
    {
        /// <summary>
        /// Id of the last clicked or deleted menu. DeleteItem reads it.
        /// </summary>
        public string indexvalue;

        SQLDL SQLDL_ = new SQLDL();


        public Fr_Menu_List1()
        {
            InitializeComponent();
        }

        private void Fr_Menu_List1_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void GetData()
        {

            string str = @"Exec sp_Menus_Select 0 ";
            // Binding the table makes SelectedValue the Menu_id of the highlighted row, which the
            // handlers below pass on as text.
            list_data.DataSource = SQLDL_.db_Select_ds_Exc_Query(str).Tables[0];
            list_data.DisplayMember = "Menu_Name";
            list_data.ValueMember = "Menu_id";
        }

        private void link_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // No id is set, so the new form opens in add mode.
            Global.Form_Execute(this, new Fr_Add_Menu());
        }

        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            // Setting the id before the form is shown puts it in edit mode when its Load runs.
            Fr_Add_Menu f = new Fr_Add_Menu(); f.indexvaluep = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, f);
        }

        private void list_data_DoubleClick(object sender, EventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            Fr_Add_Menu f = new Fr_Add_Menu(); f.indexvaluep = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, f);
        }

        private void list_data_MouseClick(object sender, MouseEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            indexvalue = list_data.SelectedValue.ToString();
        }

        private void liink_delete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            indexvalue = list_data.SelectedValue.ToString();
            DeleteItem();
        }
        private DataSet GetTransByGroup(string group_id)
        {
            // The menu id is sent as the group id, so transactions are counted per menu.
            string str = @"Exec sp_Trans_ref_SelectByGroup_ID  '" + group_id + "'";
            return SQLDL_.db_Select_ds_Exc_Query(str);

        }



        private void DeleteItem()
        {

            Messages f = new Messages();

            // Any returned row blocks deletion. For example, a menu with one recorded transaction
            // shows the message and returns before either delete runs.
            int res = GetTransByGroup(indexvalue.ToString()).Tables[0].Rows.Count;

            if (res > 0)
            {
                f.lbmessage.Text = "The Group  Can Not Deleted . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";

                f.flag = 1;

                f.ShowDialog();

                return;
            }

            // The menu is deleted before its products, and both procedures receive the same menu
            // id.
            string queryMenu = "exec sp_Menus_Delete '" + indexvalue + "'";
            string resultMenu = SQLDL_.db_Execute_Query(queryMenu);

            string queryProducts = "exec sp_Products_DeleteByMenu '" + indexvalue + "'";
            string resultProducts = SQLDL_.db_Execute_Query(queryProducts);

            // Rebinding reloads the list from the database so the deleted menu disappears.
            GetData();

        }

    }
}
