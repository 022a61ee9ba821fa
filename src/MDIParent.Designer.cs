namespace POS
{
    partial class MDIParent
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
            this.panel_top = new System.Windows.Forms.Panel();
            this.lbFormName = new System.Windows.Forms.Label();
            this.lab_login = new System.Windows.Forms.Label();
            this.b_menu = new System.Windows.Forms.Button();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel_top.Controls.Add(this.lbFormName);
            this.panel_top.Controls.Add(this.lab_login);
            this.panel_top.Controls.Add(this.b_menu);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1024, 40);
            this.panel_top.TabIndex = 0;
            // 
            // lbFormName
            // 
            this.lbFormName.AutoSize = true;
            this.lbFormName.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold);
            this.lbFormName.ForeColor = System.Drawing.Color.White;
            this.lbFormName.Location = new System.Drawing.Point(110, 8);
            this.lbFormName.Name = "lbFormName";
            this.lbFormName.Size = new System.Drawing.Size(100, 24);
            this.lbFormName.TabIndex = 1;
            this.lbFormName.Text = "IPOS System";
            // 
            // lab_login
            // 
            this.lab_login.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_login.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.lab_login.ForeColor = System.Drawing.Color.White;
            this.lab_login.Location = new System.Drawing.Point(774, 10);
            this.lab_login.Name = "lab_login";
            this.lab_login.Size = new System.Drawing.Size(240, 22);
            this.lab_login.TabIndex = 2;
            this.lab_login.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lab_login.Visible = false;
            // 
            // b_menu
            // 
            this.b_menu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_menu.ForeColor = System.Drawing.Color.White;
            this.b_menu.Location = new System.Drawing.Point(8, 6);
            this.b_menu.Name = "b_menu";
            this.b_menu.Size = new System.Drawing.Size(90, 28);
            this.b_menu.TabIndex = 0;
            this.b_menu.Text = "Menu";
            this.b_menu.Visible = false;
            this.b_menu.Click += new System.EventHandler(this.b_menu_Click);
            // 
            // MDIParent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.panel_top);
            this.IsMdiContainer = true;
            this.Name = "MDIParent";
            this.Text = "IPOS System";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDIParent_Load);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_top;
        public System.Windows.Forms.Label lbFormName;
        public System.Windows.Forms.Label lab_login;
        public System.Windows.Forms.Button b_menu;
    }
}
