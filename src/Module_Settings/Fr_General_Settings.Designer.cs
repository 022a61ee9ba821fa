namespace POS.Module_Settings
{
    partial class Fr_General_Settings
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
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.naviBar1 = new Guifreaks.NavigationBar.NaviBar(this.components);
            this.naviBand1 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.bm_number_format = new System.Windows.Forms.Button();
            this.bm_receipt = new System.Windows.Forms.Button();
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
            this.tabControl1.Location = new System.Drawing.Point(211, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(656, 618);
            this.tabControl1.TabIndex = 21;
            this.tabControl1.ControlAdded += new System.Windows.Forms.ControlEventHandler(Global.Tab_Page_Added);
            // 
            // naviBand1.ClientArea
            // 
            this.naviBand1.ClientArea.Controls.Add(this.bm_receipt);
            this.naviBand1.ClientArea.Controls.Add(this.bm_number_format);
            this.naviBand1.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand1.ClientArea.Name = "ClientArea";
            this.naviBand1.ClientArea.Size = new System.Drawing.Size(203, 401);
            this.naviBand1.ClientArea.TabIndex = 0;
            // 
            // naviBand1
            // 
            this.naviBand1.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand1.Location = new System.Drawing.Point(1, 27);
            this.naviBand1.Name = "naviBand1";
            this.naviBand1.Size = new System.Drawing.Size(203, 401);
            this.naviBand1.TabIndex = 3;
            this.naviBand1.Text = "General Settings";
            // 
            // bm_number_format
            // 
            this.bm_number_format.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_number_format.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_number_format.Location = new System.Drawing.Point(3, 3);
            this.bm_number_format.Name = "bm_number_format";
            this.bm_number_format.Size = new System.Drawing.Size(198, 30);
            this.bm_number_format.TabIndex = 0;
            this.bm_number_format.Text = "Number Format";
            this.bm_number_format.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_number_format.UseVisualStyleBackColor = true;
            this.bm_number_format.Click += new System.EventHandler(this.bm_number_format_Click);
            // 
            // bm_receipt
            // 
            this.bm_receipt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_receipt.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_receipt.Location = new System.Drawing.Point(3, 35);
            this.bm_receipt.Name = "bm_receipt";
            this.bm_receipt.Size = new System.Drawing.Size(198, 30);
            this.bm_receipt.TabIndex = 1;
            this.bm_receipt.Text = "Receipt Template";
            this.bm_receipt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_receipt.UseVisualStyleBackColor = true;
            this.bm_receipt.Click += new System.EventHandler(this.bm_receipt_Click);
            // 
            // naviBar1
            // 
            this.naviBar1.ActiveBand = this.naviBand1;
            this.naviBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.naviBar1.Controls.Add(this.naviBand1);
            this.naviBar1.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBar1.Location = new System.Drawing.Point(3, 3);
            this.naviBar1.Name = "naviBar1";
            this.naviBar1.Size = new System.Drawing.Size(205, 618);
            this.naviBar1.TabIndex = 22;
            this.naviBar1.Text = "naviBar1";
            this.naviBar1.VisibleLargeButtons = 1;
            // 
            // Fr_General_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 637);
            this.Controls.Add(this.naviBar1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fr_General_Settings";
            this.Text = "General Settings";
            this.naviBand1.ClientArea.ResumeLayout(false);
            this.naviBand1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.naviBar1)).EndInit();
            this.naviBar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private Guifreaks.NavigationBar.NaviBar naviBar1;
        private Guifreaks.NavigationBar.NaviBand naviBand1;
        private System.Windows.Forms.Button bm_number_format;
        private System.Windows.Forms.Button bm_receipt;
    }
}
