namespace POS.Module_Tickets
{
    partial class Fr_Delivery_IN_Out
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
            this.bokay = new System.Windows.Forms.Button();
            this.combdriver = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bokay
            // 
            this.bokay.FlatAppearance.BorderSize = 0;
            this.bokay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bokay.Font = new System.Drawing.Font("Tahoma", 17F);
            this.bokay.Location = new System.Drawing.Point(165, 204);
            this.bokay.Name = "bokay";
            this.bokay.Size = new System.Drawing.Size(75, 71);
            this.bokay.TabIndex = 1;
            this.bokay.Text = "OK";
            this.bokay.UseVisualStyleBackColor = true;
            this.bokay.Click += new System.EventHandler(this.bokay_Click);
            // 
            // combdriver
            // 
            this.combdriver.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.combdriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combdriver.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.combdriver.Font = new System.Drawing.Font("Trebuchet MS", 20F);
            this.combdriver.FormattingEnabled = true;
            this.combdriver.Location = new System.Drawing.Point(122, 80);
            this.combdriver.Name = "combdriver";
            this.combdriver.Size = new System.Drawing.Size(269, 43);
            this.combdriver.TabIndex = 63;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Trebuchet MS", 20F);
            this.label5.Location = new System.Drawing.Point(12, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 35);
            this.label5.TabIndex = 62;
            this.label5.Text = "Driver";
            // 
            // Fr_Delivery_IN_Out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(403, 287);
            this.Controls.Add(this.combdriver);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.bokay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fr_Delivery_IN_Out";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fr_Delivery_IN_Out";
            this.Load += new System.EventHandler(this.Fr_Delivery_IN_Out_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bokay;
        private System.Windows.Forms.ComboBox combdriver;
        private System.Windows.Forms.Label label5;
    }
}
