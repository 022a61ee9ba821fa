namespace POS
{
    partial class Fr_Role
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
            this.link_sort = new System.Windows.Forms.LinkLabel();
            this.link_delete = new System.Windows.Forms.LinkLabel();
            this.link_edit = new System.Windows.Forms.LinkLabel();
            this.link_add = new System.Windows.Forms.LinkLabel();
            this.lbSearch = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.list_data = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // link_sort
            // 
            this.link_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_sort.AutoSize = true;
            this.link_sort.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_sort.Location = new System.Drawing.Point(734, 200);
            this.link_sort.Name = "link_sort";
            this.link_sort.Size = new System.Drawing.Size(123, 22);
            this.link_sort.TabIndex = 21;
            this.link_sort.TabStop = true;
            this.link_sort.Text = "Sort User Role";
            // 
            // link_delete
            // 
            this.link_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_delete.AutoSize = true;
            this.link_delete.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_delete.Location = new System.Drawing.Point(734, 162);
            this.link_delete.Name = "link_delete";
            this.link_delete.Size = new System.Drawing.Size(140, 22);
            this.link_delete.TabIndex = 20;
            this.link_delete.TabStop = true;
            this.link_delete.Text = "Delete User Role";
            this.link_delete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_delete_LinkClicked);
            // 
            // link_edit
            // 
            this.link_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_edit.AutoSize = true;
            this.link_edit.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_edit.Location = new System.Drawing.Point(734, 127);
            this.link_edit.Name = "link_edit";
            this.link_edit.Size = new System.Drawing.Size(121, 22);
            this.link_edit.TabIndex = 19;
            this.link_edit.TabStop = true;
            this.link_edit.Text = "Edit User Role";
            this.link_edit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_edit_LinkClicked);
            // 
            // link_add
            // 
            this.link_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_add.AutoSize = true;
            this.link_add.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_add.Location = new System.Drawing.Point(734, 91);
            this.link_add.Name = "link_add";
            this.link_add.Size = new System.Drawing.Size(122, 22);
            this.link_add.TabIndex = 18;
            this.link_add.TabStop = true;
            this.link_add.Text = "Add User Role";
            this.link_add.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_LinkClicked);
            // 
            // lbSearch
            // 
            this.lbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearch.AutoSize = true;
            this.lbSearch.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbSearch.Location = new System.Drawing.Point(734, 9);
            this.lbSearch.Name = "lbSearch";
            this.lbSearch.Size = new System.Drawing.Size(56, 19);
            this.lbSearch.TabIndex = 17;
            this.lbSearch.Text = "Search";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.textBox1.Location = new System.Drawing.Point(738, 47);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(227, 31);
            this.textBox1.TabIndex = 16;
            // 
            // list_data
            // 
            this.list_data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.list_data.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.list_data.FormattingEnabled = true;
            this.list_data.ItemHeight = 28;
            this.list_data.Location = new System.Drawing.Point(0, 1);
            this.list_data.Name = "list_data";
            this.list_data.Size = new System.Drawing.Size(728, 564);
            this.list_data.TabIndex = 23;
            this.list_data.MouseClick += new System.Windows.Forms.MouseEventHandler(this.list_usersroles_MouseClick);
            this.list_data.SelectedIndexChanged += new System.EventHandler(this.list_usersroles_SelectedIndexChanged);
            this.list_data.DoubleClick += new System.EventHandler(this.list_usersroles_DoubleClick);
            // 
            // Fr_Roles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 567);
            this.Controls.Add(this.list_data);
            this.Controls.Add(this.link_sort);
            this.Controls.Add(this.link_delete);
            this.Controls.Add(this.link_edit);
            this.Controls.Add(this.link_add);
            this.Controls.Add(this.lbSearch);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fr_Roles";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fr_Roles";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Roles_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel link_sort;
        private System.Windows.Forms.LinkLabel link_delete;
        private System.Windows.Forms.LinkLabel link_edit;
        private System.Windows.Forms.LinkLabel link_add;
        private System.Windows.Forms.Label lbSearch;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ListBox list_data;
    }
}
