namespace POS
{
    partial class Fr_User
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
            this.list_data = new System.Windows.Forms.ListBox();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.link_delete = new System.Windows.Forms.LinkLabel();
            this.link_edit = new System.Windows.Forms.LinkLabel();
            this.link_add = new System.Windows.Forms.LinkLabel();
            this.lbSearch = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.link_usermachine = new System.Windows.Forms.LinkLabel();
            this.link_add_userDepart = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // list_data
            // 
            this.list_data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.list_data.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.list_data.FormattingEnabled = true;
            this.list_data.ItemHeight = 28;
            this.list_data.Location = new System.Drawing.Point(-2, 1);
            this.list_data.Name = "list_data";
            this.list_data.Size = new System.Drawing.Size(765, 564);
            this.list_data.TabIndex = 30;
            this.list_data.MouseClick += new System.Windows.Forms.MouseEventHandler(this.list_users_MouseClick);
            this.list_data.DoubleClick += new System.EventHandler(this.list_users_DoubleClick);
            // 
            // linkLabel3
            // 
            this.linkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 13F);
            this.linkLabel3.Location = new System.Drawing.Point(783, 260);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(83, 22);
            this.linkLabel3.TabIndex = 29;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Sort User";
            // 
            // link_delete
            // 
            this.link_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_delete.AutoSize = true;
            this.link_delete.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_delete.Location = new System.Drawing.Point(783, 222);
            this.link_delete.Name = "link_delete";
            this.link_delete.Size = new System.Drawing.Size(100, 22);
            this.link_delete.TabIndex = 28;
            this.link_delete.TabStop = true;
            this.link_delete.Text = "Delete User";
            // 
            // link_edit
            // 
            this.link_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_edit.AutoSize = true;
            this.link_edit.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_edit.Location = new System.Drawing.Point(783, 135);
            this.link_edit.Name = "link_edit";
            this.link_edit.Size = new System.Drawing.Size(81, 22);
            this.link_edit.TabIndex = 27;
            this.link_edit.TabStop = true;
            this.link_edit.Text = "Edit User";
            this.link_edit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_edit_user_LinkClicked);
            // 
            // link_add
            // 
            this.link_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_add.AutoSize = true;
            this.link_add.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_add.Location = new System.Drawing.Point(783, 99);
            this.link_add.Name = "link_add";
            this.link_add.Size = new System.Drawing.Size(82, 22);
            this.link_add.TabIndex = 26;
            this.link_add.TabStop = true;
            this.link_add.Text = "Add User";
            this.link_add.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_user_LinkClicked);
            // 
            // lbSearch
            // 
            this.lbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearch.AutoSize = true;
            this.lbSearch.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbSearch.Location = new System.Drawing.Point(783, 17);
            this.lbSearch.Name = "lbSearch";
            this.lbSearch.Size = new System.Drawing.Size(56, 19);
            this.lbSearch.TabIndex = 25;
            this.lbSearch.Text = "Search";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(783, 55);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(227, 31);
            this.textBox1.TabIndex = 24;
            // 
            // link_usermachine
            // 
            this.link_usermachine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_usermachine.AutoSize = true;
            this.link_usermachine.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_usermachine.Location = new System.Drawing.Point(783, 167);
            this.link_usermachine.Name = "link_usermachine";
            this.link_usermachine.Size = new System.Drawing.Size(115, 22);
            this.link_usermachine.TabIndex = 31;
            this.link_usermachine.TabStop = true;
            this.link_usermachine.Text = "Machine User";
            this.link_usermachine.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_machine_user_LinkClicked);
            // 
            // link_add_userDepart
            // 
            this.link_add_userDepart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_add_userDepart.AutoSize = true;
            this.link_add_userDepart.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_add_userDepart.Location = new System.Drawing.Point(783, 194);
            this.link_add_userDepart.Name = "link_add_userDepart";
            this.link_add_userDepart.Size = new System.Drawing.Size(151, 22);
            this.link_add_userDepart.TabIndex = 32;
            this.link_add_userDepart.TabStop = true;
            this.link_add_userDepart.Text = "Departments User";
            this.link_add_userDepart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_userDepart_LinkClicked);
            // 
            // Fr_Users
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 568);
            this.Controls.Add(this.link_add_userDepart);
            this.Controls.Add(this.link_usermachine);
            this.Controls.Add(this.list_data);
            this.Controls.Add(this.linkLabel3);
            this.Controls.Add(this.link_delete);
            this.Controls.Add(this.link_edit);
            this.Controls.Add(this.link_add);
            this.Controls.Add(this.lbSearch);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fr_Users";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Fr_Users";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Users_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox list_data;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.LinkLabel link_delete;
        private System.Windows.Forms.LinkLabel link_edit;
        private System.Windows.Forms.LinkLabel link_add;
        private System.Windows.Forms.Label lbSearch;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.LinkLabel link_usermachine;
        private System.Windows.Forms.LinkLabel link_add_userDepart;
    }
}
