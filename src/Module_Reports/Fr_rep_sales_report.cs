/*
 * Shows a sales report split across three datasets for a date range and branch. On load, two
 * combos are bound to stored-procedure results, each with an appended "All" row valued -999, which
 * is then preselected. Refresh fills three tables of the POSDataSet; each table is bound through
 * its own binding source to a named report data source. It then sets the header parameters and
 * re-renders the viewer. The order-type combo feeds none of the fills: its display text reaches
 * the report only as the pr_type parameter.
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
    public class Fr_rep_sales_report : Form
    {
        private ComboBox comb_branche;
        private Button b_refresh;
        private DateTimePicker comb_to;
        private DateTimePicker comb_from;
        private ComboBox comb_filter;
        private ReportViewer reportViewer;
        private BindingSource fnTakeAwayBindingSource;
        private BindingSource repSalesReportByTakeAwayBindingSource;
        private fn_TakeAwayTableAdapter fn_TakeAwayTableAdapter;
        private rep_Sales_ReportByTakeAwayTableAdapter rep_Sales_ReportByTakeAwayTableAdapter;
        private BindingSource repSalesReportByDinINBindingSource;
        private POSDataSet pOSDataSet;
        private BindingSource repSalesReportByDeliveryBindingSource;
        private BindingSource repSalesReportByTakeAwayBindingSource1;
        private rep_Sales_ReportByDinINTableAdapter rep_Sales_ReportByDinINTableAdapter;
        private rep_Sales_ReportByDeliveryTableAdapter rep_Sales_ReportByDeliveryTableAdapter;
        private Label label1;
        private Label label2;
        private SQLDL SQLDL_ = new SQLDL(); 
        private IContainer components = null;

        public Fr_rep_sales_report()
        {
            InitializeComponent();
        }

        private void Fr_rep_sales_report_Load(object sender, EventArgs e)
        {
            GetType_Data();
            GetBranche_Data();
            // Selecting -999 only works once both combos are bound, which is why both loaders run
            // before these two lines.
            this.comb_filter.SelectedValue = -999;
            comb_branche.SelectedValue = -999;
        }
        void GetBranche_Data()
        {
            string Sql_Text = "Exec sp_Branche_SelectBybranchID 0";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(Sql_Text);

            DataRow defaultRow = ds.Tables[0].NewRow();
            defaultRow["Depart_Name"] = "All";
            defaultRow["Depart_id"] = -999;
            ds.Tables[0].Rows.Add(defaultRow);

            comb_branche.DataSource = ds.Tables[0];
            comb_branche.DisplayMember = "Depart_Name";
            comb_branche.ValueMember = "Depart_id";
        }
        /// <summary>
        /// Follows the same pattern as GetBranche_Data, but over order types. The "All" row is
        /// added last and carries -999 as its value.
        /// </summary>
        void GetType_Data()
        {
            string Sql_Text = "Exec sp_Order_Type_Select ";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(Sql_Text);

            DataRow defaultRow = ds.Tables[0].NewRow();
            defaultRow["Ordertype_Name"] = "All";
            defaultRow["Ordertype_id"] = -999;
            ds.Tables[0].Rows.Add(defaultRow);

            comb_filter.DataSource = ds.Tables[0];
            comb_filter.DisplayMember = "Ordertype_Name";
            comb_filter.ValueMember = "Ordertype_id";
        }

        private void b_refresh_Click(object sender, EventArgs e)
        {
            // Each fill passes a fixed first argument (1, 3 or 2) along with the same dates and
            // branch. Because ClearBeforeFill is set on every adapter, repeated refreshes replace
            // rows rather than piling them up.
            this.rep_Sales_ReportByDinINTableAdapter.Fill(this.pOSDataSet.rep_Sales_ReportByDinIN, 1, comb_from.Value.Date,
                           comb_to.Value.Date, Convert.ToInt16(comb_branche.SelectedValue));
            this.rep_Sales_ReportByDeliveryTableAdapter.Fill(this.pOSDataSet.rep_Sales_ReportByDelivery, 3, comb_from.Value.Date,
                           comb_to.Value.Date, Convert.ToInt16(comb_branche.SelectedValue));
            this.rep_Sales_ReportByTakeAwayTableAdapter.Fill(this.pOSDataSet.rep_Sales_ReportByTakeAway, 2, comb_from.Value.Date,
                           comb_to.Value.Date, Convert.ToInt16(comb_branche.SelectedValue));
               
            string date = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");

            reportViewer.LocalReport.ReportEmbeddedResource = "POS.Module_Reports.rep_sales_report.rdlc";
            // pr_type takes the combo's Text, so it carries a display name such as "All" rather
            // than the -999 value. The date parameters use yyyy-MM-dd, while the pickers display
            // yyyy/MM/dd.
            this.reportViewer.LocalReport.SetParameters(new ReportParameter[] 
                {
                    new ReportParameter("pr_Company_Name", Variables.branchName.ToString()),
                    new ReportParameter("pr_Date", date),
                    new ReportParameter("pr_userName", Variables.userName),
                    new ReportParameter("pr_Address", Variables.address.ToString()),
                    new ReportParameter("pr_fromDate", comb_from.Value.ToString("yyyy-MM-dd").ToString()),
                    new ReportParameter("pr_todate", comb_to.Value.ToString("yyyy-MM-dd").ToString()),
                    new ReportParameter("pr_type", comb_filter.Text.ToString())

                 });


            this.reportViewer.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three report data source names must match the dataset names inside the report
        /// definition. Only the three rep_Sales binding sources are attached to the viewer;
        /// fnTakeAwayBindingSource and repSalesReportByTakeAwayBindingSource are created but never
        /// attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            ReportDataSource reportDataSource2 = new ReportDataSource();
            ReportDataSource reportDataSource3 = new ReportDataSource();
            this.repSalesReportByDinINBindingSource = new BindingSource(this.components);
            this.pOSDataSet = new POSDataSet();
            this.repSalesReportByDeliveryBindingSource = new BindingSource(this.components);
            this.repSalesReportByTakeAwayBindingSource1 = new BindingSource(this.components);
            this.fnTakeAwayBindingSource = new BindingSource(this.components);
            this.repSalesReportByTakeAwayBindingSource = new BindingSource(this.components);
            this.comb_branche = new ComboBox();
            this.b_refresh = new Button();
            this.comb_to = new DateTimePicker();
            this.comb_from = new DateTimePicker();
            this.comb_filter = new ComboBox();
            this.reportViewer = new ReportViewer();
            this.fn_TakeAwayTableAdapter = new fn_TakeAwayTableAdapter();
            this.rep_Sales_ReportByTakeAwayTableAdapter = new rep_Sales_ReportByTakeAwayTableAdapter();
            this.rep_Sales_ReportByDinINTableAdapter = new rep_Sales_ReportByDinINTableAdapter();
            this.rep_Sales_ReportByDeliveryTableAdapter = new rep_Sales_ReportByDeliveryTableAdapter();
            this.label1 = new Label();
            this.label2 = new Label();
            ((ISupportInitialize)(this.repSalesReportByDinINBindingSource)).BeginInit();
            ((ISupportInitialize)(this.pOSDataSet)).BeginInit();
            ((ISupportInitialize)(this.repSalesReportByDeliveryBindingSource)).BeginInit();
            ((ISupportInitialize)(this.repSalesReportByTakeAwayBindingSource1)).BeginInit();
            ((ISupportInitialize)(this.fnTakeAwayBindingSource)).BeginInit();
            ((ISupportInitialize)(this.repSalesReportByTakeAwayBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // repSalesReportByDinINBindingSource
            // 
            this.repSalesReportByDinINBindingSource.DataMember = "rep_Sales_ReportByDinIN";
            this.repSalesReportByDinINBindingSource.DataSource = this.pOSDataSet;
            // 
            // pOSDataSet
            // 
            this.pOSDataSet.DataSetName = "POSDataSet";
            this.pOSDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // repSalesReportByDeliveryBindingSource
            // 
            this.repSalesReportByDeliveryBindingSource.DataMember = "rep_Sales_ReportByDelivery";
            this.repSalesReportByDeliveryBindingSource.DataSource = this.pOSDataSet;
            // 
            // repSalesReportByTakeAwayBindingSource1
            // 
            this.repSalesReportByTakeAwayBindingSource1.DataMember = "rep_Sales_ReportByTakeAway";
            this.repSalesReportByTakeAwayBindingSource1.DataSource = this.pOSDataSet;
            // 
            // comb_branche
            // 
            this.comb_branche.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comb_branche.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comb_branche.FlatStyle = FlatStyle.Flat;
            this.comb_branche.Font = new Font("Trebuchet MS", 17F);
            this.comb_branche.FormattingEnabled = true;
            this.comb_branche.Location = new Point(304, 57);
            this.comb_branche.Name = "comb_branche";
            this.comb_branche.Size = new Size(288, 36);
            this.comb_branche.TabIndex = 85;
            // 
            // b_refresh
            // 
            this.b_refresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.b_refresh.BackColor = SystemColors.ControlLightLight;
            this.b_refresh.FlatStyle = FlatStyle.Flat;
            this.b_refresh.Font = new Font("Trebuchet MS", 17F);
            this.b_refresh.Location = new Point(783, 4);
            this.b_refresh.Name = "b_refresh";
            this.b_refresh.Size = new Size(118, 42);
            this.b_refresh.TabIndex = 84;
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
            this.comb_to.Location = new Point(304, 6);
            this.comb_to.Name = "comb_to";
            this.comb_to.Size = new Size(473, 34);
            this.comb_to.TabIndex = 83;
            this.comb_to.Value = new DateTime(2015, 1, 8, 12, 5, 33, 0);
            // 
            // comb_from
            // 
            this.comb_from.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comb_from.CustomFormat = "yyyy/MM/dd";
            this.comb_from.Font = new Font("Trebuchet MS", 17F);
            this.comb_from.Format = DateTimePickerFormat.Custom;
            this.comb_from.Location = new Point(10, 6);
            this.comb_from.Name = "comb_from";
            this.comb_from.Size = new Size(288, 34);
            this.comb_from.TabIndex = 82;
            this.comb_from.Value = new DateTime(2015, 1, 8, 12, 5, 38, 0);
            // 
            // comb_filter
            // 
            this.comb_filter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comb_filter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comb_filter.FlatStyle = FlatStyle.Flat;
            this.comb_filter.Font = new Font("Trebuchet MS", 17F);
            this.comb_filter.FormattingEnabled = true;
            this.comb_filter.Location = new Point(10, 57);
            this.comb_filter.Name = "comb_filter";
            this.comb_filter.Size = new Size(288, 36);
            this.comb_filter.TabIndex = 81;
            // 
            // reportViewer
            // 
            this.reportViewer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.reportViewer.AutoSize = true;
            reportDataSource1.Name = "ds_DinIn_data";
            reportDataSource1.Value = this.repSalesReportByDinINBindingSource;
            reportDataSource2.Name = "ds_Delivery_data";
            reportDataSource2.Value = this.repSalesReportByDeliveryBindingSource;
            reportDataSource3.Name = "Ds_TakeAway_data";
            reportDataSource3.Value = this.repSalesReportByTakeAwayBindingSource1;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource3);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "POS.Module Reports.rep_sales_report.rdlc";
            this.reportViewer.Location = new Point(3, 101);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new Size(935, 419);
            this.reportViewer.TabIndex = 80;
            // 
            // fn_TakeAwayTableAdapter
            // 
            this.fn_TakeAwayTableAdapter.ClearBeforeFill = true;
            // 
            // rep_Sales_ReportByTakeAwayTableAdapter
            // 
            this.rep_Sales_ReportByTakeAwayTableAdapter.ClearBeforeFill = true;
            // 
            // rep_Sales_ReportByDinINTableAdapter
            // 
            this.rep_Sales_ReportByDinINTableAdapter.ClearBeforeFill = true;
            // 
            // rep_Sales_ReportByDeliveryTableAdapter
            // 
            this.rep_Sales_ReportByDeliveryTableAdapter.ClearBeforeFill = true;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Trebuchet MS", 9F);
            this.label1.Location = new Point(304, 37);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 18);
            this.label1.TabIndex = 128;
            this.label1.Text = "Branche:";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Trebuchet MS", 9F);
            this.label2.Location = new Point(12, 37);
            this.label2.Name = "label2";
            this.label2.Size = new Size(76, 18);
            this.label2.TabIndex = 127;
            this.label2.Text = "Order Type:";
            // 
            // Fr_rep_sales_report
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(941, 524);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comb_branche);
            this.Controls.Add(this.b_refresh);
            this.Controls.Add(this.comb_to);
            this.Controls.Add(this.comb_from);
            this.Controls.Add(this.comb_filter);
            this.Controls.Add(this.reportViewer);
            this.Name = "Fr_rep_sales_report";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fr_rep_sales_report";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Fr_rep_sales_report_Load);
            ((ISupportInitialize)(this.repSalesReportByDinINBindingSource)).EndInit();
            ((ISupportInitialize)(this.pOSDataSet)).EndInit();
            ((ISupportInitialize)(this.repSalesReportByDeliveryBindingSource)).EndInit();
            ((ISupportInitialize)(this.repSalesReportByTakeAwayBindingSource1)).EndInit();
            ((ISupportInitialize)(this.fnTakeAwayBindingSource)).EndInit();
            ((ISupportInitialize)(this.repSalesReportByTakeAwayBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
