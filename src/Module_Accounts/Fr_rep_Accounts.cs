/*
 * Shows an accounts report. On load, the typed dataset table behind the report's binding source is
 * filled from sp_Accounts_C_D_Select with argument 0. Four header parameters are then taken from
 * Variables, and the viewer is refreshed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace POS.Module_Accounts
{
    public partial class Fr_rep_Accounts : Form
    {

        SQLDL SQLDL_ = new SQLDL();
        public Fr_rep_Accounts()
        {
            InitializeComponent();

        }
        private void Fr_rep_Accounts_Load(object sender, EventArgs e)
        {
            // Filling must come before RefreshReport, since the report's DataSet1 reads this table
            // through the binding source.
            sp_Accounts_C_D_SelectTableAdapter.Fill(this.pOSDataSet.sp_Accounts_C_D_Select, 0);
            string date = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
            // Replaces the resource name assigned in InitializeComponent, so this is the one the
            // viewer loads.
            this.reportViewer.LocalReport.ReportEmbeddedResource = "POS.Module_Accounts.rep_Accounts.rdlc";
            this.reportViewer.LocalReport.SetParameters(new ReportParameter[] { 
                                new ReportParameter("pr_Company_Name", Variables.branchName.ToString()),
                                new ReportParameter("pr_Date", date),
                                new ReportParameter("pr_userName", Variables.userName),
                                new ReportParameter("pr_Address", Variables.address.ToString()),
                               
                            });
            this.reportViewer.RefreshReport();

        }

        private DataTable GetResult()
        {
            string str = "exec sp_Accounts_C_D_Select " + 0 + " ";
            DataSet ds = new DataSet();
            ds = SQLDL_.db_Select_ds_Exc_Query(str);
            return ds.Tables[0];
        }
    }
}
