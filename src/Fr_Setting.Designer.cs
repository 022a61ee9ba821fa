namespace POS
{
    partial class Fr_Setting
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
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.naviBar1 = new Guifreaks.NavigationBar.NaviBar(this.components);
            this.naviBand5 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.bm_users_logs = new System.Windows.Forms.Button();
            this.bm_role_administration = new System.Windows.Forms.Button();
            this.b_user_list = new System.Windows.Forms.Button();
            this.bm_roles = new System.Windows.Forms.Button();
            this.naviBand1 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.bm_getway = new System.Windows.Forms.Button();
            this.bm_print_job = new System.Windows.Forms.Button();
            this.bm_companyProfile = new System.Windows.Forms.Button();
            this.bm_connection_string = new System.Windows.Forms.Button();
            this.b_machines = new System.Windows.Forms.Button();
            this.bm_general_setting = new System.Windows.Forms.Button();
            this.bm_department = new System.Windows.Forms.Button();
            this.naviBand4 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.bm_customer_points = new System.Windows.Forms.Button();
            this.bm_transaction_type = new System.Windows.Forms.Button();
            this.bm_inventory = new System.Windows.Forms.Button();
            this.bm_measures_unites = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.bm_recipes = new System.Windows.Forms.Button();
            this.bm_unite = new System.Windows.Forms.Button();
            this.bm_area_taxes = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.bm_dealers = new System.Windows.Forms.Button();
            this.bm_public = new System.Windows.Forms.Button();
            this.bm_tourist = new System.Windows.Forms.Button();
            this.bm_school = new System.Windows.Forms.Button();
            this.bm_motorcycle = new System.Windows.Forms.Button();
            this.bm_trailer = new System.Windows.Forms.Button();
            this.bm_freight = new System.Windows.Forms.Button();
            this.bm_taxi = new System.Windows.Forms.Button();
            this.bm_private = new System.Windows.Forms.Button();
            this.bm_positions = new System.Windows.Forms.Button();
            this.bm_order_type = new System.Windows.Forms.Button();
            this.bm_account = new System.Windows.Forms.Button();
            this.bm_account_type = new System.Windows.Forms.Button();
            this.bm_trans_type = new System.Windows.Forms.Button();
            this.b_print_template = new System.Windows.Forms.Button();
            this.bm_products = new System.Windows.Forms.Button();
            this.bm_product_price = new System.Windows.Forms.Button();
            this.bm_product_points = new System.Windows.Forms.Button();
            this.bm_product_timers = new System.Windows.Forms.Button();
            this.bm_menu_groups = new System.Windows.Forms.Button();
            this.naviBand2 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.naviBand3 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.naviBand6 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.naviBand7 = new Guifreaks.NavigationBar.NaviBand(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.naviBar1)).BeginInit();
            this.naviBar1.SuspendLayout();
            this.naviBand5.ClientArea.SuspendLayout();
            this.naviBand5.SuspendLayout();
            this.naviBand1.ClientArea.SuspendLayout();
            this.naviBand1.SuspendLayout();
            this.naviBand4.ClientArea.SuspendLayout();
            this.naviBand4.SuspendLayout();
            this.naviBand2.ClientArea.SuspendLayout();
            this.naviBand2.SuspendLayout();
            this.naviBand3.ClientArea.SuspendLayout();
            this.naviBand3.SuspendLayout();
            this.naviBand6.ClientArea.SuspendLayout();
            this.naviBand6.SuspendLayout();
            this.naviBand7.ClientArea.SuspendLayout();
            this.naviBand7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Location = new System.Drawing.Point(221, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(619, 718);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.ControlAdded += new System.Windows.Forms.ControlEventHandler(Global.Tab_Page_Added);
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
            // 
            // naviBar1
            // 
            this.naviBar1.ActiveBand = this.naviBand5;
            this.naviBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.naviBar1.Controls.Add(this.naviBand5);
            this.naviBar1.Controls.Add(this.naviBand1);
            this.naviBar1.Controls.Add(this.naviBand4);
            this.naviBar1.Controls.Add(this.naviBand2);
            this.naviBar1.Controls.Add(this.naviBand3);
            this.naviBar1.Controls.Add(this.naviBand6);
            this.naviBar1.Controls.Add(this.naviBand7);
            this.naviBar1.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBar1.Location = new System.Drawing.Point(12, 12);
            this.naviBar1.Name = "naviBar1";
            this.naviBar1.ShowMoreOptionsButton = false;
            this.naviBar1.Size = new System.Drawing.Size(192, 718);
            this.naviBar1.TabIndex = 1;
            this.naviBar1.Text = "naviBar1";
            this.naviBar1.VisibleLargeButtons = 3;
            // 
            // naviBand5
            // 
            // 
            // naviBand5.ClientArea
            // 
            this.naviBand5.ClientArea.Controls.Add(this.bm_users_logs);
            this.naviBand5.ClientArea.Controls.Add(this.bm_role_administration);
            this.naviBand5.ClientArea.Controls.Add(this.b_user_list);
            this.naviBand5.ClientArea.Controls.Add(this.bm_roles);
            this.naviBand5.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand5.ClientArea.Name = "ClientArea";
            this.naviBand5.ClientArea.Size = new System.Drawing.Size(190, 555);
            this.naviBand5.ClientArea.TabIndex = 0;
            this.naviBand5.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand5.Location = new System.Drawing.Point(1, 27);
            this.naviBand5.Name = "naviBand5";
            this.naviBand5.Size = new System.Drawing.Size(190, 555);
            this.naviBand5.TabIndex = 11;
            this.naviBand5.Text = "Users";
            // 
            // bm_users_logs
            // 
            this.bm_users_logs.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_users_logs.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_users_logs.Location = new System.Drawing.Point(1, 100);
            this.bm_users_logs.Name = "bm_users_logs";
            this.bm_users_logs.Size = new System.Drawing.Size(185, 30);
            this.bm_users_logs.TabIndex = 23;
            this.bm_users_logs.Text = "Users Log";
            this.bm_users_logs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_users_logs.UseVisualStyleBackColor = true;
            this.bm_users_logs.Click += new System.EventHandler(this.bm_users_logs_Click);
            // 
            // bm_role_administration
            // 
            this.bm_role_administration.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_role_administration.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_role_administration.Location = new System.Drawing.Point(2, 67);
            this.bm_role_administration.Name = "bm_role_administration";
            this.bm_role_administration.Size = new System.Drawing.Size(185, 30);
            this.bm_role_administration.TabIndex = 22;
            this.bm_role_administration.Text = "Role Administration";
            this.bm_role_administration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_role_administration.UseVisualStyleBackColor = true;
            this.bm_role_administration.Click += new System.EventHandler(this.bm_role_administration_Click);
            // 
            // b_user_list
            // 
            this.b_user_list.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.b_user_list.Font = new System.Drawing.Font("Tahoma", 11F);
            this.b_user_list.Location = new System.Drawing.Point(2, 35);
            this.b_user_list.Name = "b_user_list";
            this.b_user_list.Size = new System.Drawing.Size(185, 30);
            this.b_user_list.TabIndex = 12;
            this.b_user_list.Text = "User List";
            this.b_user_list.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.b_user_list.UseVisualStyleBackColor = true;
            this.b_user_list.Click += new System.EventHandler(this.b_user_list_Click);
            // 
            // bm_roles
            // 
            this.bm_roles.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_roles.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_roles.Location = new System.Drawing.Point(2, 3);
            this.bm_roles.Name = "bm_roles";
            this.bm_roles.Size = new System.Drawing.Size(185, 30);
            this.bm_roles.TabIndex = 11;
            this.bm_roles.Text = "Roles List";
            this.bm_roles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_roles.UseVisualStyleBackColor = true;
            this.bm_roles.Click += new System.EventHandler(this.bm_roles_Click);
            // 
            // naviBand1
            // 
            // 
            // naviBand1.ClientArea
            // 
            this.naviBand1.ClientArea.Controls.Add(this.bm_positions);
            this.naviBand1.ClientArea.Controls.Add(this.bm_area_taxes);
            this.naviBand1.ClientArea.Controls.Add(this.bm_getway);
            this.naviBand1.ClientArea.Controls.Add(this.bm_print_job);
            this.naviBand1.ClientArea.Controls.Add(this.bm_companyProfile);
            this.naviBand1.ClientArea.Controls.Add(this.bm_connection_string);
            this.naviBand1.ClientArea.Controls.Add(this.b_machines);
            this.naviBand1.ClientArea.Controls.Add(this.bm_general_setting);
            this.naviBand1.ClientArea.Controls.Add(this.bm_department);
            this.naviBand1.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand1.ClientArea.Name = "ClientArea";
            this.naviBand1.ClientArea.Size = new System.Drawing.Size(190, 555);
            this.naviBand1.ClientArea.TabIndex = 0;
            this.naviBand1.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand1.Location = new System.Drawing.Point(1, 27);
            this.naviBand1.Name = "naviBand1";
            this.naviBand1.Size = new System.Drawing.Size(190, 555);
            this.naviBand1.TabIndex = 3;
            this.naviBand1.Text = "Setting";
            // 
            // bm_getway
            // 
            this.bm_getway.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_getway.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_getway.Location = new System.Drawing.Point(1, 170);
            this.bm_getway.Name = "bm_getway";
            this.bm_getway.Size = new System.Drawing.Size(185, 30);
            this.bm_getway.TabIndex = 20;
            this.bm_getway.Text = "SMS Getway";
            this.bm_getway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_getway.UseVisualStyleBackColor = true;
            this.bm_getway.Click += new System.EventHandler(this.bm_getway_Click);
            // 
            // bm_print_job
            // 
            this.bm_print_job.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_print_job.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_print_job.Location = new System.Drawing.Point(1, 103);
            this.bm_print_job.Name = "bm_print_job";
            this.bm_print_job.Size = new System.Drawing.Size(185, 30);
            this.bm_print_job.TabIndex = 17;
            this.bm_print_job.Text = "Printer Job";
            this.bm_print_job.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_print_job.UseVisualStyleBackColor = true;
            this.bm_print_job.Click += new System.EventHandler(this.bm_print_job_Click);
            // 
            // bm_companyProfile
            // 
            this.bm_companyProfile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_companyProfile.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_companyProfile.Location = new System.Drawing.Point(2, 70);
            this.bm_companyProfile.Name = "bm_companyProfile";
            this.bm_companyProfile.Size = new System.Drawing.Size(185, 30);
            this.bm_companyProfile.TabIndex = 15;
            this.bm_companyProfile.Text = "Company Profile";
            this.bm_companyProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_companyProfile.UseVisualStyleBackColor = true;
            this.bm_companyProfile.Click += new System.EventHandler(this.bm_companyProfile_Click);
            // 
            // bm_connection_string
            // 
            this.bm_connection_string.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_connection_string.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_connection_string.Location = new System.Drawing.Point(1, 136);
            this.bm_connection_string.Name = "bm_connection_string";
            this.bm_connection_string.Size = new System.Drawing.Size(185, 30);
            this.bm_connection_string.TabIndex = 8;
            this.bm_connection_string.Text = "Connection String";
            this.bm_connection_string.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_connection_string.UseVisualStyleBackColor = true;
            this.bm_connection_string.Click += new System.EventHandler(this.bm_connection_string_Click);
            // 
            // b_machines
            // 
            this.b_machines.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.b_machines.Font = new System.Drawing.Font("Tahoma", 11F);
            this.b_machines.Location = new System.Drawing.Point(3, 36);
            this.b_machines.Name = "b_machines";
            this.b_machines.Size = new System.Drawing.Size(185, 30);
            this.b_machines.TabIndex = 14;
            this.b_machines.Text = "Machines List";
            this.b_machines.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.b_machines.UseVisualStyleBackColor = true;
            this.b_machines.Click += new System.EventHandler(this.b_machines_Click);
            // 
            // bm_general_setting
            // 
            this.bm_general_setting.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_general_setting.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_general_setting.Location = new System.Drawing.Point(1, 203);
            this.bm_general_setting.Name = "bm_general_setting";
            this.bm_general_setting.Size = new System.Drawing.Size(185, 30);
            this.bm_general_setting.TabIndex = 1;
            this.bm_general_setting.Text = "General Settings";
            this.bm_general_setting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_general_setting.UseVisualStyleBackColor = true;
            this.bm_general_setting.Click += new System.EventHandler(this.bm_number_g_Click);
            // 
            // bm_department
            // 
            this.bm_department.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_department.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_department.Location = new System.Drawing.Point(3, 3);
            this.bm_department.Name = "bm_department";
            this.bm_department.Size = new System.Drawing.Size(186, 30);
            this.bm_department.TabIndex = 0;
            this.bm_department.Text = "Sites";
            this.bm_department.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_department.UseVisualStyleBackColor = true;
            this.bm_department.Click += new System.EventHandler(this.bm_department_Click);
            // 
            // naviBand4
            // 
            // 
            // naviBand4.ClientArea
            // 
            this.naviBand4.ClientArea.Controls.Add(this.bm_order_type);
            this.naviBand4.ClientArea.Controls.Add(this.bm_customer_points);
            this.naviBand4.ClientArea.Controls.Add(this.bm_transaction_type);
            this.naviBand4.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand4.ClientArea.Name = "ClientArea";
            this.naviBand4.ClientArea.Size = new System.Drawing.Size(190, 555);
            this.naviBand4.ClientArea.TabIndex = 0;
            this.naviBand4.ClientArea.Click += new System.EventHandler(this.NaviBandClientArea_Click);
            this.naviBand4.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand4.Location = new System.Drawing.Point(1, 27);
            this.naviBand4.Name = "naviBand4";
            this.naviBand4.Size = new System.Drawing.Size(190, 555);
            this.naviBand4.TabIndex = 9;
            this.naviBand4.Text = "Entities";
            // 
            // bm_customer_points
            // 
            this.bm_customer_points.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_customer_points.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_customer_points.Location = new System.Drawing.Point(3, 38);
            this.bm_customer_points.Name = "bm_customer_points";
            this.bm_customer_points.Size = new System.Drawing.Size(185, 30);
            this.bm_customer_points.TabIndex = 6;
            this.bm_customer_points.Text = "Customers Points";
            this.bm_customer_points.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_customer_points.UseVisualStyleBackColor = true;
            this.bm_customer_points.Click += new System.EventHandler(this.bm_customer_points_Click);
            // 
            // bm_transaction_type
            // 
            this.bm_transaction_type.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_transaction_type.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_transaction_type.Location = new System.Drawing.Point(3, 3);
            this.bm_transaction_type.Name = "bm_transaction_type";
            this.bm_transaction_type.Size = new System.Drawing.Size(185, 30);
            this.bm_transaction_type.TabIndex = 10;
            this.bm_transaction_type.Text = "Transaction Type";
            this.bm_transaction_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_transaction_type.UseVisualStyleBackColor = true;
            this.bm_transaction_type.Click += new System.EventHandler(this.bm_transaction_type_Click);
            // 
            // bm_inventory
            // 
            this.bm_inventory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_inventory.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_inventory.Location = new System.Drawing.Point(2, 169);
            this.bm_inventory.Name = "bm_inventory";
            this.bm_inventory.Size = new System.Drawing.Size(185, 30);
            this.bm_inventory.TabIndex = 20;
            this.bm_inventory.Text = "Inventory Items";
            this.bm_inventory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_inventory.UseVisualStyleBackColor = true;
            this.bm_inventory.Click += new System.EventHandler(this.bm_inventory_Click);
            // 
            // bm_measures_unites
            // 
            this.bm_measures_unites.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_measures_unites.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_measures_unites.Location = new System.Drawing.Point(2, 136);
            this.bm_measures_unites.Name = "bm_measures_unites";
            this.bm_measures_unites.Size = new System.Drawing.Size(185, 30);
            this.bm_measures_unites.TabIndex = 19;
            this.bm_measures_unites.Text = "Unites Measures";
            this.bm_measures_unites.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_measures_unites.UseVisualStyleBackColor = true;
            this.bm_measures_unites.Click += new System.EventHandler(this.bm_measures_unites_Click);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.button1.Location = new System.Drawing.Point(1, 103);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(185, 30);
            this.button1.TabIndex = 18;
            this.button1.Text = "Transfaring Items ";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // bm_recipes
            // 
            this.bm_recipes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_recipes.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_recipes.Location = new System.Drawing.Point(2, 70);
            this.bm_recipes.Name = "bm_recipes";
            this.bm_recipes.Size = new System.Drawing.Size(185, 30);
            this.bm_recipes.TabIndex = 17;
            this.bm_recipes.Text = "Recipes";
            this.bm_recipes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_recipes.UseVisualStyleBackColor = true;
            this.bm_recipes.Click += new System.EventHandler(this.bm_recipes_Click);
            // 
            // bm_unite
            // 
            this.bm_unite.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_unite.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_unite.Location = new System.Drawing.Point(2, 37);
            this.bm_unite.Name = "bm_unite";
            this.bm_unite.Size = new System.Drawing.Size(185, 30);
            this.bm_unite.TabIndex = 16;
            this.bm_unite.Text = "Unites Identity";
            this.bm_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_unite.UseVisualStyleBackColor = true;
            this.bm_unite.Click += new System.EventHandler(this.bm_unite_Click);
            // 
            // bm_area_taxes
            // 
            this.bm_area_taxes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_area_taxes.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_area_taxes.Location = new System.Drawing.Point(1, 236);
            this.bm_area_taxes.Name = "bm_area_taxes";
            this.bm_area_taxes.Size = new System.Drawing.Size(185, 30);
            this.bm_area_taxes.TabIndex = 19;
            this.bm_area_taxes.Text = "Area Taxes";
            this.bm_area_taxes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_area_taxes.UseVisualStyleBackColor = true;
            this.bm_area_taxes.Click += new System.EventHandler(this.bm_area_taxes_Click);
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button4.Font = new System.Drawing.Font("Tahoma", 11F);
            this.button4.Location = new System.Drawing.Point(2, 71);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(185, 30);
            this.button4.TabIndex = 17;
            this.button4.Text = "Dealers Log";
            this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3.Font = new System.Drawing.Font("Tahoma", 11F);
            this.button3.Location = new System.Drawing.Point(2, 37);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(185, 30);
            this.button3.TabIndex = 16;
            this.button3.Text = "Dealers System";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // bm_dealers
            // 
            this.bm_dealers.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_dealers.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_dealers.Location = new System.Drawing.Point(2, 3);
            this.bm_dealers.Name = "bm_dealers";
            this.bm_dealers.Size = new System.Drawing.Size(185, 30);
            this.bm_dealers.TabIndex = 15;
            this.bm_dealers.Text = "Dealers List";
            this.bm_dealers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_dealers.UseVisualStyleBackColor = true;
            this.bm_dealers.Click += new System.EventHandler(this.bm_dealers_Click);
            // 
            // bm_public
            // 
            this.bm_public.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_public.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_public.Location = new System.Drawing.Point(3, 231);
            this.bm_public.Name = "bm_public";
            this.bm_public.Size = new System.Drawing.Size(185, 30);
            this.bm_public.TabIndex = 11;
            this.bm_public.Text = "Public Bus";
            this.bm_public.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_public.UseVisualStyleBackColor = true;
            this.bm_public.Click += new System.EventHandler(this.bm_public_Click);
            // 
            // bm_tourist
            // 
            this.bm_tourist.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_tourist.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_tourist.Location = new System.Drawing.Point(3, 198);
            this.bm_tourist.Name = "bm_tourist";
            this.bm_tourist.Size = new System.Drawing.Size(185, 30);
            this.bm_tourist.TabIndex = 10;
            this.bm_tourist.Text = "Tourist Bus";
            this.bm_tourist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_tourist.UseVisualStyleBackColor = true;
            this.bm_tourist.Click += new System.EventHandler(this.bm_tourist_Click);
            // 
            // bm_school
            // 
            this.bm_school.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_school.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_school.Location = new System.Drawing.Point(3, 165);
            this.bm_school.Name = "bm_school";
            this.bm_school.Size = new System.Drawing.Size(185, 30);
            this.bm_school.TabIndex = 5;
            this.bm_school.Text = "Schools Bus";
            this.bm_school.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_school.UseVisualStyleBackColor = true;
            this.bm_school.Click += new System.EventHandler(this.bm_school_Click);
            // 
            // bm_motorcycle
            // 
            this.bm_motorcycle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_motorcycle.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_motorcycle.Location = new System.Drawing.Point(2, 132);
            this.bm_motorcycle.Name = "bm_motorcycle";
            this.bm_motorcycle.Size = new System.Drawing.Size(185, 30);
            this.bm_motorcycle.TabIndex = 9;
            this.bm_motorcycle.Text = "Motorcycle";
            this.bm_motorcycle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_motorcycle.UseVisualStyleBackColor = true;
            this.bm_motorcycle.Click += new System.EventHandler(this.bm_motorcycle_Click);
            // 
            // bm_trailer
            // 
            this.bm_trailer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_trailer.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_trailer.Location = new System.Drawing.Point(2, 100);
            this.bm_trailer.Name = "bm_trailer";
            this.bm_trailer.Size = new System.Drawing.Size(185, 30);
            this.bm_trailer.TabIndex = 4;
            this.bm_trailer.Text = "Trailer";
            this.bm_trailer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_trailer.UseVisualStyleBackColor = true;
            this.bm_trailer.Click += new System.EventHandler(this.bm_trailer_Click);
            // 
            // bm_freight
            // 
            this.bm_freight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_freight.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_freight.Location = new System.Drawing.Point(2, 67);
            this.bm_freight.Name = "bm_freight";
            this.bm_freight.Size = new System.Drawing.Size(185, 30);
            this.bm_freight.TabIndex = 3;
            this.bm_freight.Text = "Freight";
            this.bm_freight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_freight.UseVisualStyleBackColor = true;
            this.bm_freight.Click += new System.EventHandler(this.bm_freight_Click);
            // 
            // bm_taxi
            // 
            this.bm_taxi.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_taxi.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_taxi.Location = new System.Drawing.Point(2, 35);
            this.bm_taxi.Name = "bm_taxi";
            this.bm_taxi.Size = new System.Drawing.Size(185, 30);
            this.bm_taxi.TabIndex = 2;
            this.bm_taxi.Text = "Taxi";
            this.bm_taxi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_taxi.UseVisualStyleBackColor = true;
            this.bm_taxi.Click += new System.EventHandler(this.bm_taxi_Click);
            // 
            // bm_private
            // 
            this.bm_private.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_private.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_private.Location = new System.Drawing.Point(2, 3);
            this.bm_private.Name = "bm_private";
            this.bm_private.Size = new System.Drawing.Size(185, 30);
            this.bm_private.TabIndex = 1;
            this.bm_private.Text = "Private";
            this.bm_private.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_private.UseVisualStyleBackColor = true;
            this.bm_private.Click += new System.EventHandler(this.bm_private_Click);
            // 
            // naviBand2
            // 
            // 
            // naviBand2.ClientArea
            // 
            this.naviBand2.ClientArea.Controls.Add(this.bm_public);
            this.naviBand2.ClientArea.Controls.Add(this.bm_tourist);
            this.naviBand2.ClientArea.Controls.Add(this.bm_school);
            this.naviBand2.ClientArea.Controls.Add(this.bm_motorcycle);
            this.naviBand2.ClientArea.Controls.Add(this.bm_trailer);
            this.naviBand2.ClientArea.Controls.Add(this.bm_freight);
            this.naviBand2.ClientArea.Controls.Add(this.bm_taxi);
            this.naviBand2.ClientArea.Controls.Add(this.bm_private);
            this.naviBand2.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand2.ClientArea.Name = "ClientArea";
            this.naviBand2.ClientArea.Size = new System.Drawing.Size(190, 555);
            this.naviBand2.ClientArea.TabIndex = 0;
            this.naviBand2.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand2.Location = new System.Drawing.Point(1, 27);
            this.naviBand2.Name = "naviBand2";
            this.naviBand2.Size = new System.Drawing.Size(190, 555);
            this.naviBand2.TabIndex = 12;
            this.naviBand2.Text = "Packages";
            // 
            // naviBand3
            // 
            // 
            // naviBand3.ClientArea
            // 
            this.naviBand3.ClientArea.Controls.Add(this.bm_dealers);
            this.naviBand3.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand3.ClientArea.Name = "ClientArea";
            this.naviBand3.ClientArea.Size = new System.Drawing.Size(190, 555);
            this.naviBand3.ClientArea.TabIndex = 0;
            this.naviBand3.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand3.Location = new System.Drawing.Point(1, 27);
            this.naviBand3.Name = "naviBand3";
            this.naviBand3.Size = new System.Drawing.Size(190, 555);
            this.naviBand3.TabIndex = 13;
            this.naviBand3.Text = "Dealers";
            // 
            // naviBand6
            // 
            // 
            // naviBand6.ClientArea
            // 
            this.naviBand6.ClientArea.Controls.Add(this.bm_trans_type);
            this.naviBand6.ClientArea.Controls.Add(this.bm_account_type);
            this.naviBand6.ClientArea.Controls.Add(this.bm_account);
            this.naviBand6.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand6.ClientArea.Name = "ClientArea";
            this.naviBand6.ClientArea.Size = new System.Drawing.Size(190, 555);
            this.naviBand6.ClientArea.TabIndex = 0;
            this.naviBand6.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand6.Location = new System.Drawing.Point(1, 27);
            this.naviBand6.Name = "naviBand6";
            this.naviBand6.Size = new System.Drawing.Size(190, 555);
            this.naviBand6.TabIndex = 14;
            this.naviBand6.Text = "Accounts";
            // 
            // naviBand7
            // 
            // 
            // naviBand7.ClientArea
            // 
            this.naviBand7.ClientArea.Controls.Add(this.bm_menu_groups);
            this.naviBand7.ClientArea.Controls.Add(this.bm_product_timers);
            this.naviBand7.ClientArea.Controls.Add(this.bm_product_points);
            this.naviBand7.ClientArea.Controls.Add(this.bm_product_price);
            this.naviBand7.ClientArea.Controls.Add(this.bm_products);
            this.naviBand7.ClientArea.Controls.Add(this.b_print_template);
            this.naviBand7.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand7.ClientArea.Name = "ClientArea";
            this.naviBand7.ClientArea.Size = new System.Drawing.Size(190, 555);
            this.naviBand7.ClientArea.TabIndex = 0;
            this.naviBand7.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand7.Location = new System.Drawing.Point(1, 27);
            this.naviBand7.Name = "naviBand7";
            this.naviBand7.Size = new System.Drawing.Size(190, 555);
            this.naviBand7.TabIndex = 15;
            this.naviBand7.Text = "Products";
            // 
            // bm_positions
            // 
            this.bm_positions.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_positions.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_positions.Location = new System.Drawing.Point(1, 269);
            this.bm_positions.Name = "bm_positions";
            this.bm_positions.Size = new System.Drawing.Size(185, 30);
            this.bm_positions.TabIndex = 40;
            this.bm_positions.Text = "Positions";
            this.bm_positions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_positions.UseVisualStyleBackColor = true;
            this.bm_positions.Click += new System.EventHandler(this.bm_positions_Click);
            // 
            // bm_order_type
            // 
            this.bm_order_type.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_order_type.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_order_type.Location = new System.Drawing.Point(1, 73);
            this.bm_order_type.Name = "bm_order_type";
            this.bm_order_type.Size = new System.Drawing.Size(185, 30);
            this.bm_order_type.TabIndex = 41;
            this.bm_order_type.Text = "Order Type";
            this.bm_order_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_order_type.UseVisualStyleBackColor = true;
            this.bm_order_type.Click += new System.EventHandler(this.bm_order_type_Click);
            // 
            // bm_account
            // 
            this.bm_account.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_account.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_account.Location = new System.Drawing.Point(1, 3);
            this.bm_account.Name = "bm_account";
            this.bm_account.Size = new System.Drawing.Size(185, 30);
            this.bm_account.TabIndex = 42;
            this.bm_account.Text = "Accounts List";
            this.bm_account.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_account.UseVisualStyleBackColor = true;
            this.bm_account.Click += new System.EventHandler(this.bm_account_Click);
            // 
            // bm_account_type
            // 
            this.bm_account_type.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_account_type.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_account_type.Location = new System.Drawing.Point(1, 36);
            this.bm_account_type.Name = "bm_account_type";
            this.bm_account_type.Size = new System.Drawing.Size(185, 30);
            this.bm_account_type.TabIndex = 43;
            this.bm_account_type.Text = "Account Types";
            this.bm_account_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_account_type.UseVisualStyleBackColor = true;
            this.bm_account_type.Click += new System.EventHandler(this.bm_account_type_Click);
            // 
            // bm_trans_type
            // 
            this.bm_trans_type.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_trans_type.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_trans_type.Location = new System.Drawing.Point(1, 69);
            this.bm_trans_type.Name = "bm_trans_type";
            this.bm_trans_type.Size = new System.Drawing.Size(185, 30);
            this.bm_trans_type.TabIndex = 44;
            this.bm_trans_type.Text = "Transaction Types";
            this.bm_trans_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_trans_type.UseVisualStyleBackColor = true;
            this.bm_trans_type.Click += new System.EventHandler(this.bm_trans_type_Click);
            // 
            // b_print_template
            // 
            this.b_print_template.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.b_print_template.Font = new System.Drawing.Font("Tahoma", 11F);
            this.b_print_template.Location = new System.Drawing.Point(1, 3);
            this.b_print_template.Name = "b_print_template";
            this.b_print_template.Size = new System.Drawing.Size(185, 30);
            this.b_print_template.TabIndex = 45;
            this.b_print_template.Text = "Menus List";
            this.b_print_template.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.b_print_template.UseVisualStyleBackColor = true;
            this.b_print_template.Click += new System.EventHandler(this.b_print_template_Click);
            // 
            // bm_products
            // 
            this.bm_products.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_products.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_products.Location = new System.Drawing.Point(1, 36);
            this.bm_products.Name = "bm_products";
            this.bm_products.Size = new System.Drawing.Size(185, 30);
            this.bm_products.TabIndex = 46;
            this.bm_products.Text = "Products";
            this.bm_products.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_products.UseVisualStyleBackColor = true;
            this.bm_products.Click += new System.EventHandler(this.bm_products_Click);
            // 
            // bm_product_price
            // 
            this.bm_product_price.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_product_price.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_product_price.Location = new System.Drawing.Point(1, 69);
            this.bm_product_price.Name = "bm_product_price";
            this.bm_product_price.Size = new System.Drawing.Size(185, 30);
            this.bm_product_price.TabIndex = 47;
            this.bm_product_price.Text = "Products Prices";
            this.bm_product_price.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_product_price.UseVisualStyleBackColor = true;
            this.bm_product_price.Click += new System.EventHandler(this.bm_product_price_Click);
            // 
            // bm_product_points
            // 
            this.bm_product_points.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_product_points.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_product_points.Location = new System.Drawing.Point(1, 102);
            this.bm_product_points.Name = "bm_product_points";
            this.bm_product_points.Size = new System.Drawing.Size(185, 30);
            this.bm_product_points.TabIndex = 48;
            this.bm_product_points.Text = "Products Points";
            this.bm_product_points.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_product_points.UseVisualStyleBackColor = true;
            this.bm_product_points.Click += new System.EventHandler(this.bm_product_points_Click);
            // 
            // bm_product_timers
            // 
            this.bm_product_timers.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_product_timers.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_product_timers.Location = new System.Drawing.Point(1, 135);
            this.bm_product_timers.Name = "bm_product_timers";
            this.bm_product_timers.Size = new System.Drawing.Size(185, 30);
            this.bm_product_timers.TabIndex = 49;
            this.bm_product_timers.Text = "Products Timers";
            this.bm_product_timers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_product_timers.UseVisualStyleBackColor = true;
            this.bm_product_timers.Click += new System.EventHandler(this.bm_product_timers_Click);
            // 
            // bm_menu_groups
            // 
            this.bm_menu_groups.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_menu_groups.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_menu_groups.Location = new System.Drawing.Point(1, 168);
            this.bm_menu_groups.Name = "bm_menu_groups";
            this.bm_menu_groups.Size = new System.Drawing.Size(185, 30);
            this.bm_menu_groups.TabIndex = 50;
            this.bm_menu_groups.Text = "Menu Groups";
            this.bm_menu_groups.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_menu_groups.UseVisualStyleBackColor = true;
            this.bm_menu_groups.Click += new System.EventHandler(this.bm_menu_groups_Click);
            // 
            // Fr_Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 742);
            this.Controls.Add(this.naviBar1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fr_Setting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrSetting";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.naviBar1)).EndInit();
            this.naviBar1.ResumeLayout(false);
            this.naviBand5.ClientArea.ResumeLayout(false);
            this.naviBand5.ResumeLayout(false);
            this.naviBand1.ClientArea.ResumeLayout(false);
            this.naviBand1.ResumeLayout(false);
            this.naviBand4.ClientArea.ResumeLayout(false);
            this.naviBand4.ResumeLayout(false);
            this.naviBand2.ClientArea.ResumeLayout(false);
            this.naviBand2.ResumeLayout(false);
            this.naviBand3.ClientArea.ResumeLayout(false);
            this.naviBand3.ResumeLayout(false);
            this.naviBand6.ClientArea.ResumeLayout(false);
            this.naviBand6.ResumeLayout(false);
            this.naviBand7.ClientArea.ResumeLayout(false);
            this.naviBand7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private Guifreaks.NavigationBar.NaviBar naviBar1;
        private Guifreaks.NavigationBar.NaviBand naviBand1;
        private System.Windows.Forms.Button bm_department;
        private System.Windows.Forms.Button bm_general_setting;
        private Guifreaks.NavigationBar.NaviBand naviBand4;
        private Guifreaks.NavigationBar.NaviBand naviBand5;
        private System.Windows.Forms.Button b_user_list;
        private System.Windows.Forms.Button bm_roles;
        private System.Windows.Forms.Button bm_transaction_type;
        private System.Windows.Forms.Button bm_connection_string;
        private System.Windows.Forms.Button b_machines;
        private System.Windows.Forms.Button bm_companyProfile;
        private System.Windows.Forms.Button bm_print_job;
        private System.Windows.Forms.Button bm_getway;
        private System.Windows.Forms.Button bm_role_administration;
        private System.Windows.Forms.Button bm_users_logs;
        private System.Windows.Forms.Button bm_customer_points;
        private System.Windows.Forms.Button bm_inventory;
        private System.Windows.Forms.Button bm_measures_unites;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button bm_recipes;
        private System.Windows.Forms.Button bm_unite;
        private System.Windows.Forms.Button bm_area_taxes;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button bm_dealers;
        private System.Windows.Forms.Button bm_public;
        private System.Windows.Forms.Button bm_tourist;
        private System.Windows.Forms.Button bm_school;
        private System.Windows.Forms.Button bm_motorcycle;
        private System.Windows.Forms.Button bm_trailer;
        private System.Windows.Forms.Button bm_freight;
        private System.Windows.Forms.Button bm_taxi;
        private System.Windows.Forms.Button bm_private;
        private System.Windows.Forms.Button bm_positions;
        private System.Windows.Forms.Button bm_order_type;
        private System.Windows.Forms.Button bm_account;
        private System.Windows.Forms.Button bm_account_type;
        private System.Windows.Forms.Button bm_trans_type;
        private System.Windows.Forms.Button b_print_template;
        private System.Windows.Forms.Button bm_products;
        private System.Windows.Forms.Button bm_product_price;
        private System.Windows.Forms.Button bm_product_points;
        private System.Windows.Forms.Button bm_product_timers;
        private System.Windows.Forms.Button bm_menu_groups;
        private Guifreaks.NavigationBar.NaviBand naviBand2;
        private Guifreaks.NavigationBar.NaviBand naviBand3;
        private Guifreaks.NavigationBar.NaviBand naviBand6;
        private Guifreaks.NavigationBar.NaviBand naviBand7;
    }
}
