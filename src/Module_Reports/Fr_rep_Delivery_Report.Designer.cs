namespace POS.Module_Reports
{
    partial class Fr_rep_Delivery_Report
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comb_driver;
        private System.Windows.Forms.Label label2;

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
            this.comb_driver = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comb_branche
            // 
            this.comb_branche.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            // 
            // comb_driver
            // 
            this.comb_driver.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.comb_driver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_driver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_driver.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.comb_driver.FormattingEnabled = true;
            this.comb_driver.Location = new System.Drawing.Point(305, 57);
            this.comb_driver.Name = "comb_driver";
            this.comb_driver.Size = new System.Drawing.Size(288, 36);
            this.comb_driver.TabIndex = 129;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.label2.Location = new System.Drawing.Point(303, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 18);
            this.label2.TabIndex = 130;
            this.label2.Text = "Driver:";
            // 
            // Fr_rep_Delivery_Report
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comb_driver);
            this.Name = "Fr_rep_Delivery_Report";
            this.Text = "Fr_rep_Delivery_Report";
            this.Load += new System.EventHandler(this.Fr_rep_Delivery_Report_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
