namespace POS.Module_Accounts
{
    partial class Fr_Transactions_Type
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
            this.list_transactions_type = new System.Windows.Forms.ListBox();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.link_delete = new System.Windows.Forms.LinkLabel();
            this.link_edit_trans_type = new System.Windows.Forms.LinkLabel();
            this.link_add_trans_type = new System.Windows.Forms.LinkLabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lbSearch = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // list_transactions_type
            // 
            this.list_transactions_type.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_transactions_type.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.list_transactions_type.FormattingEnabled = true;
            this.list_transactions_type.ItemHeight = 28;
            this.list_transactions_type.Location = new System.Drawing.Point(2, 9);
            this.list_transactions_type.Name = "list_transactions_type";
            this.list_transactions_type.Size = new System.Drawing.Size(652, 564);
            this.list_transactions_type.TabIndex = 43;
            this.list_transactions_type.MouseClick += new System.Windows.Forms.MouseEventHandler(this.list_transactions_type_MouseClick);
            this.list_transactions_type.DoubleClick += new System.EventHandler(this.list_transactions_type_DoubleClick);
            // 
            // linkLabel3
            // 
            this.linkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 13F);
            this.linkLabel3.Location = new System.Drawing.Point(671, 192);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(184, 22);
            this.linkLabel3.TabIndex = 42;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Sort Transaction Type";
            // 
            // link_delete
            // 
            this.link_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_delete.AutoSize = true;
            this.link_delete.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_delete.Location = new System.Drawing.Point(671, 154);
            this.link_delete.Name = "link_delete";
            this.link_delete.Size = new System.Drawing.Size(201, 22);
            this.link_delete.TabIndex = 41;
            this.link_delete.TabStop = true;
            this.link_delete.Text = "Delete Transaction Type";
            // 
            // link_edit_trans_type
            // 
            this.link_edit_trans_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_edit_trans_type.AutoSize = true;
            this.link_edit_trans_type.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_edit_trans_type.Location = new System.Drawing.Point(671, 119);
            this.link_edit_trans_type.Name = "link_edit_trans_type";
            this.link_edit_trans_type.Size = new System.Drawing.Size(182, 22);
            this.link_edit_trans_type.TabIndex = 40;
            this.link_edit_trans_type.TabStop = true;
            this.link_edit_trans_type.Text = "Edit Transaction Type";
            this.link_edit_trans_type.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_edit_trans_type_LinkClicked);
            // 
            // link_add_trans_type
            // 
            this.link_add_trans_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_add_trans_type.AutoSize = true;
            this.link_add_trans_type.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_add_trans_type.Location = new System.Drawing.Point(671, 83);
            this.link_add_trans_type.Name = "link_add_trans_type";
            this.link_add_trans_type.Size = new System.Drawing.Size(183, 22);
            this.link_add_trans_type.TabIndex = 39;
            this.link_add_trans_type.TabStop = true;
            this.link_add_trans_type.Text = "Add Transaction Type";
            this.link_add_trans_type.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_trans_type_LinkClicked);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(675, 31);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(227, 31);
            this.textBox1.TabIndex = 38;
            // 
            // lbSearch
            // 
            this.lbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearch.AutoSize = true;
            this.lbSearch.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbSearch.Location = new System.Drawing.Point(671, 9);
            this.lbSearch.Name = "lbSearch";
            this.lbSearch.Size = new System.Drawing.Size(56, 19);
            this.lbSearch.TabIndex = 44;
            this.lbSearch.Text = "Search";
            // 
            // Fr_Transactions_Type
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 585);
            this.Controls.Add(this.lbSearch);
            this.Controls.Add(this.list_transactions_type);
            this.Controls.Add(this.linkLabel3);
            this.Controls.Add(this.link_delete);
            this.Controls.Add(this.link_edit_trans_type);
            this.Controls.Add(this.link_add_trans_type);
            this.Controls.Add(this.textBox1);
            this.Name = "Fr_Transactions_Type";
            this.Text = "Fr_Transactions_Type";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Transactions_Type_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox list_transactions_type;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.LinkLabel link_delete;
        private System.Windows.Forms.LinkLabel link_edit_trans_type;
        private System.Windows.Forms.LinkLabel link_add_trans_type;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lbSearch;
    }
}
