namespace POS.Module_Policy
{
    partial class Fr_Tickets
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
            this.data_tickets = new System.Windows.Forms.DataGridView();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dealer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Transaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.b_open = new System.Windows.Forms.Button();
            this.b_print = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.data_tickets)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // data_tickets
            // 
            this.data_tickets.AllowUserToAddRows = false;
            this.data_tickets.AllowUserToDeleteRows = false;
            this.data_tickets.AllowUserToResizeRows = false;
            this.data_tickets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.data_tickets.BackgroundColor = System.Drawing.SystemColors.Control;
            this.data_tickets.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.data_tickets.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_tickets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.data_tickets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_tickets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Number,
            this.Date,
            this.Type,
            this.Dealer,
            this.Transaction,
            this.Customer,
            this.Total});
            this.data_tickets.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.data_tickets.Location = new System.Drawing.Point(6, 12);
            this.data_tickets.MultiSelect = false;
            this.data_tickets.Name = "data_tickets";
            this.data_tickets.ReadOnly = true;
            this.data_tickets.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.data_tickets.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.data_tickets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_tickets.Size = new System.Drawing.Size(776, 567);
            this.data_tickets.TabIndex = 47;
            this.data_tickets.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.data_tickets_CellDoubleClick);
            // 
            // Number
            // 
            this.Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Number.HeaderText = "NO#";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            // 
            // Date
            // 
            this.Date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            // 
            // Type
            // 
            this.Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            // 
            // Dealer
            // 
            this.Dealer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Dealer.HeaderText = "Insurer";
            this.Dealer.Name = "Dealer";
            this.Dealer.ReadOnly = true;
            // 
            // Transaction
            // 
            this.Transaction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Transaction.HeaderText = "Insurance Type";
            this.Transaction.Name = "Transaction";
            this.Transaction.ReadOnly = true;
            // 
            // Customer
            // 
            this.Customer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Customer.HeaderText = "Customer";
            this.Customer.Name = "Customer";
            this.Customer.ReadOnly = true;
            // 
            // Total
            // 
            this.Total.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.b_open);
            this.panel3.Controls.Add(this.b_print);
            this.panel3.Location = new System.Drawing.Point(788, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(205, 567);
            this.panel3.TabIndex = 48;
            // 
            // b_open
            // 
            this.b_open.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_open.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_open.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.b_open.Location = new System.Drawing.Point(16, 15);
            this.b_open.Name = "b_open";
            this.b_open.Size = new System.Drawing.Size(173, 112);
            this.b_open.TabIndex = 2;
            this.b_open.Text = "Open Policy";
            this.b_open.UseVisualStyleBackColor = false;
            this.b_open.Click += new System.EventHandler(this.b_open_Click);
            // 
            // b_print
            // 
            this.b_print.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_print.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.b_print.Location = new System.Drawing.Point(16, 144);
            this.b_print.Name = "b_print";
            this.b_print.Size = new System.Drawing.Size(173, 112);
            this.b_print.TabIndex = 3;
            this.b_print.Text = "Print Policy";
            this.b_print.UseVisualStyleBackColor = false;
            this.b_print.Click += new System.EventHandler(this.b_print_Click);
            // 
            // Fr_Tickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(999, 582);
            this.Controls.Add(this.data_tickets);
            this.Controls.Add(this.panel3);
            this.Name = "Fr_Tickets";
            this.Text = "Fr_Tickets";
            this.Load += new System.EventHandler(this.Fr_Tickets_Load);
            ((System.ComponentModel.ISupportInitialize)(this.data_tickets)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView data_tickets;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dealer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Transaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn Customer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button b_open;
        private System.Windows.Forms.Button b_print;
    }
}
