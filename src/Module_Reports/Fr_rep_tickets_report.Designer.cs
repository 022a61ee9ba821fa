namespace POS.Module_Reports
{
    partial class Fr_rep_tickets_report
    {
        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // Fr_rep_tickets_report
            // 
            this.Name = "Fr_rep_tickets_report";
            this.Text = "Fr_rep_tickets_report";
            this.ResumeLayout(false);
        }
    }
}
