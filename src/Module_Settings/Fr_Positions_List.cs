/*
 * Shows staff positions from sp_Position_Select in a list box that displays each row's Name and
 * keeps its Position_id as the item value. The add link opens an empty Fr_Add_Position, while the
 * edit link and a double-click pass the selected id to it through indexvaluep. The list is bound
 * once, when the form loads.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    /// <summary>
    /// Lists the staff positions; Add/Edit open Fr_Add_Position.
    /// </summary>
    public partial class Fr_Positions_List : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Positions_List()
        {
            InitializeComponent();
        }

        private void Fr_Positions_List_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void GetData()
        {
            list_data.DataSource = SQLDL_.db_Select_ds_Exc_Query("sp_Position_Select", new SqlParameter("@p_Position_id", "0")).Tables[0];
            list_data.DisplayMember = "Name";
            list_data.ValueMember = "Position_id";
        }

        private void link_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.Form_Execute(this, new Fr_Add_Position());
        }

        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing is selected when the list is empty, so there is no id to edit.
            if (list_data.SelectedValue == null)
                return;
            Fr_Add_Position fr = new Fr_Add_Position();
            fr.indexvaluep = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, fr);
        }

        private void list_data_DoubleClick(object sender, EventArgs e)
        {
            // Null event arguments are enough here because the edit handler never reads them.
            link_edit_LinkClicked(sender, null);
        }
    }
}
