namespace POS.Module_Accounts
{
    partial class Fr_Account_types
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
            this.list_account_types = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // list_account_types
            // 
            this.list_account_types.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_account_types.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.list_account_types.FormattingEnabled = true;
            this.list_account_types.ItemHeight = 28;
            this.list_account_types.Location = new System.Drawing.Point(2, 9);
            this.list_account_types.Name = "list_account_types";
            this.list_account_types.Size = new System.Drawing.Size(500, 564);
            this.list_account_types.TabIndex = 43;
            // 
            // Fr_Account_types
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 585);
            this.Controls.Add(this.list_account_types);
            this.Name = "Fr_Account_types";
            this.Text = "Fr_Account_types";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Account_types_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox list_account_types;
    }
}
