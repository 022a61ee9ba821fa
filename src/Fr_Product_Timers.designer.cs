namespace POS
{
    partial class Fr_Product_Timers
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
            this.list_product_timers = new System.Windows.Forms.ListBox();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.link_delete = new System.Windows.Forms.LinkLabel();
            this.link_edit = new System.Windows.Forms.LinkLabel();
            this.link_add_product_timer = new System.Windows.Forms.LinkLabel();
            this.lbSearch = new System.Windows.Forms.Label();
            this.txt_product = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // list_product_timers
            // 
            this.list_product_timers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.list_product_timers.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.list_product_timers.FormattingEnabled = true;
            this.list_product_timers.ItemHeight = 28;
            this.list_product_timers.Location = new System.Drawing.Point(-1, 1);
            this.list_product_timers.Name = "list_product_timers";
            this.list_product_timers.Size = new System.Drawing.Size(845, 508);
            this.list_product_timers.TabIndex = 37;
            this.list_product_timers.MouseClick += new System.Windows.Forms.MouseEventHandler(this.list_product_timers_MouseClick);
            this.list_product_timers.SelectedIndexChanged += new System.EventHandler(this.list_product_timers_SelectedIndexChanged);
            this.list_product_timers.DoubleClick += new System.EventHandler(this.list_product_timers_DoubleClick);
            // 
            // linkLabel3
            // 
            this.linkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 13F);
            this.linkLabel3.Location = new System.Drawing.Point(858, 196);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(159, 22);
            this.linkLabel3.TabIndex = 36;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Sort Product Timer";
            // 
            // link_delete
            // 
            this.link_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_delete.AutoSize = true;
            this.link_delete.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_delete.Location = new System.Drawing.Point(858, 158);
            this.link_delete.Name = "link_delete";
            this.link_delete.Size = new System.Drawing.Size(176, 22);
            this.link_delete.TabIndex = 35;
            this.link_delete.TabStop = true;
            this.link_delete.Text = "Delete Product Timer";
            // 
            // link_edit
            // 
            this.link_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_edit.AutoSize = true;
            this.link_edit.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_edit.Location = new System.Drawing.Point(858, 123);
            this.link_edit.Name = "link_edit";
            this.link_edit.Size = new System.Drawing.Size(157, 22);
            this.link_edit.TabIndex = 34;
            this.link_edit.TabStop = true;
            this.link_edit.Text = "Edit Product Timer";
            this.link_edit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_edit_LinkClicked);
            // 
            // link_add_product_timer
            // 
            this.link_add_product_timer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_add_product_timer.AutoSize = true;
            this.link_add_product_timer.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_add_product_timer.Location = new System.Drawing.Point(858, 87);
            this.link_add_product_timer.Name = "link_add_product_timer";
            this.link_add_product_timer.Size = new System.Drawing.Size(158, 22);
            this.link_add_product_timer.TabIndex = 33;
            this.link_add_product_timer.TabStop = true;
            this.link_add_product_timer.Text = "Add Product Timer";
            this.link_add_product_timer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_product_timer_LinkClicked);
            // 
            // lbSearch
            // 
            this.lbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearch.AutoSize = true;
            this.lbSearch.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbSearch.Location = new System.Drawing.Point(858, 5);
            this.lbSearch.Name = "lbSearch";
            this.lbSearch.Size = new System.Drawing.Size(56, 19);
            this.lbSearch.TabIndex = 32;
            this.lbSearch.Text = "Search";
            // 
            // txt_product
            // 
            this.txt_product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_product.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.txt_product.Location = new System.Drawing.Point(862, 27);
            this.txt_product.Multiline = true;
            this.txt_product.Name = "txt_product";
            this.txt_product.Size = new System.Drawing.Size(227, 31);
            this.txt_product.TabIndex = 38;
            // 
            // Fr_Product_Timers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1097, 547);
            this.Controls.Add(this.txt_product);
            this.Controls.Add(this.list_product_timers);
            this.Controls.Add(this.linkLabel3);
            this.Controls.Add(this.link_delete);
            this.Controls.Add(this.link_edit);
            this.Controls.Add(this.link_add_product_timer);
            this.Controls.Add(this.lbSearch);
            this.Name = "Fr_Product_Timers";
            this.Text = "Fr_Product_Timers";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Product_Timers_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox list_product_timers;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.LinkLabel link_delete;
        private System.Windows.Forms.LinkLabel link_edit;
        private System.Windows.Forms.LinkLabel link_add_product_timer;
        private System.Windows.Forms.Label lbSearch;
        private System.Windows.Forms.TextBox txt_product;
    }
}
