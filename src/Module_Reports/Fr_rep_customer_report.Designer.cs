namespace POS.Module_Reports
{
    partial class Fr_rep_customer_report
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.repCustomerreportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pOSDataSet = new POS.POSDataSet();
            this.fnOrderTotalSelectByDatesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comb_branche = new System.Windows.Forms.ComboBox();
            this.b_refresh = new System.Windows.Forms.Button();
            this.comb_to = new System.Windows.Forms.DateTimePicker();
            this.comb_from = new System.Windows.Forms.DateTimePicker();
            this.comb_customer = new System.Windows.Forms.ComboBox();
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.rep_Customer_reportTableAdapter = new POS.POSDataSetTableAdapters.rep_Customer_reportTableAdapter();
            this.fn_OrderTotal_SelectByDatesTableAdapter = new POS.POSDataSetTableAdapters.fn_OrderTotal_SelectByDatesTableAdapter();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.repCustomerreportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fnOrderTotalSelectByDatesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // repCustomerreportBindingSource
            // 
            this.repCustomerreportBindingSource.DataMember = "rep_Customer_report";
            this.repCustomerreportBindingSource.DataSource = this.pOSDataSet;
            // 
            // pOSDataSet
            // 
            this.pOSDataSet.DataSetName = "POSDataSet";
            this.pOSDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fnOrderTotalSelectByDatesBindingSource
            // 
            this.fnOrderTotalSelectByDatesBindingSource.DataMember = "fn_OrderTotal_SelectByDates";
            this.fnOrderTotalSelectByDatesBindingSource.DataSource = this.pOSDataSet;
            // 
            // comb_branche
            // 
            this.comb_branche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comb_branche.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_branche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_branche.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.comb_branche.FormattingEnabled = true;
            this.comb_branche.Location = new System.Drawing.Point(304, 55);
            this.comb_branche.Name = "comb_branche";
            this.comb_branche.Size = new System.Drawing.Size(288, 36);
            this.comb_branche.TabIndex = 85;
            // 
            // b_refresh
            // 
            this.b_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_refresh.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_refresh.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.b_refresh.Location = new System.Drawing.Point(783, 4);
            this.b_refresh.Name = "b_refresh";
            this.b_refresh.Size = new System.Drawing.Size(118, 42);
            this.b_refresh.TabIndex = 84;
            this.b_refresh.Text = "Refresh";
            this.b_refresh.UseVisualStyleBackColor = false;
            this.b_refresh.Click += new System.EventHandler(this.b_refresh_Click);
            // 
            // comb_to
            // 
            this.comb_to.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comb_to.CustomFormat = "yyyy/MM/dd";
            this.comb_to.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.comb_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comb_to.Location = new System.Drawing.Point(304, 6);
            this.comb_to.Name = "comb_to";
            this.comb_to.Size = new System.Drawing.Size(473, 34);
            this.comb_to.TabIndex = 83;
            this.comb_to.Value = new System.DateTime(2015, 1, 8, 12, 5, 19, 0);
            // 
            // comb_from
            // 
            this.comb_from.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comb_from.CustomFormat = "yyyy/MM/dd";
            this.comb_from.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.comb_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comb_from.Location = new System.Drawing.Point(10, 6);
            this.comb_from.Name = "comb_from";
            this.comb_from.Size = new System.Drawing.Size(288, 34);
            this.comb_from.TabIndex = 82;
            this.comb_from.Value = new System.DateTime(2015, 1, 8, 12, 5, 13, 0);
            // 
            // comb_customer
            // 
            this.comb_customer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comb_customer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_customer.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.comb_customer.FormattingEnabled = true;
            this.comb_customer.Location = new System.Drawing.Point(10, 55);
            this.comb_customer.Name = "comb_customer";
            this.comb_customer.Size = new System.Drawing.Size(288, 36);
            this.comb_customer.TabIndex = 81;
            this.comb_customer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comb_customer_KeyUp);
            // 
            // reportViewer
            // 
            this.reportViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer.AutoSize = true;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.repCustomerreportBindingSource;
            reportDataSource2.Name = "ds_GrandTotal";
            reportDataSource2.Value = this.fnOrderTotalSelectByDatesBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "POS.Module Reports.rep_customer_report.rdlc";
            this.reportViewer.Location = new System.Drawing.Point(3, 101);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(935, 419);
            this.reportViewer.TabIndex = 80;
            // 
            // rep_Customer_reportTableAdapter
            // 
            this.rep_Customer_reportTableAdapter.ClearBeforeFill = true;
            // 
            // fn_OrderTotal_SelectByDatesTableAdapter
            // 
            this.fn_OrderTotal_SelectByDatesTableAdapter.ClearBeforeFill = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.label3.Location = new System.Drawing.Point(304, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 18);
            this.label3.TabIndex = 93;
            this.label3.Text = "Branche:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.label2.Location = new System.Drawing.Point(12, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 18);
            this.label2.TabIndex = 92;
            this.label2.Text = "Customer Name:";
            // 
            // Fr_rep_customer_report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 524);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comb_branche);
            this.Controls.Add(this.b_refresh);
            this.Controls.Add(this.comb_to);
            this.Controls.Add(this.comb_from);
            this.Controls.Add(this.comb_customer);
            this.Controls.Add(this.reportViewer);
            this.Name = "Fr_rep_customer_report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fr_rep_customer_report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_rep_customer_report_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repCustomerreportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fnOrderTotalSelectByDatesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comb_branche;
        private System.Windows.Forms.Button b_refresh;
        private System.Windows.Forms.DateTimePicker comb_to;
        private System.Windows.Forms.DateTimePicker comb_from;
        private System.Windows.Forms.ComboBox comb_customer;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        private System.Windows.Forms.BindingSource repCustomerreportBindingSource;
        private POSDataSet pOSDataSet;
        private POS.POSDataSetTableAdapters.rep_Customer_reportTableAdapter rep_Customer_reportTableAdapter;
        private System.Windows.Forms.BindingSource fnOrderTotalSelectByDatesBindingSource;
        private POS.POSDataSetTableAdapters.fn_OrderTotal_SelectByDatesTableAdapter fn_OrderTotal_SelectByDatesTableAdapter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
