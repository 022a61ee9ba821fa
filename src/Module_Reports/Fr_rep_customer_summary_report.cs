/*
 * Shows a customer summary report for a chosen date range, customer and branch. On load it fills
 * the customer and branch combo boxes from stored procedures, adds an "All" row with value -999 to
 * each, and selects it. Refresh fills one table adapter into the POSDataSet table bound to the
 * report's DataSet1 source. It then sets the embedded report and its header parameters and renders
 * it.
 */
using System;
using System.Windows.Forms;

namespace POS.Module_Reports
{
    public partial class Fr_rep_customer_summary_report : Form
    {
        SQLDL SQLDL_ = new SQLDL();
        public Fr_rep_customer_summary_report()
        {
            InitializeComponent();
           
        }

        private void Fr_rep_customer_summary_report_Load(object sender, EventArgs e)
        {
            GetCustomer_Data();
            GetBranche_Data();
            // Selecting -999 works only because both lists are already bound, with ValueMember set
            // to their id columns.
            comb_customer.SelectedValue = -999;
            comb_branche.SelectedValue = -999;

            comb_customer.AutoCompleteMode = AutoCompleteMode.Suggest;
            comb_customer.AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        #region Get Branche Method 
        private void GetBranche_Data()
        {
            string select = "Exec sp_Branche_SelectBybranchID 0";
            System.Data.DataSet ds = SQLDL_.db_Select_ds_Exc_Query(select);
            System.Data.DataRow newRow = ds.Tables[0].NewRow();
            newRow["Depart_Name"] = "All";
            // Refresh converts the branch value with Convert.ToInt16, so -999 and every Depart_id
            // must fit in the Int16 range. A larger value would throw.
            newRow["Depart_id"] = -999 ;
            ds.Tables[0].Rows.Add(newRow);
            comb_branche.DataSource = ds.Tables[0];
            comb_branche.DisplayMember = "Depart_Name";
            comb_branche.ValueMember = "Depart_id";

        }
        #endregion
        #region Get Cutomer Method 
        private void GetCustomer_Data()
        {
            string select = "Exec  sp_GetCustomers_Select '-999','-999','C'";
            System.Data.DataSet ds = SQLDL_.db_Select_ds_Exc_Query(select);
            // The "All" row is added to the queried table, so it is bound together with the
            // customers and carries -999 as its customer_id.
            System.Data.DataRow newRow = ds.Tables[0].NewRow();
            newRow["customer_name"] = "All";
            newRow["customer_id"] = -999;
            ds.Tables[0].Rows.Add(newRow);
            comb_customer.DataSource = ds.Tables[0];
            comb_customer.DisplayMember = "customer_name";
            comb_customer.ValueMember = "customer_id";
        }
        #endregion
        private void b_refresh_Click(object sender, EventArgs e)
        {
            // With no selected customer there is no value to pass, so nothing is filled or
            // rendered.
            if (comb_customer.SelectedValue == null) return;
            // Formatting each picker value as yyyy-MM-dd and parsing it back gives midnight of
            // that day. For example, a picker at 12:05 yields 00:00 of the same day.
            // ClearBeforeFill makes each run replace the previous rows.
            this.rep_customer_summary_reportTableAdapter.Fill(this.pOSDataSet.rep_customer_summary_report, comb_customer.SelectedValue.ToString(),Convert.ToDateTime(comb_from.Value.ToString("yyyy-MM-dd")),Convert.ToDateTime( comb_to.Value.ToString("yyyy-MM-dd")), Convert.ToInt16(comb_branche.SelectedValue));

            DateTime thisDay = System.DateTime.Now;
            string dateToPrint = thisDay.ToString("dd-MM-yyyy HH:mm:ss");
        

            reportViewer.LocalReport.ReportEmbeddedResource = "POS.Module_Reports.rep_customer_summary_report.rdlc";

            // pr_customer takes the combo box text, which reads All when the added row is
            // selected.
            reportViewer.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[]{new Microsoft.Reporting.WinForms.ReportParameter("pr_Company_Name",Variables.branchName.ToString()),
                                                                                            new Microsoft.Reporting.WinForms.ReportParameter("pr_Date",dateToPrint),
                                                                                            new Microsoft.Reporting.WinForms.ReportParameter("pr_userName",Variables.userName),
                                                                                            new Microsoft.Reporting.WinForms.ReportParameter("pr_Address",Variables.address.ToString()),
                                                                                            new Microsoft.Reporting.WinForms.ReportParameter("pr_fromDate",comb_from.Value.ToString("yyyy-MM-dd").ToString()),
                                                                                            new Microsoft.Reporting.WinForms.ReportParameter("pr_todate",comb_to.Value.ToString("yyyy-MM-dd").ToString()) ,
                                                                                             new Microsoft.Reporting.WinForms.ReportParameter("pr_customer",comb_customer.Text.ToString())});

            reportViewer.RefreshReport();
        }
    }
}
