/*
 * Shared screen for the report forms that derive from it. A subclass sets Report in its
 * constructor, and optionally DataSets, ByDate and ByBranch. Load then hides whichever pickers or
 * branch combo those flags turn off and fills the branch list. Filters is virtual so subclasses
 * can append their own procedure parameters to the base ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace POS.Module_Reports
{
    /// <summary>
    /// The report screen the reports without a TableAdapter share: from/to pickers, a branch
    /// combo with "All" (-999), Refresh and the viewer. Refresh calls the procedure named Report
    /// with the filters the report uses and shows its result tables as the data sets named in
    /// DataSets of the definition POS.Module_Reports.[Report].rdlc.
    /// </summary>
    public partial class Fr_rep_base_report : Form
    {
        protected SQLDL SQLDL_ = new SQLDL();
        /// <summary>
        /// Names both the stored procedure and the embedded definition, so the two must share this
        /// name.
        /// </summary>
        protected string Report;
        /// <summary>
        /// Matched to result tables by position: entry i is bound to table i, so the procedure must
        /// return at least this many tables.
        /// </summary>
        protected string[] DataSets = { "DataSet1" };
        protected bool ByDate = true;
        protected bool ByBranch = true;

        public Fr_rep_base_report()
        {
            InitializeComponent();
        }

        private void Fr_rep_base_report_Load(object sender, EventArgs e)
        {
            comb_from.Visible = comb_to.Visible = ByDate;
            comb_branche.Visible = label1.Visible = ByBranch;
            if (ByBranch)
            {
                GetBranche_Data();
                // Set after the list is bound so that the appended All row (-999) is selected.
                comb_branche.SelectedValue = -999;
            }
        }

        void GetBranche_Data()
        {
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query("sp_Branche_SelectBybranchID", new SqlParameter("@p_Depart_id", "0"));
            DataRow defaultRow = ds.Tables[0].NewRow();
            defaultRow["Depart_Name"] = "All";
            defaultRow["Depart_id"] = -999;
            ds.Tables[0].Rows.Add(defaultRow);
            comb_branche.DataSource = ds.Tables[0];
            comb_branche.DisplayMember = "Depart_Name";
            comb_branche.ValueMember = "Depart_id";
        }

        /// <summary>The procedure's parameters: the range and the branch where the report has them.</summary>
        protected virtual List<SqlParameter> Filters()
        {
            List<SqlParameter> filters = new List<SqlParameter>();
            if (ByDate)
            {
                // .Date drops the time, so both bounds are midnight of the chosen days.
                filters.Add(new SqlParameter("@p_from", comb_from.Value.Date));
                filters.Add(new SqlParameter("@p_to", comb_to.Value.Date));
            }
            if (ByBranch)
                filters.Add(new SqlParameter("@p_branch", comb_branche.SelectedValue.ToString()));
            return filters;
        }

        private void b_refresh_Click(object sender, EventArgs e)
        {
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(Report, Filters().ToArray());
            // Cleared first so that repeated refreshes don't stack data sources.
            reportViewer.LocalReport.DataSources.Clear();
            for (int i = 0; i < DataSets.Length; i++)
                reportViewer.LocalReport.DataSources.Add(new ReportDataSource(DataSets[i], ds.Tables[i]));

            // For example, rep_Warehouse_Report loads
            // POS.Module_Reports.rep_Warehouse_Report.rdlc. The parameters are set after this
            // because they are checked against that definition.
            reportViewer.LocalReport.ReportEmbeddedResource = "POS.Module_Reports." + Report + ".rdlc";
            // The from and to dates go to the report even when ByDate hides the pickers; the
            // definition must declare all six names.
            reportViewer.LocalReport.SetParameters(new ReportParameter[]
                {
                    new ReportParameter("pr_Company_Name", Variables.branchName.ToString()),
                    new ReportParameter("pr_Date", DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss")),
                    new ReportParameter("pr_userName", Variables.userName),
                    new ReportParameter("pr_Address", Variables.address.ToString()),
                    new ReportParameter("pr_fromDate", comb_from.Value.ToString("yyyy-MM-dd")),
                    new ReportParameter("pr_todate", comb_to.Value.ToString("yyyy-MM-dd"))
                });
            reportViewer.RefreshReport();
        }
    }
}
