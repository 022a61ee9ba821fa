namespace POS.Module_HR
{
    partial class Fr_Employees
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.data_emplyees = new System.Windows.Forms.DataGridView();
            this.Employee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bemployee_details = new System.Windows.Forms.Button();
            this.bnew_employee = new System.Windows.Forms.Button();
            this.bedit_employee = new System.Windows.Forms.Button();
            this.bpayment_voucher = new System.Windows.Forms.Button();
            this.bcancel = new System.Windows.Forms.Button();
            this.lbd = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.data_emplyees)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // data_emplyees
            // 
            this.data_emplyees.AllowUserToAddRows = false;
            this.data_emplyees.AllowUserToDeleteRows = false;
            this.data_emplyees.AllowUserToResizeColumns = false;
            this.data_emplyees.AllowUserToResizeRows = false;
            this.data_emplyees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.data_emplyees.BackgroundColor = System.Drawing.SystemColors.Control;
            this.data_emplyees.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.data_emplyees.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 15F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_emplyees.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.data_emplyees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_emplyees.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Employee,
            this.Phone});
            this.data_emplyees.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.data_emplyees.Location = new System.Drawing.Point(6, 48);
            this.data_emplyees.MultiSelect = false;
            this.data_emplyees.Name = "data_emplyees";
            this.data_emplyees.ReadOnly = true;
            this.data_emplyees.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_emplyees.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.data_emplyees.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.data_emplyees.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.data_emplyees.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.data_emplyees.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 15F);
            this.data_emplyees.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.data_emplyees.RowTemplate.Height = 600;
            this.data_emplyees.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.data_emplyees.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_emplyees.Size = new System.Drawing.Size(776, 531);
            this.data_emplyees.TabIndex = 47;
            this.data_emplyees.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.data_emplyees_CellDoubleClick);
            // 
            // Employee
            // 
            this.Employee.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Employee.HeaderText = "Name";
            this.Employee.Name = "Employee";
            this.Employee.ReadOnly = true;
            // 
            // Phone
            // 
            this.Phone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Phone.HeaderText = "Phone";
            this.Phone.Name = "Phone";
            this.Phone.ReadOnly = true;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.bemployee_details);
            this.panel3.Controls.Add(this.bnew_employee);
            this.panel3.Controls.Add(this.bedit_employee);
            this.panel3.Controls.Add(this.bpayment_voucher);
            this.panel3.Location = new System.Drawing.Point(788, 22);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(205, 557);
            this.panel3.TabIndex = 48;
            // 
            // bemployee_details
            // 
            this.bemployee_details.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bemployee_details.Enabled = false;
            this.bemployee_details.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bemployee_details.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bemployee_details.Location = new System.Drawing.Point(16, 407);
            this.bemployee_details.Name = "bemployee_details";
            this.bemployee_details.Size = new System.Drawing.Size(173, 112);
            this.bemployee_details.TabIndex = 9;
            this.bemployee_details.Text = "Employee Details";
            this.bemployee_details.UseVisualStyleBackColor = false;
            // 
            // bnew_employee
            // 
            this.bnew_employee.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnew_employee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnew_employee.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bnew_employee.Location = new System.Drawing.Point(16, 276);
            this.bnew_employee.Name = "bnew_employee";
            this.bnew_employee.Size = new System.Drawing.Size(173, 112);
            this.bnew_employee.TabIndex = 8;
            this.bnew_employee.Text = "New Entry";
            this.bnew_employee.UseVisualStyleBackColor = false;
            this.bnew_employee.Click += new System.EventHandler(this.bnew_employee_Click);
            // 
            // bedit_employee
            // 
            this.bedit_employee.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bedit_employee.Enabled = false;
            this.bedit_employee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bedit_employee.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bedit_employee.Location = new System.Drawing.Point(16, 144);
            this.bedit_employee.Name = "bedit_employee";
            this.bedit_employee.Size = new System.Drawing.Size(173, 112);
            this.bedit_employee.TabIndex = 7;
            this.bedit_employee.Text = "Edit Employee";
            this.bedit_employee.UseVisualStyleBackColor = false;
            this.bedit_employee.Click += new System.EventHandler(this.bedit_employee_Click);
            // 
            // bpayment_voucher
            // 
            this.bpayment_voucher.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bpayment_voucher.Enabled = false;
            this.bpayment_voucher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bpayment_voucher.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bpayment_voucher.Location = new System.Drawing.Point(16, 15);
            this.bpayment_voucher.Name = "bpayment_voucher";
            this.bpayment_voucher.Size = new System.Drawing.Size(173, 112);
            this.bpayment_voucher.TabIndex = 2;
            this.bpayment_voucher.Text = "Payment  Voucher";
            this.bpayment_voucher.UseVisualStyleBackColor = false;
            // 
            // bcancel
            // 
            this.bcancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bcancel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bcancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bcancel.Font = new System.Drawing.Font("Tahoma", 17F);
            this.bcancel.Location = new System.Drawing.Point(704, 4);
            this.bcancel.Name = "bcancel";
            this.bcancel.Size = new System.Drawing.Size(78, 38);
            this.bcancel.TabIndex = 51;
            this.bcancel.Text = "x";
            this.bcancel.UseVisualStyleBackColor = false;
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 20F);
            this.lbd.Location = new System.Drawing.Point(6, 9);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(96, 35);
            this.lbd.TabIndex = 50;
            this.lbd.Text = "Search";
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.Font = new System.Drawing.Font("Trebuchet MS", 20F);
            this.txt_search.Location = new System.Drawing.Point(104, 7);
            this.txt_search.Multiline = true;
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(594, 35);
            this.txt_search.TabIndex = 49;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // Fr_Employees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(999, 582);
            this.Controls.Add(this.data_emplyees);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.bcancel);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.txt_search);
            this.Name = "Fr_Employees";
            this.Text = "Fr_Employees";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Employees_Load);
            ((System.ComponentModel.ISupportInitialize)(this.data_emplyees)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView data_emplyees;
        private System.Windows.Forms.DataGridViewTextBoxColumn Employee;
        private System.Windows.Forms.DataGridViewTextBoxColumn Phone;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button bemployee_details;
        private System.Windows.Forms.Button bnew_employee;
        private System.Windows.Forms.Button bedit_employee;
        private System.Windows.Forms.Button bpayment_voucher;
        private System.Windows.Forms.Button bcancel;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.TextBox txt_search;
    }
}
