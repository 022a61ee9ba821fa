/*
 * Shows a customer report for a chosen date range, customer and branch in a ReportViewer. On load
 * it fills the branch and customer combo boxes from stored procedures, adds an "All" row with
 * value -999 to each, and selects that row. Refresh fills two table adapters into the shared
 * POSDataSet, one for each report data source bound in the designer. It then sets the embedded
 * report and its header parameters and renders it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace POS.Module_Reports
{
    public partial class Fr_rep_customer_report : Form
    {
        /// <summary>
        /// The loading methods use this one data-access helper for every query on the form.
        /// </summary>
        SQLDL SQLDL_ = new SQLDL();
        public Fr_rep_customer_report()
        {
            InitializeComponent();
            comb_customer.TextChanged += comb_customer_TextChanged;
        }

        private void Fr_rep_customer_report_Load(object sender, EventArgs e)
        {
            // Both lists need their DataSource and ValueMember set before SelectedValue is
            // assigned below. Otherwise the value -999 has no row to match.
            GetBranche_Data();
            GetCustomer_Data("-999");
            comb_branche.SelectedValue = -999;
            comb_customer.SelectedValue = -999;

            // Suggestions come from the bound list items, so typing part of a name offers the
            // matching customers.
            comb_customer.AutoCompleteMode = AutoCompleteMode.Suggest;
            comb_customer.AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        #region Combo

        private void Configure_ComboBox()
        {
            string select = "Exec  sp_GetCustomers_Select '-999','-999','C'";

            System.Data.DataTable dt = SQLDL_.db_Select_daTable_Exc_Query(select);
            if (dt == null)
            {
                System.Windows.Forms.MessageBox.Show("Error in Quering");
                return;
            }
            IList<string> listCode = new List<string>();
            foreach (System.Data.DataRow r in dt.Rows)
            {
                listCode.Add(r.Field<string>("customer_name"));
            }
            comb_customer.Items.AddRange(listCode.ToArray());

            comb_customer.AutoCompleteMode = AutoCompleteMode.Suggest;
            comb_customer.AutoCompleteSource = AutoCompleteSource.ListItems;
        }
        #endregion
        #region Get Branche Method 
        private void GetBranche_Data()
        {
            string select = "Exec sp_Branche_SelectBybranchID 0";
            System.Data.DataSet ds = SQLDL_.db_Select_ds_Exc_Query(select);
            // The "All" row is added to the table the query returned, after its rows, so it is
            // bound together with the branches.
            System.Data.DataRow newRow = ds.Tables[0].NewRow();
            newRow["Depart_Name"] = "All";
            newRow["Depart_id"] = -999;
            ds.Tables[0].Rows.Add(newRow);
            comb_branche.DataSource = ds.Tables[0];
            comb_branche.DisplayMember = "Depart_Name";
            comb_branche.ValueMember = "Depart_id";

        }
        #endregion
        #region Get Cutomer Method 
        private void GetCustomer_Data(string name)
        {
            // Single quotes in the name are doubled so the name stays one quoted argument. For
            // example, O'Neil becomes O''Neil. A null name is sent as an empty string.
            string select = "Exec  sp_GetCustomers_Select '-999','" + (name ?? "").Replace("'", "''") + "','C'";
            System.Data.DataSet ds = SQLDL_.db_Select_ds_Exc_Query(select);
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
            // With no selected customer there is no value to pass, so nothing is filled and the
            // report stays as it was.
            if (comb_customer.SelectedValue == null) return;
            // SelectedValue is -999 when "All" is chosen.
            this.rep_Customer_reportTableAdapter.Fill(this.pOSDataSet.rep_Customer_report, "-999",comb_customer.SelectedValue.ToString(),comb_from.Value.Date,comb_to.Value.Date,Convert.ToInt16(comb_branche.SelectedValue));

            // Both adapters have ClearBeforeFill set, so each refresh replaces the previous run's
            // rows. .Date drops the time of day from both pickers. These tables feed the DataSet1
            // and ds_GrandTotal sources.
            this.fn_OrderTotal_SelectByDatesTableAdapter.Fill(this.pOSDataSet.fn_OrderTotal_SelectByDates, 3, comb_customer.SelectedValue.ToString(), comb_from.Value.Date, comb_to.Value.Date, Convert.ToInt16(comb_branche.SelectedValue));

            DateTime thisDay = System.DateTime.Now;
            string dateToPrint = thisDay.ToString("dd-MM-yyyy HH:mm:ss");

            // The resource is set on every refresh, before SetParameters, so the parameters are
            // applied to this report definition.
            reportViewer.LocalReport.ReportEmbeddedResource = "POS.Module_Reports.rep_customer_report.rdlc";

            // pr_Date is the print time as day-month-year on a 24-hour clock, while the range
            // parameters use year-month-day. pr_customer is the shown text, so it reads All when
            // the added row is selected.
            reportViewer.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[]{new Microsoft.Reporting.WinForms.ReportParameter("pr_Company_Name",Variables.branchName.ToString()),
                                                                                            new Microsoft.Reporting.WinForms.ReportParameter("pr_Date",dateToPrint),
                                                                                            new Microsoft.Reporting.WinForms.ReportParameter("pr_userName",Variables.userName),
                                                                                            new Microsoft.Reporting.WinForms.ReportParameter("pr_Address",Variables.address.ToString()),
                                                                                          new Microsoft.Reporting.WinForms.ReportParameter("pr_fromDate",comb_from.Value.ToString("yyyy-MM-dd").ToString()),
                                                                                            new Microsoft.Reporting.WinForms.ReportParameter("pr_todate",comb_to.Value.ToString("yyyy-MM-dd").ToString()) ,
                                                                                             new Microsoft.Reporting.WinForms.ReportParameter("pr_customer",comb_customer.Text.ToString())});

            reportViewer.RefreshReport();
        }

        private void comb_customer_TextChanged(object sender, EventArgs e)
        {
        }

        private void comb_customer_KeyUp(object sender, KeyEventArgs e)
        {
        }
    }
}
