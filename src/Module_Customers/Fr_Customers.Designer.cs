namespace POS.Module_Customers
{
    partial class Fr_Customers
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.data_customers = new System.Windows.Forms.DataGridView();
            this.Customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btickets = new System.Windows.Forms.Button();
            this.bnew_order = new System.Windows.Forms.Button();
            this.bnew_customer = new System.Windows.Forms.Button();
            this.bedit_customer = new System.Windows.Forms.Button();
            this.lbd = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.data_customers)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // data_customers
            // 
            this.data_customers.AllowUserToAddRows = false;
            this.data_customers.AllowUserToDeleteRows = false;
            this.data_customers.AllowUserToResizeColumns = false;
            this.data_customers.AllowUserToResizeRows = false;
            this.data_customers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.data_customers.BackgroundColor = System.Drawing.SystemColors.Control;
            this.data_customers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.data_customers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 15F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_customers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.data_customers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_customers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Customer,
            this.Phone,
            this.Address});
            this.data_customers.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.data_customers.Location = new System.Drawing.Point(6, 48);
            this.data_customers.MultiSelect = false;
            this.data_customers.Name = "data_customers";
            this.data_customers.ReadOnly = true;
            this.data_customers.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.data_customers.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.data_customers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_customers.Size = new System.Drawing.Size(776, 531);
            this.data_customers.TabIndex = 47;
            this.data_customers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.data_customers_CellDoubleClick);
            // 
            // Customer
            // 
            this.Customer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Customer.HeaderText = "Name";
            this.Customer.Name = "Customer";
            this.Customer.ReadOnly = true;
            // 
            // Phone
            // 
            this.Phone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Phone.HeaderText = "Phone";
            this.Phone.Name = "Phone";
            this.Phone.ReadOnly = true;
            // 
            // Address
            // 
            this.Address.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Address.HeaderText = "Address";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.btickets);
            this.panel3.Controls.Add(this.bnew_order);
            this.panel3.Controls.Add(this.bnew_customer);
            this.panel3.Controls.Add(this.bedit_customer);
            this.panel3.Location = new System.Drawing.Point(788, 22);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(205, 557);
            this.panel3.TabIndex = 48;
            // 
            // btickets
            // 
            this.btickets.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.btickets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btickets.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.btickets.Location = new System.Drawing.Point(16, 407);
            this.btickets.Name = "btickets";
            this.btickets.Size = new System.Drawing.Size(173, 112);
            this.btickets.TabIndex = 9;
            this.btickets.Text = "Delivery Tickets";
            this.btickets.UseVisualStyleBackColor = false;
            this.btickets.Click += new System.EventHandler(this.btickets_Click);
            // 
            // bnew_order
            // 
            this.bnew_order.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnew_order.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnew_order.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bnew_order.Location = new System.Drawing.Point(16, 276);
            this.bnew_order.Name = "bnew_order";
            this.bnew_order.Size = new System.Drawing.Size(173, 112);
            this.bnew_order.TabIndex = 8;
            this.bnew_order.Text = "New Delivery Order";
            this.bnew_order.UseVisualStyleBackColor = false;
            this.bnew_order.Click += new System.EventHandler(this.bnew_order_Click);
            // 
            // bnew_customer
            // 
            this.bnew_customer.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnew_customer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnew_customer.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bnew_customer.Location = new System.Drawing.Point(16, 15);
            this.bnew_customer.Name = "bnew_customer";
            this.bnew_customer.Size = new System.Drawing.Size(173, 112);
            this.bnew_customer.TabIndex = 2;
            this.bnew_customer.Text = "New Customer";
            this.bnew_customer.UseVisualStyleBackColor = false;
            this.bnew_customer.Click += new System.EventHandler(this.bnew_customer_Click);
            // 
            // bedit_customer
            // 
            this.bedit_customer.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bedit_customer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bedit_customer.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bedit_customer.Location = new System.Drawing.Point(16, 144);
            this.bedit_customer.Name = "bedit_customer";
            this.bedit_customer.Size = new System.Drawing.Size(173, 112);
            this.bedit_customer.TabIndex = 7;
            this.bedit_customer.Text = "Edit Customer";
            this.bedit_customer.UseVisualStyleBackColor = false;
            this.bedit_customer.Click += new System.EventHandler(this.bedit_customer_Click);
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 20F);
            this.lbd.Location = new System.Drawing.Point(6, 9);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(96, 35);
            this.lbd.TabIndex = 50;
            this.lbd.Text = "Phone";
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.Font = new System.Drawing.Font("Trebuchet MS", 20F);
            this.txt_search.Location = new System.Drawing.Point(104, 7);
            this.txt_search.Multiline = true;
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(678, 35);
            this.txt_search.TabIndex = 49;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // Fr_Customers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(999, 582);
            this.Controls.Add(this.data_customers);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.txt_search);
            this.Name = "Fr_Customers";
            this.Text = "Fr_Customers";
            this.Load += new System.EventHandler(this.Fr_Customers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.data_customers)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView data_customers;
        private System.Windows.Forms.DataGridViewTextBoxColumn Customer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btickets;
        private System.Windows.Forms.Button bnew_order;
        private System.Windows.Forms.Button bnew_customer;
        private System.Windows.Forms.Button bedit_customer;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.TextBox txt_search;
    }
}
