namespace POS.Module_Tickets
{
    partial class Fr_Delivery_Tickets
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.b_refresh = new System.Windows.Forms.Button();
            this.lb_balance = new System.Windows.Forms.Label();
            this.lb_services = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_total = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comb_to = new System.Windows.Forms.DateTimePicker();
            this.comb_from = new System.Windows.Forms.DateTimePicker();
            this.comb_filter = new System.Windows.Forms.ComboBox();
            this.b_paid_order = new System.Windows.Forms.Button();
            this.b_edit_order = new System.Windows.Forms.Button();
            this.b_delivery_in = new System.Windows.Forms.Button();
            this.b_delivery_out = new System.Windows.Forms.Button();
            this.b_view_order = new System.Windows.Forms.Button();
            this.data_tickets = new System.Windows.Forms.DataGridView();
            this.flow_controls = new System.Windows.Forms.FlowLayoutPanel();
            this.bt_load_drivers = new System.Windows.Forms.Button();
            this.bcancel = new System.Windows.Forms.Button();
            this.comb_paid = new System.Windows.Forms.ComboBox();
            this.combdriver = new System.Windows.Forms.ComboBox();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Multiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Driverin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Driverout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.data_tickets)).BeginInit();
            this.flow_controls.SuspendLayout();
            this.SuspendLayout();
            // 
            // b_refresh
            // 
            this.b_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_refresh.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_refresh.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.b_refresh.Location = new System.Drawing.Point(787, 5);
            this.b_refresh.Name = "b_refresh";
            this.b_refresh.Size = new System.Drawing.Size(118, 42);
            this.b_refresh.TabIndex = 69;
            this.b_refresh.Text = "Refresh";
            this.b_refresh.UseVisualStyleBackColor = false;
            this.b_refresh.Click += new System.EventHandler(this.b_refresh_Click);
            // 
            // lb_balance
            // 
            this.lb_balance.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.lb_balance.Location = new System.Drawing.Point(600, 4);
            this.lb_balance.Name = "lb_balance";
            this.lb_balance.Size = new System.Drawing.Size(109, 32);
            this.lb_balance.TabIndex = 63;
            this.lb_balance.Text = "-------";
            // 
            // lb_services
            // 
            this.lb_services.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.lb_services.Location = new System.Drawing.Point(438, 4);
            this.lb_services.Name = "lb_services";
            this.lb_services.Size = new System.Drawing.Size(109, 32);
            this.lb_services.TabIndex = 62;
            this.lb_services.Text = "-------";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Controls.Add(this.lb_balance);
            this.panel1.Controls.Add(this.lb_services);
            this.panel1.Controls.Add(this.lb_total);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(11, 690);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(825, 48);
            this.panel1.TabIndex = 68;
            // 
            // lb_total
            // 
            this.lb_total.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.lb_total.Location = new System.Drawing.Point(288, 4);
            this.lb_total.Name = "lb_total";
            this.lb_total.Size = new System.Drawing.Size(109, 32);
            this.lb_total.TabIndex = 61;
            this.lb_total.Text = "-------";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 32);
            this.label1.TabIndex = 60;
            this.label1.Text = "Balance";
            // 
            // comb_to
            // 
            this.comb_to.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comb_to.CustomFormat = "yyyy/MM/dd";
            this.comb_to.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.comb_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comb_to.Location = new System.Drawing.Point(308, 7);
            this.comb_to.Name = "comb_to";
            this.comb_to.Size = new System.Drawing.Size(473, 34);
            this.comb_to.TabIndex = 67;
            // 
            // comb_from
            // 
            this.comb_from.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comb_from.CustomFormat = "yyyy/MM/dd";
            this.comb_from.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.comb_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comb_from.Location = new System.Drawing.Point(14, 7);
            this.comb_from.Name = "comb_from";
            this.comb_from.Size = new System.Drawing.Size(288, 34);
            this.comb_from.TabIndex = 66;
            // 
            // comb_filter
            // 
            this.comb_filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_filter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_filter.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.comb_filter.FormattingEnabled = true;
            this.comb_filter.Location = new System.Drawing.Point(14, 46);
            this.comb_filter.Name = "comb_filter";
            this.comb_filter.Size = new System.Drawing.Size(288, 36);
            this.comb_filter.TabIndex = 65;
            // 
            // b_paid_order
            // 
            this.b_paid_order.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_paid_order.Enabled = false;
            this.b_paid_order.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_paid_order.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.b_paid_order.Location = new System.Drawing.Point(3, 261);
            this.b_paid_order.Name = "b_paid_order";
            this.b_paid_order.Size = new System.Drawing.Size(141, 80);
            this.b_paid_order.TabIndex = 11;
            this.b_paid_order.Text = "Paid Order";
            this.b_paid_order.UseVisualStyleBackColor = false;
            this.b_paid_order.Click += new System.EventHandler(this.b_paid_order_Click);
            // 
            // b_edit_order
            // 
            this.b_edit_order.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_edit_order.Enabled = false;
            this.b_edit_order.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_edit_order.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.b_edit_order.Location = new System.Drawing.Point(3, 175);
            this.b_edit_order.Name = "b_edit_order";
            this.b_edit_order.Size = new System.Drawing.Size(141, 80);
            this.b_edit_order.TabIndex = 10;
            this.b_edit_order.Text = "Edit Order";
            this.b_edit_order.UseVisualStyleBackColor = false;
            this.b_edit_order.Click += new System.EventHandler(this.b_edit_order_Click);
            // 
            // b_delivery_in
            // 
            this.b_delivery_in.BackColor = System.Drawing.Color.Red;
            this.b_delivery_in.Enabled = false;
            this.b_delivery_in.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_delivery_in.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.b_delivery_in.Location = new System.Drawing.Point(3, 347);
            this.b_delivery_in.Name = "b_delivery_in";
            this.b_delivery_in.Size = new System.Drawing.Size(141, 59);
            this.b_delivery_in.TabIndex = 9;
            this.b_delivery_in.Text = "Driver In";
            this.b_delivery_in.UseVisualStyleBackColor = false;
            this.b_delivery_in.Click += new System.EventHandler(this.b_delivery_in_Click);
            // 
            // b_delivery_out
            // 
            this.b_delivery_out.BackColor = System.Drawing.Color.LimeGreen;
            this.b_delivery_out.Enabled = false;
            this.b_delivery_out.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_delivery_out.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.b_delivery_out.Location = new System.Drawing.Point(3, 412);
            this.b_delivery_out.Name = "b_delivery_out";
            this.b_delivery_out.Size = new System.Drawing.Size(141, 62);
            this.b_delivery_out.TabIndex = 8;
            this.b_delivery_out.Text = "Driver Out";
            this.b_delivery_out.UseVisualStyleBackColor = false;
            this.b_delivery_out.Click += new System.EventHandler(this.b_delivery_out_Click);
            // 
            // b_view_order
            // 
            this.b_view_order.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_view_order.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_view_order.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.b_view_order.Location = new System.Drawing.Point(3, 89);
            this.b_view_order.Name = "b_view_order";
            this.b_view_order.Size = new System.Drawing.Size(141, 80);
            this.b_view_order.TabIndex = 7;
            this.b_view_order.Text = "End Driver";
            this.b_view_order.UseVisualStyleBackColor = false;
            this.b_view_order.Click += new System.EventHandler(this.b_view_order_Click);
            // 
            // data_tickets
            // 
            this.data_tickets.AllowUserToAddRows = false;
            this.data_tickets.AllowUserToDeleteRows = false;
            this.data_tickets.AllowUserToResizeColumns = false;
            this.data_tickets.AllowUserToResizeRows = false;
            this.data_tickets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.data_tickets.BackgroundColor = System.Drawing.SystemColors.Control;
            this.data_tickets.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.data_tickets.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_tickets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.data_tickets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_tickets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Number,
            this.Multiplier,
            this.Date,
            this.Time,
            this.User,
            this.Total,
            this.Service,
            this.Customer,
            this.Address,
            this.Phone,
            this.Driverin,
            this.Driverout,
            this.Status,
            this.Note});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.data_tickets.DefaultCellStyle = dataGridViewCellStyle2;
            this.data_tickets.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.data_tickets.Location = new System.Drawing.Point(11, 88);
            this.data_tickets.MultiSelect = false;
            this.data_tickets.Name = "data_tickets";
            this.data_tickets.ReadOnly = true;
            this.data_tickets.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_tickets.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.data_tickets.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.data_tickets.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.data_tickets.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.data_tickets.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 15F);
            this.data_tickets.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.data_tickets.RowTemplate.Height = 600;
            this.data_tickets.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.data_tickets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_tickets.Size = new System.Drawing.Size(825, 601);
            this.data_tickets.TabIndex = 63;
            this.data_tickets.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.data_ticket_CellContentClick);
            this.data_tickets.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.data_tickets_CellDoubleClick);
            this.data_tickets.SelectionChanged += new System.EventHandler(this.data_tickets_SelectionChanged);
            // 
            // flow_controls
            // 
            this.flow_controls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flow_controls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flow_controls.Controls.Add(this.bt_load_drivers);
            this.flow_controls.Controls.Add(this.b_view_order);
            this.flow_controls.Controls.Add(this.b_edit_order);
            this.flow_controls.Controls.Add(this.b_paid_order);
            this.flow_controls.Controls.Add(this.b_delivery_in);
            this.flow_controls.Controls.Add(this.b_delivery_out);
            this.flow_controls.Controls.Add(this.bcancel);
            this.flow_controls.Location = new System.Drawing.Point(842, 86);
            this.flow_controls.Name = "flow_controls";
            this.flow_controls.Size = new System.Drawing.Size(148, 650);
            this.flow_controls.TabIndex = 70;
            // 
            // bt_load_drivers
            // 
            this.bt_load_drivers.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bt_load_drivers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_load_drivers.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bt_load_drivers.Location = new System.Drawing.Point(3, 3);
            this.bt_load_drivers.Name = "bt_load_drivers";
            this.bt_load_drivers.Size = new System.Drawing.Size(141, 80);
            this.bt_load_drivers.TabIndex = 12;
            this.bt_load_drivers.Text = "Load Driver";
            this.bt_load_drivers.UseVisualStyleBackColor = false;
            this.bt_load_drivers.Click += new System.EventHandler(this.bt_load_drivers_Click);
            // 
            // bcancel
            // 
            this.bcancel.BackColor = System.Drawing.Color.Red;
            this.bcancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bcancel.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bcancel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bcancel.Location = new System.Drawing.Point(3, 480);
            this.bcancel.Name = "bcancel";
            this.bcancel.Size = new System.Drawing.Size(141, 88);
            this.bcancel.TabIndex = 13;
            this.bcancel.Text = "Close";
            this.bcancel.UseVisualStyleBackColor = false;
            this.bcancel.Click += new System.EventHandler(this.bcancel_Click);
            // 
            // comb_paid
            // 
            this.comb_paid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_paid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_paid.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.comb_paid.FormattingEnabled = true;
            this.comb_paid.Location = new System.Drawing.Point(308, 46);
            this.comb_paid.Name = "comb_paid";
            this.comb_paid.Size = new System.Drawing.Size(224, 36);
            this.comb_paid.TabIndex = 71;
            // 
            // combdriver
            // 
            this.combdriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combdriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combdriver.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.combdriver.FormattingEnabled = true;
            this.combdriver.Location = new System.Drawing.Point(538, 46);
            this.combdriver.Name = "combdriver";
            this.combdriver.Size = new System.Drawing.Size(224, 36);
            this.combdriver.TabIndex = 72;
            // 
            // Number
            // 
            this.Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Number.HeaderText = "SN";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.Width = 50;
            // 
            // Multiplier
            // 
            this.Multiplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Multiplier.FillWeight = 60.34969F;
            this.Multiplier.HeaderText = "NO#";
            this.Multiplier.Name = "Multiplier";
            this.Multiplier.ReadOnly = true;
            this.Multiplier.Width = 50;
            // 
            // Date
            // 
            this.Date.FillWeight = 665.2997F;
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 80;
            // 
            // Time
            // 
            this.Time.FillWeight = 34.29381F;
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.Width = 70;
            // 
            // User
            // 
            this.User.FillWeight = 34.29381F;
            this.User.HeaderText = "User";
            this.User.Name = "User";
            this.User.ReadOnly = true;
            this.User.Width = 50;
            // 
            // Total
            // 
            this.Total.FillWeight = 34.29381F;
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 60;
            // 
            // Service
            // 
            this.Service.HeaderText = "Service";
            this.Service.Name = "Service";
            this.Service.ReadOnly = true;
            this.Service.Width = 60;
            // 
            // Customer
            // 
            this.Customer.FillWeight = 34.29381F;
            this.Customer.HeaderText = "Customer";
            this.Customer.Name = "Customer";
            this.Customer.ReadOnly = true;
            // 
            // Address
            // 
            this.Address.FillWeight = 34.29381F;
            this.Address.HeaderText = "Address";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.Width = 170;
            // 
            // Phone
            // 
            this.Phone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Phone.HeaderText = "Phone";
            this.Phone.Name = "Phone";
            this.Phone.ReadOnly = true;
            // 
            // Driverin
            // 
            this.Driverin.HeaderText = "Driverin";
            this.Driverin.Name = "Driverin";
            this.Driverin.ReadOnly = true;
            // 
            // Driverout
            // 
            this.Driverout.HeaderText = "Driverout";
            this.Driverout.Name = "Driverout";
            this.Driverout.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.FillWeight = 34.29381F;
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 60;
            // 
            // Note
            // 
            this.Note.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Note.FillWeight = 34.29381F;
            this.Note.HeaderText = "Note";
            this.Note.Name = "Note";
            this.Note.ReadOnly = true;
            // 
            // Fr_Delivery_Tickets
            // 
            this.AcceptButton = this.b_refresh;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 742);
            this.Controls.Add(this.combdriver);
            this.Controls.Add(this.comb_paid);
            this.Controls.Add(this.flow_controls);
            this.Controls.Add(this.b_refresh);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.comb_to);
            this.Controls.Add(this.comb_from);
            this.Controls.Add(this.comb_filter);
            this.Controls.Add(this.data_tickets);
            this.Name = "Fr_Delivery_Tickets";
            this.Text = "Fr_Delivery_Tickets";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Delivery_Tickets_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.data_tickets)).EndInit();
            this.flow_controls.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button b_refresh;
        private System.Windows.Forms.Label lb_balance;
        private System.Windows.Forms.Label lb_services;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_total;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker comb_to;
        private System.Windows.Forms.DateTimePicker comb_from;
        private System.Windows.Forms.ComboBox comb_filter;
        private System.Windows.Forms.Button b_paid_order;
        private System.Windows.Forms.Button b_edit_order;
        private System.Windows.Forms.Button b_delivery_in;
        private System.Windows.Forms.Button b_delivery_out;
        private System.Windows.Forms.Button b_view_order;
        private System.Windows.Forms.DataGridView data_tickets;
        private System.Windows.Forms.FlowLayoutPanel flow_controls;
        private System.Windows.Forms.Button bt_load_drivers;
        private System.Windows.Forms.ComboBox comb_paid;
        private System.Windows.Forms.ComboBox combdriver;
        private System.Windows.Forms.Button bcancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Multiplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn User;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Service;
        private System.Windows.Forms.DataGridViewTextBoxColumn Customer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Driverin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Driverout;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Note;
    }
}
