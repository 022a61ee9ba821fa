namespace POS.Module_Tickets
{
    partial class Ft_Load_Drivers
    {
        private System.Windows.Forms.Button bokay;
        private System.Windows.Forms.CheckedListBox checked_list;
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
            this.bokay = new System.Windows.Forms.Button();
            this.checked_list = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // bokay
            // 
            this.bokay.FlatAppearance.BorderSize = 0;
            this.bokay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bokay.Font = new System.Drawing.Font("Tahoma", 17F);
            this.bokay.Location = new System.Drawing.Point(164, 356);
            this.bokay.Name = "bokay";
            this.bokay.Size = new System.Drawing.Size(75, 71);
            this.bokay.TabIndex = 2;
            this.bokay.Text = "OK";
            this.bokay.UseVisualStyleBackColor = true;
            this.bokay.Click += new System.EventHandler(this.bokay_Click);
            // 
            // checked_list
            // 
            this.checked_list.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checked_list.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.checked_list.FormattingEnabled = true;
            this.checked_list.Location = new System.Drawing.Point(12, 12);
            this.checked_list.Name = "checked_list";
            this.checked_list.Size = new System.Drawing.Size(379, 322);
            this.checked_list.TabIndex = 3;
            // 
            // Ft_Load_Drivers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(403, 439);
            this.Controls.Add(this.checked_list);
            this.Controls.Add(this.bokay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ft_Load_Drivers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ft_Load_Drivers";
            this.Load += new System.EventHandler(this.Ft_Load_Drivers_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
