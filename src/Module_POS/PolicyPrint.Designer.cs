namespace POS.Module_POS
{
    partial class PolicyPrint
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.preview_policy = new System.Windows.Forms.PrintPreviewControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.b_print = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // preview_policy
            // 
            this.preview_policy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.preview_policy.Location = new System.Drawing.Point(0, 0);
            this.preview_policy.Name = "preview_policy";
            this.preview_policy.Size = new System.Drawing.Size(824, 454);
            this.preview_policy.TabIndex = 0;
            this.preview_policy.Zoom = 0.75D;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.b_print);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 454);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(824, 50);
            this.panel1.TabIndex = 1;
            // 
            // b_print
            // 
            this.b_print.AutoSize = true;
            this.b_print.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_print.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_print.Location = new System.Drawing.Point(12, 10);
            this.b_print.Name = "b_print";
            this.b_print.Size = new System.Drawing.Size(49, 30);
            this.b_print.TabIndex = 2;
            this.b_print.Text = "Print";
            this.b_print.UseVisualStyleBackColor = false;
            this.b_print.Click += new System.EventHandler(this.b_print_Click);
            // 
            // PolicyPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 504);
            this.Controls.Add(this.preview_policy);
            this.Controls.Add(this.panel1);
            this.Name = "PolicyPrint";
            this.Text = "PolicyPrint";
            this.Load += new System.EventHandler(this.PolicyPrint_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PrintPreviewControl preview_policy;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button b_print;
    }
}
