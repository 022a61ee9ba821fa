/*
 * Lists printers from sp_printer_Select, showing Printer_Name and keeping Printer_id as each
 * item's value. The add link opens a blank Fr_Printer_Add, and edit and double-click hand it the
 * selected id through indexvalue. The assign link hands the same id to Fr_Assign_Printers through
 * indexvaluep. The list is bound once, on load.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    /// <summary>
    /// Lists the receipt printers; Add/Edit open Fr_Printer_Add, Assign Menus opens
    /// Fr_Assign_Printers for the selected printer.
    /// </summary>
    public partial class Fr_Printer_List : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        public Fr_Printer_List()
        {
            InitializeComponent();
        }

        private void Fr_Printer_List_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void GetData()
        {
            list_data.DataSource = SQLDL_.db_Select_ds_Exc_Query("sp_printer_Select", new SqlParameter("@p_Printer_id", "0")).Tables[0];
            list_data.DisplayMember = "Printer_Name";
            list_data.ValueMember = "Printer_id";
        }

        private void link_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.Form_Execute(this, new Fr_Printer_Add());
        }

        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_data.SelectedValue == null)
                return;
            Fr_Printer_Add fr = new Fr_Printer_Add();
            fr.indexvalue = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, fr);
        }

        private void list_data_DoubleClick(object sender, EventArgs e)
        {
            // The edit handler ignores its event arguments, so passing null here is enough to
            // reuse the edit path.
            link_edit_LinkClicked(sender, null);
        }

        private void link_assign_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same guard as edit: with no printer selected there is nothing to assign menus to.
            if (list_data.SelectedValue == null)
                return;
            Fr_Assign_Printers fr = new Fr_Assign_Printers();
            fr.indexvaluep = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, fr);
        }
    }
}
