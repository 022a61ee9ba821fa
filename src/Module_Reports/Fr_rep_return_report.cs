/*
 * Shows a return report for a chosen date range and branch. On load the branch combo is bound to
 * stored-procedure rows plus an extra "All" row valued -999, which is then preselected. Refresh
 * fills the rep_Return_Report table of the POSDataSet, which reaches the viewer through the
 * binding source wired in InitializeComponent. It then sets the header parameters and re-renders
 * the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using POS.POSDataSetTableAdapters;

namespace POS.Module_Reports
{
    public class Fr_rep_return_report : Form
    {
        private Button b_refresh;
        private DateTimePicker comb_to;
        private DateTimePicker comb_from;
        private ComboBox comb_branche;
        private ReportViewer reportViewer;
        private BindingSource repReturnReportBindingSource;
        private POSDataSet pOSDataSet;
        private rep_Return_ReportTableAdapter rep_Return_ReportTableAdapter;
        private Label label1;
        private SQLDL SQLDL_ = new SQLDL(); 
        private IContainer components = null;

        public Fr_rep_return_report()
        {
            InitializeComponent();
        }

        private void b_refresh_Click(object sender, EventArgs e)
        {
            // Only the date parts of both pickers are passed. Because ClearBeforeFill is set, each
            // refresh replaces the previous rows instead of adding to them. The branch value must
            // fit in Int16, which -999 does.
            rep_Return_ReportTableAdapter.Fill(pOSDataSet.rep_Return_Report, comb_from.Value.Date,
                           comb_to.Value.Date, Convert.ToInt16(comb_branche.SelectedValue));

            string date = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");

            // The resource name is set before SetParameters so that the parameters are matched
            // against this report definition.
            reportViewer.LocalReport.ReportEmbeddedResource = "POS.Module_Reports.rep_return_report.rdlc";
            this.reportViewer.LocalReport.SetParameters(new ReportParameter[] 
                {
                    new ReportParameter("pr_Company_Name", Variables.branchName.ToString()),
                    new ReportParameter("pr_Date", date),
                    new ReportParameter("pr_userName", Variables.userName),
                    new ReportParameter("pr_Address", Variables.address.ToString()),
                    new ReportParameter("pr_fromDate", comb_from.Value.ToString("yyyy-MM-dd").ToString()),
                    new ReportParameter("pr_todate", comb_to.Value.ToString("yyyy-MM-dd").ToString())
                 });


            this.reportViewer.RefreshReport();
        }

        void GetBranche_Data()
        {
            string Sql_Text = "Exec sp_Branche_SelectBybranchID 0";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(Sql_Text);

            // The "All" row is appended after the fetched rows, so it appears last in the list.
            // Its -999 id is what Fill receives when the user does not pick a specific branch.
            DataRow defaultRow = ds.Tables[0].NewRow();
            defaultRow["Depart_Name"] = "All";
            defaultRow["Depart_id"] = -999;
            ds.Tables[0].Rows.Add(defaultRow);

            comb_branche.DataSource = ds.Tables[0];
            comb_branche.DisplayMember = "Depart_Name";
            comb_branche.ValueMember = "Depart_id";
        }

        private void Fr_rep_return_report_Load(object sender, EventArgs e)
        {
            GetBranche_Data();
            // This only finds a match because GetBranche_Data has already set DataSource and
            // ValueMember.
            comb_branche.SelectedValue = -999;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            this.repReturnReportBindingSource = new BindingSource(this.components);
            this.pOSDataSet = new POSDataSet();
            this.b_refresh = new Button();
            this.comb_to = new DateTimePicker();
            this.comb_from = new DateTimePicker();
            this.comb_branche = new ComboBox();
            this.reportViewer = new ReportViewer();
            this.rep_Return_ReportTableAdapter = new rep_Return_ReportTableAdapter();
            this.label1 = new Label();
            ((ISupportInitialize)(this.repReturnReportBindingSource)).BeginInit();
            ((ISupportInitialize)(this.pOSDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // repReturnReportBindingSource
            // 
            this.repReturnReportBindingSource.DataMember = "rep_Return_Report";
            this.repReturnReportBindingSource.DataSource = this.pOSDataSet;
            // 
            // pOSDataSet
            // 
            this.pOSDataSet.DataSetName = "POSDataSet";
            this.pOSDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // b_refresh
            // 
            this.b_refresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.b_refresh.BackColor = SystemColors.ControlLightLight;
            this.b_refresh.FlatStyle = FlatStyle.Flat;
            this.b_refresh.Font = new Font("Trebuchet MS", 17F);
            this.b_refresh.Location = new Point(784, 1);
            this.b_refresh.Name = "b_refresh";
            this.b_refresh.Size = new Size(118, 42);
            this.b_refresh.TabIndex = 77;
            this.b_refresh.Text = "Refresh";
            this.b_refresh.UseVisualStyleBackColor = false;
            this.b_refresh.Click += new EventHandler(this.b_refresh_Click);
            // 
            // comb_to
            // 
            this.comb_to.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comb_to.CustomFormat = "yyyy/MM/dd";
            this.comb_to.Font = new Font("Trebuchet MS", 17F);
            this.comb_to.Format = DateTimePickerFormat.Custom;
            this.comb_to.Location = new Point(305, 3);
            this.comb_to.Name = "comb_to";
            this.comb_to.Size = new Size(473, 34);
            this.comb_to.TabIndex = 76;
            // 
            // comb_from
            // 
            this.comb_from.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comb_from.CustomFormat = "yyyy/MM/dd";
            this.comb_from.Font = new Font("Trebuchet MS", 17F);
            this.comb_from.Format = DateTimePickerFormat.Custom;
            this.comb_from.Location = new Point(11, 3);
            this.comb_from.Name = "comb_from";
            this.comb_from.Size = new Size(288, 34);
            this.comb_from.TabIndex = 75;
            // 
            // comb_branche
            // 
            this.comb_branche.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comb_branche.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comb_branche.FlatStyle = FlatStyle.Flat;
            this.comb_branche.Font = new Font("Trebuchet MS", 17F);
            this.comb_branche.FormattingEnabled = true;
            this.comb_branche.Location = new Point(11, 57);
            this.comb_branche.Name = "comb_branche";
            this.comb_branche.Size = new Size(288, 36);
            this.comb_branche.TabIndex = 74;
            // 
            // reportViewer
            // 
            this.reportViewer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.reportViewer.AutoSize = true;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.repReturnReportBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "POS.Module Reports.rep_return_report.rdlc";
            this.reportViewer.Location = new Point(4, 98);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new Size(935, 396);
            this.reportViewer.TabIndex = 73;
            // 
            // rep_Return_ReportTableAdapter
            // 
            this.rep_Return_ReportTableAdapter.ClearBeforeFill = true;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Trebuchet MS", 9F);
            this.label1.Location = new Point(9, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 18);
            this.label1.TabIndex = 128;
            this.label1.Text = "Branche:";
            // 
            // Fr_rep_return_report
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(941, 524);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.b_refresh);
            this.Controls.Add(this.comb_to);
            this.Controls.Add(this.comb_from);
            this.Controls.Add(this.comb_branche);
            this.Controls.Add(this.reportViewer);
            this.Name = "Fr_rep_return_report";
            this.Text = "Fr_rep_return_report";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Fr_rep_return_report_Load);
            ((ISupportInitialize)(this.repReturnReportBindingSource)).EndInit();
            ((ISupportInitialize)(this.pOSDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
