namespace POS
{
    partial class Faccount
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.naviBar1 = new Guifreaks.NavigationBar.NaviBar(this.components);
            this.naviBand1 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.bm_accounts = new System.Windows.Forms.Button();
            this.bm_account_types = new System.Windows.Forms.Button();
            this.bm_trans_type = new System.Windows.Forms.Button();
            this.bm_accounts_report = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.naviBar1)).BeginInit();
            this.naviBar1.SuspendLayout();
            this.naviBand1.ClientArea.SuspendLayout();
            this.naviBand1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(211, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(656, 596);
            this.tabControl1.TabIndex = 21;
            this.tabControl1.ControlAdded += new System.Windows.Forms.ControlEventHandler(Global.Tab_Page_Added);
            // 
            // naviBar1
            // 
            this.naviBar1.ActiveBand = this.naviBand1;
            this.naviBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.naviBar1.Controls.Add(this.naviBand1);
            this.naviBar1.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBar1.Location = new System.Drawing.Point(3, 25);
            this.naviBar1.Name = "naviBar1";
            this.naviBar1.Size = new System.Drawing.Size(205, 596);
            this.naviBar1.TabIndex = 22;
            this.naviBar1.Text = "naviBar1";
            this.naviBar1.VisibleLargeButtons = 1;
            // 
            // naviBand1
            // 
            // 
            // naviBand1.ClientArea
            // 
            this.naviBand1.ClientArea.Controls.Add(this.bm_accounts);
            this.naviBand1.ClientArea.Controls.Add(this.bm_account_types);
            this.naviBand1.ClientArea.Controls.Add(this.bm_trans_type);
            this.naviBand1.ClientArea.Controls.Add(this.bm_accounts_report);
            this.naviBand1.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand1.ClientArea.Name = "ClientArea";
            this.naviBand1.ClientArea.Size = new System.Drawing.Size(203, 401);
            this.naviBand1.ClientArea.TabIndex = 0;
            this.naviBand1.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand1.Location = new System.Drawing.Point(1, 27);
            this.naviBand1.Name = "naviBand1";
            this.naviBand1.Size = new System.Drawing.Size(203, 401);
            this.naviBand1.TabIndex = 3;
            this.naviBand1.Text = "Accounts";
            // 
            // bm_accounts
            // 
            this.bm_accounts.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_accounts.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_accounts.Location = new System.Drawing.Point(3, 3);
            this.bm_accounts.Name = "bm_accounts";
            this.bm_accounts.Size = new System.Drawing.Size(198, 30);
            this.bm_accounts.TabIndex = 0;
            this.bm_accounts.Text = "Accounts";
            this.bm_accounts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_accounts.UseVisualStyleBackColor = true;
            this.bm_accounts.Click += new System.EventHandler(this.bm_accounts_Click);
            // 
            // bm_account_types
            // 
            this.bm_account_types.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_account_types.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_account_types.Location = new System.Drawing.Point(3, 35);
            this.bm_account_types.Name = "bm_account_types";
            this.bm_account_types.Size = new System.Drawing.Size(198, 30);
            this.bm_account_types.TabIndex = 1;
            this.bm_account_types.Text = "Account Types";
            this.bm_account_types.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_account_types.UseVisualStyleBackColor = true;
            this.bm_account_types.Click += new System.EventHandler(this.bm_account_types_Click);
            // 
            // bm_trans_type
            // 
            this.bm_trans_type.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_trans_type.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_trans_type.Location = new System.Drawing.Point(3, 67);
            this.bm_trans_type.Name = "bm_trans_type";
            this.bm_trans_type.Size = new System.Drawing.Size(198, 30);
            this.bm_trans_type.TabIndex = 2;
            this.bm_trans_type.Text = "Transaction Types";
            this.bm_trans_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_trans_type.UseVisualStyleBackColor = true;
            this.bm_trans_type.Click += new System.EventHandler(this.bm_trans_type_Click);
            // 
            // bm_accounts_report
            // 
            this.bm_accounts_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_accounts_report.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_accounts_report.Location = new System.Drawing.Point(3, 99);
            this.bm_accounts_report.Name = "bm_accounts_report";
            this.bm_accounts_report.Size = new System.Drawing.Size(198, 30);
            this.bm_accounts_report.TabIndex = 3;
            this.bm_accounts_report.Text = "Accounts Report";
            this.bm_accounts_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_accounts_report.UseVisualStyleBackColor = true;
            this.bm_accounts_report.Click += new System.EventHandler(this.bm_accounts_report_Click);
            // 
            // Faccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 637);
            this.Controls.Add(this.naviBar1);
            this.Controls.Add(this.tabControl1);
            this.Name = "Faccount";
            this.Text = "Faccount";
            this.naviBand1.ClientArea.ResumeLayout(false);
            this.naviBand1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.naviBar1)).EndInit();
            this.naviBar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private Guifreaks.NavigationBar.NaviBar naviBar1;
        private Guifreaks.NavigationBar.NaviBand naviBand1;
        private System.Windows.Forms.Button bm_accounts;
        private System.Windows.Forms.Button bm_account_types;
        private System.Windows.Forms.Button bm_trans_type;
        private System.Windows.Forms.Button bm_accounts_report;
    }
}
