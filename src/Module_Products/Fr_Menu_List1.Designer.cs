namespace POS.Module_Products
{
    partial class Fr_Menu_List1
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
            this.txt_search = new System.Windows.Forms.TextBox();
            this.link_sort = new System.Windows.Forms.LinkLabel();
            this.liink_delete = new System.Windows.Forms.LinkLabel();
            this.link_edit = new System.Windows.Forms.LinkLabel();
            this.link_add = new System.Windows.Forms.LinkLabel();
            this.lbSearch = new System.Windows.Forms.Label();
            this.list_data = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.txt_search.Location = new System.Drawing.Point(630, 34);
            this.txt_search.Multiline = true;
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(227, 31);
            this.txt_search.TabIndex = 31;
            // 
            // link_sort
            // 
            this.link_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_sort.AutoSize = true;
            this.link_sort.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_sort.Location = new System.Drawing.Point(626, 200);
            this.link_sort.Name = "link_sort";
            this.link_sort.Size = new System.Drawing.Size(91, 22);
            this.link_sort.TabIndex = 30;
            this.link_sort.TabStop = true;
            this.link_sort.Text = "Sort Menu";
            // 
            // liink_delete
            // 
            this.liink_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.liink_delete.AutoSize = true;
            this.liink_delete.Font = new System.Drawing.Font("Tahoma", 13F);
            this.liink_delete.Location = new System.Drawing.Point(626, 160);
            this.liink_delete.Name = "liink_delete";
            this.liink_delete.Size = new System.Drawing.Size(108, 22);
            this.liink_delete.TabIndex = 29;
            this.liink_delete.TabStop = true;
            this.liink_delete.Text = "Delete Menu";
            this.liink_delete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liink_delete_LinkClicked);
            // 
            // link_edit
            // 
            this.link_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_edit.AutoSize = true;
            this.link_edit.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_edit.Location = new System.Drawing.Point(626, 121);
            this.link_edit.Name = "link_edit";
            this.link_edit.Size = new System.Drawing.Size(89, 22);
            this.link_edit.TabIndex = 28;
            this.link_edit.TabStop = true;
            this.link_edit.Text = "Edit Menu";
            this.link_edit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_edit_LinkClicked);
            // 
            // link_add
            // 
            this.link_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_add.AutoSize = true;
            this.link_add.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_add.Location = new System.Drawing.Point(626, 85);
            this.link_add.Name = "link_add";
            this.link_add.Size = new System.Drawing.Size(90, 22);
            this.link_add.TabIndex = 27;
            this.link_add.TabStop = true;
            this.link_add.Text = "Add Menu";
            this.link_add.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_LinkClicked);
            // 
            // lbSearch
            // 
            this.lbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearch.AutoSize = true;
            this.lbSearch.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbSearch.Location = new System.Drawing.Point(626, 3);
            this.lbSearch.Name = "lbSearch";
            this.lbSearch.Size = new System.Drawing.Size(56, 19);
            this.lbSearch.TabIndex = 26;
            this.lbSearch.Text = "Search";
            // 
            // list_data
            // 
            this.list_data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_data.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.list_data.FormattingEnabled = true;
            this.list_data.ItemHeight = 28;
            this.list_data.Location = new System.Drawing.Point(3, 3);
            this.list_data.Name = "list_data";
            this.list_data.Size = new System.Drawing.Size(617, 536);
            this.list_data.TabIndex = 25;
            this.list_data.MouseClick += new System.Windows.Forms.MouseEventHandler(this.list_data_MouseClick);
            this.list_data.DoubleClick += new System.EventHandler(this.list_data_DoubleClick);
            // 
            // Fr_Menu_List1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 544);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.link_sort);
            this.Controls.Add(this.liink_delete);
            this.Controls.Add(this.link_edit);
            this.Controls.Add(this.link_add);
            this.Controls.Add(this.lbSearch);
            this.Controls.Add(this.list_data);
            this.Name = "Fr_Menu_List1";
            this.Text = "Fr_Menu_List1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Menu_List1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.LinkLabel link_sort;
        private System.Windows.Forms.LinkLabel liink_delete;
        private System.Windows.Forms.LinkLabel link_edit;
        private System.Windows.Forms.LinkLabel link_add;
        private System.Windows.Forms.Label lbSearch;
        private System.Windows.Forms.ListBox list_data;
    }
}
