namespace POS.Module_Users
{
    partial class Fr_Role_Administration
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.b_save = new System.Windows.Forms.Button();
            this.lbd = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comb_roles = new System.Windows.Forms.ComboBox();
            this.data_functions = new System.Windows.Forms.DataGridView();
            this.Function_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Add = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Cancel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.View = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Plus = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sub = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Gift = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Discount_item = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Return_Item = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Void = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Cash = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.c_show_item = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.data_functions)).BeginInit();
            this.SuspendLayout();
            // 
            // b_save
            // 
            this.b_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(16, 434);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(100, 30);
            this.b_save.TabIndex = 34;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(12, 9);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(87, 20);
            this.lbd.TabIndex = 32;
            this.lbd.Text = "Role Name:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(12, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 20);
            this.label1.TabIndex = 37;
            this.label1.Text = "Role Administration";
            // 
            // comb_roles
            // 
            this.comb_roles.DropDownHeight = 100;
            this.comb_roles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_roles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_roles.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comb_roles.FormattingEnabled = true;
            this.comb_roles.IntegralHeight = false;
            this.comb_roles.ItemHeight = 18;
            this.comb_roles.Location = new System.Drawing.Point(16, 32);
            this.comb_roles.Name = "comb_roles";
            this.comb_roles.Size = new System.Drawing.Size(269, 26);
            this.comb_roles.TabIndex = 38;
            this.comb_roles.SelectionChangeCommitted += new System.EventHandler(this.comb_roles_SelectionChangeCommitted);
            // 
            // data_functions
            // 
            this.data_functions.AllowUserToAddRows = false;
            this.data_functions.AllowUserToDeleteRows = false;
            this.data_functions.AllowUserToResizeColumns = false;
            this.data_functions.AllowUserToResizeRows = false;
            this.data_functions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.data_functions.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.data_functions.BackgroundColor = System.Drawing.SystemColors.Control;
            this.data_functions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.data_functions.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.data_functions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_functions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Function_Name,
            this.Add,
            this.Edit,
            this.Cancel,
            this.View,
            this.Discount,
            this.Plus,
            this.Sub,
            this.Gift,
            this.Discount_item,
            this.Return_Item,
            this.Void,
            this.Cash,
            this.c_show_item});
            this.data_functions.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.data_functions.Location = new System.Drawing.Point(12, 134);
            this.data_functions.MultiSelect = false;
            this.data_functions.Name = "data_functions";
            this.data_functions.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_functions.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.data_functions.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.data_functions.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.data_functions.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.data_functions.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 15F);
            this.data_functions.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.data_functions.RowTemplate.Height = 600;
            this.data_functions.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.data_functions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_functions.Size = new System.Drawing.Size(1055, 294);
            this.data_functions.TabIndex = 39;
            // 
            // Function_Name
            // 
            this.Function_Name.HeaderText = "Function Name";
            this.Function_Name.Name = "Function_Name";
            this.Function_Name.Width = 200;
            // 
            // Add
            // 
            this.Add.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = false;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Add.DefaultCellStyle = dataGridViewCellStyle3;
            this.Add.FillWeight = 130.6034F;
            this.Add.HeaderText = "Add";
            this.Add.Name = "Add";
            this.Add.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Add.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Add.Width = 50;
            // 
            // Edit
            // 
            this.Edit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.NullValue = false;
            this.Edit.DefaultCellStyle = dataGridViewCellStyle4;
            this.Edit.FillWeight = 138.9398F;
            this.Edit.HeaderText = "Edit";
            this.Edit.Name = "Edit";
            this.Edit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Edit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Edit.Width = 50;
            // 
            // Cancel
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.NullValue = false;
            this.Cancel.DefaultCellStyle = dataGridViewCellStyle5;
            this.Cancel.HeaderText = "Cancel";
            this.Cancel.Name = "Cancel";
            this.Cancel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Cancel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Cancel.Width = 50;
            // 
            // View
            // 
            this.View.HeaderText = "View";
            this.View.Name = "View";
            this.View.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.View.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.View.Width = 50;
            // 
            // Discount
            // 
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            this.Discount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Discount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Discount.Width = 50;
            // 
            // Plus
            // 
            this.Plus.HeaderText = "Plus";
            this.Plus.Name = "Plus";
            this.Plus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Plus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Plus.Width = 50;
            // 
            // Sub
            // 
            this.Sub.HeaderText = "Sub";
            this.Sub.Name = "Sub";
            this.Sub.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sub.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Sub.Width = 50;
            // 
            // Gift
            // 
            this.Gift.HeaderText = "Gift";
            this.Gift.Name = "Gift";
            this.Gift.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Gift.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Gift.Width = 50;
            // 
            // Discount_item
            // 
            this.Discount_item.HeaderText = "Discount Item";
            this.Discount_item.Name = "Discount_item";
            this.Discount_item.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Discount_item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Return_Item
            // 
            this.Return_Item.HeaderText = "Return Item";
            this.Return_Item.Name = "Return_Item";
            this.Return_Item.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Return_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Void
            // 
            this.Void.HeaderText = "Void";
            this.Void.Name = "Void";
            // 
            // Cash
            // 
            this.Cash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Cash.HeaderText = "Cash";
            this.Cash.Name = "Cash";
            this.Cash.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Cash.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // c_show_item
            // 
            this.c_show_item.HeaderText = "Show Item";
            this.c_show_item.Name = "c_show_item";
            this.c_show_item.Width = 80;
            // 
            // Fr_Role_Administration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 554);
            this.Controls.Add(this.data_functions);
            this.Controls.Add(this.comb_roles);
            this.Controls.Add(this.b_save);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fr_Role_Administration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fr_Role_Administration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Role_Administration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.data_functions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comb_roles;
        private System.Windows.Forms.DataGridView data_functions;
        private System.Windows.Forms.DataGridViewTextBoxColumn Function_Name;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Add;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Edit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Cancel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn View;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Discount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Plus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Sub;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Gift;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Discount_item;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Return_Item;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Void;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Cash;
        private System.Windows.Forms.DataGridViewCheckBoxColumn c_show_item;
    }
}
