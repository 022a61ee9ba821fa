namespace POS
{
    partial class Fr_Sites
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.list_data = new System.Windows.Forms.ListBox();
            this.lbSearch = new System.Windows.Forms.Label();
            this.link_add = new System.Windows.Forms.LinkLabel();
            this.link_edit = new System.Windows.Forms.LinkLabel();
            this.liink_delete = new System.Windows.Forms.LinkLabel();
            this.link_sort = new System.Windows.Forms.LinkLabel();
            this.txt_search = new System.Windows.Forms.TextBox();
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
            this.list_data.Location = new System.Drawing.Point(-2, 9);
            this.list_data.Name = "list_data";
            this.list_data.Size = new System.Drawing.Size(810, 564);
            this.list_data.TabIndex = 1;
            this.list_data.MouseClick += new System.Windows.Forms.MouseEventHandler(this.list_data_MouseClick);
            this.list_data.DoubleClick += new System.EventHandler(this.list_data_DoubleClick);
            // 
            // lbSearch
            // 
            this.lbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearch.AutoSize = true;
            this.lbSearch.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbSearch.Location = new System.Drawing.Point(814, 9);
            this.lbSearch.Name = "lbSearch";
            this.lbSearch.Size = new System.Drawing.Size(56, 19);
            this.lbSearch.TabIndex = 3;
            this.lbSearch.Text = "Search";
            // 
            // link_add
            // 
            this.link_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_add.AutoSize = true;
            this.link_add.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_add.Location = new System.Drawing.Point(814, 91);
            this.link_add.Name = "link_add";
            this.link_add.Size = new System.Drawing.Size(76, 22);
            this.link_add.TabIndex = 4;
            this.link_add.TabStop = true;
            this.link_add.Text = "Add Site";
            this.link_add.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_LinkClicked);
            // 
            // link_edit
            // 
            this.link_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_edit.AutoSize = true;
            this.link_edit.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_edit.Location = new System.Drawing.Point(814, 127);
            this.link_edit.Name = "link_edit";
            this.link_edit.Size = new System.Drawing.Size(75, 22);
            this.link_edit.TabIndex = 5;
            this.link_edit.TabStop = true;
            this.link_edit.Text = "Edit Site";
            this.link_edit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_edit_LinkClicked);
            // 
            // liink_delete
            // 
            this.liink_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.liink_delete.AutoSize = true;
            this.liink_delete.Font = new System.Drawing.Font("Tahoma", 13F);
            this.liink_delete.Location = new System.Drawing.Point(814, 166);
            this.liink_delete.Name = "liink_delete";
            this.liink_delete.Size = new System.Drawing.Size(94, 22);
            this.liink_delete.TabIndex = 6;
            this.liink_delete.TabStop = true;
            this.liink_delete.Text = "Delete Site";
            // 
            // link_sort
            // 
            this.link_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_sort.AutoSize = true;
            this.link_sort.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_sort.Location = new System.Drawing.Point(814, 206);
            this.link_sort.Name = "link_sort";
            this.link_sort.Size = new System.Drawing.Size(77, 22);
            this.link_sort.TabIndex = 7;
            this.link_sort.TabStop = true;
            this.link_sort.Text = "Sort Site";
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.txt_search.Location = new System.Drawing.Point(818, 40);
            this.txt_search.Multiline = true;
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(227, 31);
            this.txt_search.TabIndex = 10;
            // 
            // Fr_Sites
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 554);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.link_sort);
            this.Controls.Add(this.liink_delete);
            this.Controls.Add(this.link_edit);
            this.Controls.Add(this.link_add);
            this.Controls.Add(this.lbSearch);
            this.Controls.Add(this.list_data);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fr_Sites";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrDepartments";
            this.Load += new System.EventHandler(this.FrDepartments_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox list_data;
        private System.Windows.Forms.Label lbSearch;
        private System.Windows.Forms.LinkLabel link_add;
        private System.Windows.Forms.LinkLabel link_edit;
        private System.Windows.Forms.LinkLabel liink_delete;
        private System.Windows.Forms.LinkLabel link_sort;
        private System.Windows.Forms.TextBox txt_search;
    }
}
