namespace POS.Module_Accounts
{
    partial class Fr_rep_Accounts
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
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pOSDataSet = new POS.POSDataSet();
            this.spAccountsCDSelectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sp_Accounts_C_D_SelectTableAdapter = new POS.POSDataSetTableAdapters.sp_Accounts_C_D_SelectTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.pOSDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spAccountsCDSelectBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer
            // 
            this.reportViewer.AutoSize = true;
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.spAccountsCDSelectBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "POS.Module Accounts.rep_Accounts.rdlc";
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(835, 522);
            this.reportViewer.TabIndex = 0;
            // 
            // pOSDataSet
            // 
            this.pOSDataSet.DataSetName = "POSDataSet";
            this.pOSDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // spAccountsCDSelectBindingSource
            // 
            this.spAccountsCDSelectBindingSource.DataMember = "sp_Accounts_C_D_Select";
            this.spAccountsCDSelectBindingSource.DataSource = this.pOSDataSet;
            // 
            // sp_Accounts_C_D_SelectTableAdapter
            // 
            this.sp_Accounts_C_D_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // Fr_rep_Accounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 522);
            this.Controls.Add(this.reportViewer);
            this.Name = "Fr_rep_Accounts";
            this.Text = "Fr_rep_Accounts";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_rep_Accounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pOSDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spAccountsCDSelectBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        private System.Windows.Forms.BindingSource spAccountsCDSelectBindingSource;
        private POSDataSet pOSDataSet;
        private POS.POSDataSetTableAdapters.sp_Accounts_C_D_SelectTableAdapter sp_Accounts_C_D_SelectTableAdapter;
    }
}
