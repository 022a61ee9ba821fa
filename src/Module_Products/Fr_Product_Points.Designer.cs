namespace POS.Module_Products
{
    partial class Fr_Product_Points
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
            this.b_save = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_product_name = new System.Windows.Forms.TextBox();
            this.data_products_price = new System.Windows.Forms.DataGridView();
            this.Portion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Multiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Point_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.data_products_price)).BeginInit();
            this.SuspendLayout();
            // 
            // b_save
            // 
            this.b_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(20, 472);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 21;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.txt_product_name);
            this.groupBox1.Controls.Add(this.data_products_price);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.groupBox1.Location = new System.Drawing.Point(20, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(765, 449);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Product Points";
            // 
            // txt_product_name
            // 
            this.txt_product_name.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_product_name.Location = new System.Drawing.Point(10, 22);
            this.txt_product_name.Multiline = true;
            this.txt_product_name.Name = "txt_product_name";
            this.txt_product_name.Size = new System.Drawing.Size(271, 29);
            this.txt_product_name.TabIndex = 8;
            this.txt_product_name.TextChanged += new System.EventHandler(this.txt_product_name_TextChanged);
            // 
            // data_products_price
            // 
            this.data_products_price.AllowUserToAddRows = false;
            this.data_products_price.AllowUserToDeleteRows = false;
            this.data_products_price.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.data_products_price.BackgroundColor = System.Drawing.SystemColors.Control;
            this.data_products_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_products_price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Portion,
            this.Category,
            this.Multiplier,
            this.Point_Rate});
            this.data_products_price.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.data_products_price.Location = new System.Drawing.Point(10, 64);
            this.data_products_price.Name = "data_products_price";
            this.data_products_price.RowHeadersVisible = false;
            this.data_products_price.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.data_products_price.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.data_products_price.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.data_products_price.Size = new System.Drawing.Size(730, 363);
            this.data_products_price.TabIndex = 0;
            // 
            // Portion
            // 
            this.Portion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Portion.HeaderText = "Product";
            this.Portion.Name = "Portion";
            // 
            // Category
            // 
            this.Category.HeaderText = "Category";
            this.Category.Name = "Category";
            // 
            // Multiplier
            // 
            this.Multiplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Multiplier.HeaderText = "Portion";
            this.Multiplier.Name = "Multiplier";
            // 
            // Point_Rate
            // 
            this.Point_Rate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Point_Rate.HeaderText = "Point Rate";
            this.Point_Rate.Name = "Point_Rate";
            // 
            // Fr_Product_Points
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 519);
            this.Controls.Add(this.b_save);
            this.Controls.Add(this.groupBox1);
            this.Name = "Fr_Product_Points";
            this.Text = "Fr_Product_Points";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Product_Points_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.data_products_price)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_product_name;
        private System.Windows.Forms.DataGridView data_products_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Portion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Multiplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn Point_Rate;


    }
}
