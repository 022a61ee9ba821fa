namespace POS
{
    partial class Fr_Products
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
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.link_delete = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.link_add_Product = new System.Windows.Forms.LinkLabel();
            this.lbSearch = new System.Windows.Forms.Label();
            this.txt_product = new System.Windows.Forms.TextBox();
            this.link_batch = new System.Windows.Forms.LinkLabel();
            this.list_products = new System.Windows.Forms.TreeView();
            this.link_barcode_print = new System.Windows.Forms.LinkLabel();
            this.link_search = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // linkLabel3
            // 
            this.linkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 13F);
            this.linkLabel3.Location = new System.Drawing.Point(657, 261);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(116, 22);
            this.linkLabel3.TabIndex = 14;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Sort Products";
            // 
            // link_delete
            // 
            this.link_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_delete.AutoSize = true;
            this.link_delete.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_delete.Location = new System.Drawing.Point(657, 163);
            this.link_delete.Name = "link_delete";
            this.link_delete.Size = new System.Drawing.Size(125, 22);
            this.link_delete.TabIndex = 13;
            this.link_delete.TabStop = true;
            this.link_delete.Text = "Delete Product";
            this.link_delete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_delete_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.linkLabel1.Location = new System.Drawing.Point(657, 128);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(106, 22);
            this.linkLabel1.TabIndex = 12;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Edit Product";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_edit_LinkClicked);
            // 
            // link_add_Product
            // 
            this.link_add_Product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_add_Product.AutoSize = true;
            this.link_add_Product.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_add_Product.Location = new System.Drawing.Point(657, 92);
            this.link_add_Product.Name = "link_add_Product";
            this.link_add_Product.Size = new System.Drawing.Size(107, 22);
            this.link_add_Product.TabIndex = 11;
            this.link_add_Product.TabStop = true;
            this.link_add_Product.Text = "Add Product";
            this.link_add_Product.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_product_LinkClicked);
            // 
            // lbSearch
            // 
            this.lbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearch.AutoSize = true;
            this.lbSearch.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbSearch.Location = new System.Drawing.Point(657, 10);
            this.lbSearch.Name = "lbSearch";
            this.lbSearch.Size = new System.Drawing.Size(56, 19);
            this.lbSearch.TabIndex = 10;
            this.lbSearch.Text = "Search";
            // 
            // txt_product
            // 
            this.txt_product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_product.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_product.Location = new System.Drawing.Point(661, 48);
            this.txt_product.Name = "txt_product";
            this.txt_product.Size = new System.Drawing.Size(227, 32);
            this.txt_product.TabIndex = 9;
            this.txt_product.TextChanged += new System.EventHandler(this.txt_product_TextChanged);
            this.txt_product.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_product_KeyDown);
            this.txt_product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_product_KeyPress);
            // 
            // link_batch
            // 
            this.link_batch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_batch.AutoSize = true;
            this.link_batch.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_batch.Location = new System.Drawing.Point(657, 198);
            this.link_batch.Name = "link_batch";
            this.link_batch.Size = new System.Drawing.Size(184, 22);
            this.link_batch.TabIndex = 15;
            this.link_batch.TabStop = true;
            this.link_batch.Text = "Batch Create Products";
            this.link_batch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_batch_LinkClicked);
            // 
            // list_products
            // 
            this.list_products.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_products.Font = new System.Drawing.Font("Trebuchet MS", 14F);
            this.list_products.FullRowSelect = true;
            this.list_products.ItemHeight = 50;
            this.list_products.Location = new System.Drawing.Point(2, 1);
            this.list_products.Name = "list_products";
            this.list_products.ShowLines = false;
            this.list_products.Size = new System.Drawing.Size(632, 541);
            this.list_products.TabIndex = 16;
            this.list_products.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.list_products_AfterSelect);
            this.list_products.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.list_products_MouseDoubleClick);
            // 
            // link_barcode_print
            // 
            this.link_barcode_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_barcode_print.AutoSize = true;
            this.link_barcode_print.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_barcode_print.Location = new System.Drawing.Point(657, 230);
            this.link_barcode_print.Name = "link_barcode_print";
            this.link_barcode_print.Size = new System.Drawing.Size(121, 22);
            this.link_barcode_print.TabIndex = 17;
            this.link_barcode_print.TabStop = true;
            this.link_barcode_print.Text = "Barcode Print ";
            this.link_barcode_print.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_barcode_print_LinkClicked);
            // 
            // link_search
            // 
            this.link_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_search.AutoSize = true;
            this.link_search.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_search.Location = new System.Drawing.Point(657, 292);
            this.link_search.Name = "link_search";
            this.link_search.Size = new System.Drawing.Size(136, 22);
            this.link_search.TabIndex = 18;
            this.link_search.TabStop = true;
            this.link_search.Text = "Search Products";
            this.link_search.Visible = false;
            this.link_search.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_search_LinkClicked);
            // 
            // Fr_Products
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 544);
            this.Controls.Add(this.link_search);
            this.Controls.Add(this.link_barcode_print);
            this.Controls.Add(this.list_products);
            this.Controls.Add(this.link_batch);
            this.Controls.Add(this.linkLabel3);
            this.Controls.Add(this.link_delete);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.link_add_Product);
            this.Controls.Add(this.lbSearch);
            this.Controls.Add(this.txt_product);
            this.Name = "Fr_Products";
            this.Text = "Fr_Products";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Products_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fr_Products_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.LinkLabel link_delete;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel link_add_Product;
        private System.Windows.Forms.Label lbSearch;
        private System.Windows.Forms.TextBox txt_product;
        private System.Windows.Forms.LinkLabel link_batch;
        private System.Windows.Forms.TreeView list_products;
        private System.Windows.Forms.LinkLabel link_barcode_print;
        private System.Windows.Forms.LinkLabel link_search;
    }
}
