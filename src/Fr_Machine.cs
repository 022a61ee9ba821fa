/*
 * Lists machines from the database in a list box and opens follow-up forms for the selected one.
 * On load, GetData runs a stored procedure through the SQLTrans helper, fills a DataTable and
 * binds it to the list box. Each item shows the string1 column, and its value is the serial
 * column. Edit, double-click and Assign Printer each read that serial from SelectedValue and set
 * it on a new form's public field before passing the form to Global.Form_Execute. Add opens its
 * form with no value set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POS
{
    public partial class Fr_Machine : Form
    {
        #region [ Public variables ]
        /// <summary>
        /// Holds the serial of the last machine picked with a single click; the edit and assign
        /// handlers read SelectedValue directly instead.
        /// </summary>
        public String indexvalue;
        #endregion

        #region [ Private Variable ]
        private MDIParent mdiParent;
        #endregion
        #region [ Connection DataBase]
        /// <summary>
        /// Being static, this is read from settings before any instance field below uses it to
        /// build dbcon.
        /// </summary>
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        #endregion
        #region [ Private and Objects ]
        DataTable dt;
        SqlConnection dbcon = new SqlConnection(srConnectionString);
        POS.App_Code.SQLTrans SQLDL_ = new POS.App_Code.SQLTrans();
        #endregion
        #region [ Default Methods ]
        public Fr_Machine()
        {
            InitializeComponent();
        }
        private void Fr_Machines_Load(object sender, EventArgs e)
        {
            // The literal -999 is passed as the procedure's only argument in GetData below.
            GetData();
        }

        #endregion
        //Function to connect with sql

        private void GetData()
        {
            //Get All machines Date base in general
            string sql = "sp_machines_Select " + "-999" + " ";
            //Fill table with results
            dt = SQLDL_.ExecSQLFillTable(sql, dbcon);
            // Binding replaces any earlier items, and afterwards SelectedValue yields the serial
            // column of the chosen row, which every handler below relies on.
            list_data.DataSource = dt;
            list_data.DisplayMember = "string1";
            list_data.ValueMember = "serial";

        }



        private void link_add_machine_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //open form to add machine
            Global.Form_Execute(this, new Fr_AddMachines());
        }

        private void link_edit_machine_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With nothing selected, SelectedValue is null and ToString on it would throw, so the
            // handler stops here.
            if (list_data.SelectedValue == null) return;
            //Take object refrence to from
            Fr_AddMachines frmAddMachines = new Fr_AddMachines();
            frmAddMachines.indexvalue = list_data.SelectedValue.ToString();
            //cast to global function
            Global.Form_Execute(this, frmAddMachines);
        }

        private void list_machines_DoubleClick(object sender, EventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            //Take object refrence to from
            Fr_AddMachines frmAddMachines = new Fr_AddMachines();
            frmAddMachines.indexvalue = list_data.SelectedValue.ToString();
            //cast to global function
            Global.Form_Execute(this, frmAddMachines);
        }

        private void list_machines_MouseClick(object sender, MouseEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            //Casting value of data sorce for selected item and cast to string
            indexvalue = list_data.SelectedValue.ToString();
        }

        private void link_assignPrinter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            POS.Module_Settings.Fr_Assign_PrinterMachine frmAssignPrinterM = new POS.Module_Settings.Fr_Assign_PrinterMachine();
            // The serial goes to this form through its indexvaluep field rather than indexvalue.
            frmAssignPrinterM.indexvaluep = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, frmAssignPrinterM);

        }


    }

}
