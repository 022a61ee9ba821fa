namespace POS.Module_Settings
{
    partial class Fr_Menu_Group_List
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
            this.link_edit = new System.Windows.Forms.LinkLabel();
            this.link_add = new System.Windows.Forms.LinkLabel();
            this.link_assign = new System.Windows.Forms.LinkLabel();
            this.link_assign_menus = new System.Windows.Forms.LinkLabel();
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
            this.list_data.Location = new System.Drawing.Point(-2, 11);
            this.list_data.Name = "list_data";
            this.list_data.Size = new System.Drawing.Size(720, 620);
            this.list_data.TabIndex = 30;
            this.list_data.DoubleClick += new System.EventHandler(this.list_data_DoubleClick);
            // 
            // link_edit
            // 
            this.link_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_edit.AutoSize = true;
            this.link_edit.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_edit.Location = new System.Drawing.Point(736, 56);
            this.link_edit.Name = "link_edit";
            this.link_edit.Size = new System.Drawing.Size(140, 22);
            this.link_edit.TabIndex = 27;
            this.link_edit.TabStop = true;
            this.link_edit.Text = "Edit Menu Group";
            this.link_edit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_edit_LinkClicked);
            // 
            // link_add
            // 
            this.link_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_add.AutoSize = true;
            this.link_add.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_add.Location = new System.Drawing.Point(736, 20);
            this.link_add.Name = "link_add";
            this.link_add.Size = new System.Drawing.Size(141, 22);
            this.link_add.TabIndex = 26;
            this.link_add.TabStop = true;
            this.link_add.Text = "Add Menu Group";
            this.link_add.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_LinkClicked);
            // 
            // link_assign
            // 
            this.link_assign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_assign.AutoSize = true;
            this.link_assign.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_assign.Location = new System.Drawing.Point(736, 92);
            this.link_assign.Name = "link_assign";
            this.link_assign.Size = new System.Drawing.Size(118, 22);
            this.link_assign.TabIndex = 31;
            this.link_assign.TabStop = true;
            this.link_assign.Text = "Assign Printer";
            this.link_assign.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_assign_LinkClicked);
            // 
            // link_assign_menus
            // 
            this.link_assign_menus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_assign_menus.AutoSize = true;
            this.link_assign_menus.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_assign_menus.Location = new System.Drawing.Point(736, 128);
            this.link_assign_menus.Name = "link_assign_menus";
            this.link_assign_menus.Size = new System.Drawing.Size(117, 22);
            this.link_assign_menus.TabIndex = 32;
            this.link_assign_menus.TabStop = true;
            this.link_assign_menus.Text = "Assign Menus";
            this.link_assign_menus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_assign_menus_LinkClicked);
            // 
            // Fr_Menu_Group_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 638);
            this.Controls.Add(this.link_assign_menus);
            this.Controls.Add(this.link_assign);
            this.Controls.Add(this.list_data);
            this.Controls.Add(this.link_edit);
            this.Controls.Add(this.link_add);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fr_Menu_Group_List";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fr_Menu_Group_List";
            this.Load += new System.EventHandler(this.Fr_Menu_Group_List_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox list_data;
        private System.Windows.Forms.LinkLabel link_edit;
        private System.Windows.Forms.LinkLabel link_add;
        private System.Windows.Forms.LinkLabel link_assign;
        private System.Windows.Forms.LinkLabel link_assign_menus;
    }
}
