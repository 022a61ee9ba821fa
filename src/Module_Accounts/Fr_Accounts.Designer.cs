namespace POS.Module_Accounts
{
    partial class Fr_Accounts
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
            this.list_accounts = new System.Windows.Forms.ListBox();
            this.link_edit_account = new System.Windows.Forms.LinkLabel();
            this.link_add_account = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // list_accounts
            // 
            this.list_accounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_accounts.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.list_accounts.FormattingEnabled = true;
            this.list_accounts.ItemHeight = 28;
            this.list_accounts.Location = new System.Drawing.Point(2, 9);
            this.list_accounts.Name = "list_accounts";
            this.list_accounts.Size = new System.Drawing.Size(500, 564);
            this.list_accounts.TabIndex = 43;
            this.list_accounts.DoubleClick += new System.EventHandler(this.list_accounts_DoubleClick);
            // 
            // link_edit_account
            // 
            this.link_edit_account.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_edit_account.AutoSize = true;
            this.link_edit_account.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_edit_account.Location = new System.Drawing.Point(519, 47);
            this.link_edit_account.Name = "link_edit_account";
            this.link_edit_account.Size = new System.Drawing.Size(110, 22);
            this.link_edit_account.TabIndex = 40;
            this.link_edit_account.TabStop = true;
            this.link_edit_account.Text = "Edit Account";
            this.link_edit_account.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_edit_account_LinkClicked);
            // 
            // link_add_account
            // 
            this.link_add_account.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_add_account.AutoSize = true;
            this.link_add_account.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_add_account.Location = new System.Drawing.Point(519, 11);
            this.link_add_account.Name = "link_add_account";
            this.link_add_account.Size = new System.Drawing.Size(111, 22);
            this.link_add_account.TabIndex = 39;
            this.link_add_account.TabStop = true;
            this.link_add_account.Text = "Add Account";
            this.link_add_account.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_account_LinkClicked);
            // 
            // Fr_Accounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 585);
            this.Controls.Add(this.list_accounts);
            this.Controls.Add(this.link_edit_account);
            this.Controls.Add(this.link_add_account);
            this.Name = "Fr_Accounts";
            this.Text = "Fr_Accounts";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Accounts_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox list_accounts;
        private System.Windows.Forms.LinkLabel link_edit_account;
        private System.Windows.Forms.LinkLabel link_add_account;
    }
}
