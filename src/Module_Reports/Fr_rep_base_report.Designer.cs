namespace POS.Module_Reports
{
    partial class Fr_rep_base_report
    {
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.Button b_refresh;
        protected System.Windows.Forms.DateTimePicker comb_to;
        protected System.Windows.Forms.DateTimePicker comb_from;
        protected System.Windows.Forms.ComboBox comb_branche;
        protected Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        protected System.Windows.Forms.Label label1;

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
            this.b_refresh = new System.Windows.Forms.Button();
            this.comb_to = new System.Windows.Forms.DateTimePicker();
            this.comb_from = new System.Windows.Forms.DateTimePicker();
            this.comb_branche = new System.Windows.Forms.ComboBox();
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // b_refresh
            // 
            this.b_refresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.b_refresh.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_refresh.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.b_refresh.Location = new System.Drawing.Point(784, 1);
            this.b_refresh.Name = "b_refresh";
            this.b_refresh.Size = new System.Drawing.Size(118, 42);
            this.b_refresh.TabIndex = 77;
            this.b_refresh.Text = "Refresh";
            this.b_refresh.UseVisualStyleBackColor = false;
            this.b_refresh.Click += new System.EventHandler(this.b_refresh_Click);
            // 
            // comb_to
            // 
            this.comb_to.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comb_to.CustomFormat = "yyyy/MM/dd";
            this.comb_to.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.comb_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comb_to.Location = new System.Drawing.Point(305, 3);
            this.comb_to.Name = "comb_to";
            this.comb_to.Size = new System.Drawing.Size(473, 34);
            this.comb_to.TabIndex = 76;
            // 
            // comb_from
            // 
            this.comb_from.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comb_from.CustomFormat = "yyyy/MM/dd";
            this.comb_from.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.comb_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comb_from.Location = new System.Drawing.Point(11, 3);
            this.comb_from.Name = "comb_from";
            this.comb_from.Size = new System.Drawing.Size(288, 34);
            this.comb_from.TabIndex = 75;
            // 
            // comb_branche
            // 
            this.comb_branche.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comb_branche.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_branche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_branche.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.comb_branche.FormattingEnabled = true;
            this.comb_branche.Location = new System.Drawing.Point(11, 57);
            this.comb_branche.Name = "comb_branche";
            this.comb_branche.Size = new System.Drawing.Size(288, 36);
            this.comb_branche.TabIndex = 74;
            // 
            // reportViewer
            // 
            this.reportViewer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.reportViewer.Location = new System.Drawing.Point(4, 98);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(935, 396);
            this.reportViewer.TabIndex = 73;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.label1.Location = new System.Drawing.Point(9, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 18);
            this.label1.TabIndex = 128;
            this.label1.Text = "Branche:";
            // 
            // Fr_rep_base_report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 524);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.b_refresh);
            this.Controls.Add(this.comb_to);
            this.Controls.Add(this.comb_from);
            this.Controls.Add(this.comb_branche);
            this.Controls.Add(this.reportViewer);
            this.Name = "Fr_rep_base_report";
            this.Text = "Fr_rep_base_report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_rep_base_report_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
