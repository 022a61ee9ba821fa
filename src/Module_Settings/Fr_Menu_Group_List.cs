/*
 * Lists the menu groups that sp_Menu_Group_Select returns for id "0", showing Menu_Group_Name and
 * keyed by Menu_Group_id. Add opens a blank Fr_Add_Menu_Group. Edit, assign printer and assign
 * menus each need a selected row: they pass its Menu_Group_id as a string to their form's
 * indexvaluep and open that form through Global.Form_Execute.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    public partial class Fr_Menu_Group_List : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Menu_Group_List()
        {
            InitializeComponent();
        }

        private void Fr_Menu_Group_List_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void GetData()
        {
            // The list shows whatever rows the procedure returns in its first table for the id
            // "0".
            list_data.DataSource = SQLDL_.db_Select_ds_Exc_Query("sp_Menu_Group_Select", new SqlParameter("@p_Menu_Group_id", "0")).Tables[0];
            list_data.DisplayMember = "Menu_Group_Name";
            list_data.ValueMember = "Menu_Group_id";
        }

        private void link_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.Form_Execute(this, new Fr_Add_Menu_Group());
        }

        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            Fr_Add_Menu_Group f = new Fr_Add_Menu_Group();
            // The key is set on the form before it is handed to Form_Execute, so it is already in
            // place when the form opens.
            f.indexvaluep = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, f);
        }

        private void list_data_DoubleClick(object sender, EventArgs e)
        {
            // Double-click acts like the edit link; the null event args are never read.
            link_edit_LinkClicked(sender, null);
        }

        private void link_assign_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            Fr_Add_AssignPrinter_MeniGroup f = new Fr_Add_AssignPrinter_MeniGroup();
            f.indexvaluep = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, f);
        }

        private void link_assign_menus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Without a selected row no menu group key is available, so the assignment form is not
            // opened.
            if (list_data.SelectedValue == null) return;
            Fr_Assign_Menu_Group f = new Fr_Assign_Menu_Group();
            f.indexvaluep = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, f);
        }
    }
}
