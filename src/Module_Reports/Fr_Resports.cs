/*
 * Hosts a report menu: a navigation bar of grouped buttons on the left and a tab control on the
 * right. Each click handler builds a new report form and passes it, with a tab caption, to
 * Global.Form_Tab_Execute along with tabControl1. On Load, the form copies a value from the
 * application settings into the executable's configuration file as a connection string. It then
 * saves the file and refreshes the cached section and settings, so later reads of that connection
 * string see the new value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Configuration;

using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;

using System.IO.Compression;
namespace POS.Module_Reports
{
    /// <summary>
    /// Summary description for Fr_Resports.
    /// </summary>
    public class Fr_Resports : System.Windows.Forms.Form
    {
        /// <summary>
        /// Report forms open here through Global.Form_Tab_Execute, and its ControlAdded event is
        /// wired to Global.Tab_Page_Added. It is anchored on all four sides, so it grows with the
        /// maximized form.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// The "Sales Reports" band holds nine buttons, including the customer, delivery, return
        /// and product summary buttons as well as the sales ones.
        /// </summary>
        private Guifreaks.NavigationBar.NaviBand naviBand1;
        private System.Windows.Forms.Button bm_product_mix_report;
        private System.Windows.Forms.Button b_flash;
        private System.Windows.Forms.Button b_sales_report;
        /// <summary>
        /// Its text reads "Customer Tickets Report", but it opens Fr_rep_customer_report with the
        /// caption " Customer Report".
        /// </summary>
        private System.Windows.Forms.Button bm_customer;
        private System.Windows.Forms.Button bm_tickets_report;
        /// <summary>
        /// The "Products Reports" band, holding the products list and products return buttons.
        /// </summary>
        private Guifreaks.NavigationBar.NaviBand naviBand2;
        /// <summary>
        /// The "Customer Report" band, holding only bm_customer_information_report; naviBar1 starts
        /// with this band active.
        /// </summary>
        private Guifreaks.NavigationBar.NaviBand naviBand3;
        /// <summary>
        /// Holds all four bands and is anchored top, bottom and left, so its height follows the
        /// form while its width stays fixed.
        /// </summary>
        private Guifreaks.NavigationBar.NaviBar naviBar1;
        private System.Windows.Forms.Button bm_print_job;
        private System.Windows.Forms.Button bm_order_type;
        private System.Windows.Forms.Button bm_area_taxes;
        private System.Windows.Forms.Button bm_customer_sumry_report;
        private System.Windows.Forms.Button bm_delivery_report;
        /// <summary>
        /// The "Inventory Reports" band, holding the warehouse, LPO and inventory buttons.
        /// </summary>
        private Guifreaks.NavigationBar.NaviBand naviBand4;
        private System.Windows.Forms.Button bm_inventory_report;
        private System.Windows.Forms.Button bm_lpo_report;
        private System.Windows.Forms.Button bm_warehouse_report;
        private System.Windows.Forms.Button bm_return_report;
        private System.Windows.Forms.Button bm_product_summary_report;
        private System.Windows.Forms.Button bm_products_list;
        private System.Windows.Forms.Button bm_product_return_report;
        /// <summary>
        /// Its text reads "Customer Report", while its handler uses the caption "Customer
        /// Information Report".
        /// </summary>
        private System.Windows.Forms.Button bm_customer_information_report;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates every control and wires the Click handlers and the Load
        /// handler, so it must run before the form is shown.
        /// </summary>
        public Fr_Resports()
        {
            InitializeComponent();


        }

        #region *** Sales Reports ***
        /// <summary>
        /// bm_tickets_report is the "Tickets Report" button. Each handler builds a new report form and
        /// gives it to Global.Form_Tab_Execute with the tab caption; the leading space in some
        /// captions is part of the shown title.
        /// </summary>
        private void bm_tickets_report_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_tickets_report(), " Tickets Report");
        }

        private void b_flash_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_flash_report(), " Flash Report");
        }

        private void bm_product_mix_report_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_product_mix_report(), " Product Mix Report");
        }

        private void b_sales_report_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_sales_report(), " Sales Report");
        }
        #endregion

        #region *** C U S T O M E R S ***
        private void bm_customer_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_customer_report(), " Customer Report");
        }

        private void bm_customer_sumry_report_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_customer_summary_report(), " Customer Summary Report");
        }

        private void bm_delivery_report_Click(object sender, System.EventArgs e)
        {
            // Unlike the sales and customer captions above, this caption and the ones below have
            // no leading space.
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_Delivery_Report(), "Delivery Report");
        }
        #endregion
        /// <summary>
        /// Runs once when the form first loads, before any report button can be clicked.
        /// </summary>
        private void Fr_Resports_Load(object sender, System.EventArgs e)
        {
            // ConfigurationUserLevel.None opens the configuration file of the running executable,
            // not a per-user file.
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The named entry must already exist in the file; the collection's indexer returns
            // null for a missing name, and this assignment would then throw.
            configuration.ConnectionStrings.ConnectionStrings["POS.Properties.Settings.POSConnectionString"].ConnectionString = POS.Properties.Settings.Default.string1.ToString();//Set the sql con
            // Modified mode writes only the properties that changed, here the one connection
            // string.
            configuration.Save(ConfigurationSaveMode.Modified);
            // Without this refresh, ConfigurationManager would keep serving the cached section
            // with the old connection string.
            ConfigurationManager.RefreshSection(configuration.ConnectionStrings.SectionInformation.Name);
            // Reload discards cached settings values, so later reads of Settings.Default come from
            // the newly saved file.
            POS.Properties.Settings.Default.Reload();
        }

        private void bm_inventory_report_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_inventory_report(), "Inventory Report");
        }

        private void bm_warehouse_report_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_Warehouse_Report(), "Warehouse Report");
        }

        private void bm_lpo_report_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_LPO_report(), "LPO Report");
        }

        private void bm_return_report_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_return_report(), "Return Report");
        }

        private void bm_product_summary_report_Click(object sender, System.EventArgs e)
        {

        }

        private void bm_products_list_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_Products_List_Report(), "Products List Report");
        }

        private void bm_product_return_report_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_Products_Return_Report(), "Products Return Report");
        }

        private void bm_customer_information_report_Click(object sender, System.EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_rep_customer_information_report(), "Customer Information Report");
        }







        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The navigation bands and bar were created with components as their container, so
            // disposing it also disposes them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.naviBand1 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.bm_product_summary_report = new System.Windows.Forms.Button();
            this.bm_return_report = new System.Windows.Forms.Button();
            this.bm_delivery_report = new System.Windows.Forms.Button();
            this.bm_customer_sumry_report = new System.Windows.Forms.Button();
            this.bm_product_mix_report = new System.Windows.Forms.Button();
            this.b_flash = new System.Windows.Forms.Button();
            this.b_sales_report = new System.Windows.Forms.Button();
            this.bm_customer = new System.Windows.Forms.Button();
            this.bm_tickets_report = new System.Windows.Forms.Button();
            this.naviBand2 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.bm_product_return_report = new System.Windows.Forms.Button();
            this.bm_products_list = new System.Windows.Forms.Button();
            this.naviBand3 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.naviBar1 = new Guifreaks.NavigationBar.NaviBar(this.components);
            this.naviBand4 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.bm_inventory_report = new System.Windows.Forms.Button();
            this.bm_lpo_report = new System.Windows.Forms.Button();
            this.bm_warehouse_report = new System.Windows.Forms.Button();
            this.bm_print_job = new System.Windows.Forms.Button();
            this.bm_order_type = new System.Windows.Forms.Button();
            this.bm_area_taxes = new System.Windows.Forms.Button();
            this.bm_customer_information_report = new System.Windows.Forms.Button();
            this.naviBand1.ClientArea.SuspendLayout();
            this.naviBand1.SuspendLayout();
            this.naviBand2.ClientArea.SuspendLayout();
            this.naviBand2.SuspendLayout();
            this.naviBand3.ClientArea.SuspendLayout();
            this.naviBand3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.naviBar1)).BeginInit();
            this.naviBar1.SuspendLayout();
            this.naviBand4.ClientArea.SuspendLayout();
            this.naviBand4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(211, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(656, 596);
            this.tabControl1.TabIndex = 21;
            this.tabControl1.ControlAdded += new System.Windows.Forms.ControlEventHandler(Global.Tab_Page_Added);
            // 
            // naviBand1
            // 
            // 
            // naviBand1.ClientArea
            // 
            this.naviBand1.ClientArea.Controls.Add(this.bm_product_summary_report);
            this.naviBand1.ClientArea.Controls.Add(this.bm_return_report);
            this.naviBand1.ClientArea.Controls.Add(this.bm_delivery_report);
            this.naviBand1.ClientArea.Controls.Add(this.bm_customer_sumry_report);
            this.naviBand1.ClientArea.Controls.Add(this.bm_product_mix_report);
            this.naviBand1.ClientArea.Controls.Add(this.b_flash);
            this.naviBand1.ClientArea.Controls.Add(this.b_sales_report);
            this.naviBand1.ClientArea.Controls.Add(this.bm_customer);
            this.naviBand1.ClientArea.Controls.Add(this.bm_tickets_report);
            this.naviBand1.ClientArea.Location = new System.Drawing.Point(0, -2);
            this.naviBand1.ClientArea.Name = "ClientArea";
            this.naviBand1.ClientArea.Size = new System.Drawing.Size(203, 401);
            this.naviBand1.ClientArea.TabIndex = 0;
            this.naviBand1.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand1.Location = new System.Drawing.Point(1, 27);
            this.naviBand1.Name = "naviBand1";
            this.naviBand1.Size = new System.Drawing.Size(203, 401);
            this.naviBand1.TabIndex = 3;
            this.naviBand1.Text = "Sales Reports";
            // 
            // bm_product_summary_report
            // 
            this.bm_product_summary_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_product_summary_report.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_product_summary_report.Location = new System.Drawing.Point(1, 274);
            this.bm_product_summary_report.Name = "bm_product_summary_report";
            this.bm_product_summary_report.Size = new System.Drawing.Size(199, 30);
            this.bm_product_summary_report.TabIndex = 20;
            this.bm_product_summary_report.Text = "Product Summary Report";
            this.bm_product_summary_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_product_summary_report.UseVisualStyleBackColor = true;
            this.bm_product_summary_report.Click += new System.EventHandler(this.bm_product_summary_report_Click);
            // 
            // bm_return_report
            // 
            this.bm_return_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_return_report.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_return_report.Location = new System.Drawing.Point(2, 240);
            this.bm_return_report.Name = "bm_return_report";
            this.bm_return_report.Size = new System.Drawing.Size(198, 30);
            this.bm_return_report.TabIndex = 19;
            this.bm_return_report.Text = "Return Report";
            this.bm_return_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_return_report.UseVisualStyleBackColor = true;
            this.bm_return_report.Click += new System.EventHandler(this.bm_return_report_Click);
            // 
            // bm_delivery_report
            // 
            this.bm_delivery_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_delivery_report.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bm_delivery_report.Location = new System.Drawing.Point(1, 206);
            this.bm_delivery_report.Name = "bm_delivery_report";
            this.bm_delivery_report.Size = new System.Drawing.Size(199, 30);
            this.bm_delivery_report.TabIndex = 18;
            this.bm_delivery_report.Text = "Driver Delivery Report";
            this.bm_delivery_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_delivery_report.UseVisualStyleBackColor = true;
            this.bm_delivery_report.Click += new System.EventHandler(this.bm_delivery_report_Click);
            // 
            // bm_customer_sumry_report
            // 
            this.bm_customer_sumry_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_customer_sumry_report.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bm_customer_sumry_report.Location = new System.Drawing.Point(2, 172);
            this.bm_customer_sumry_report.Name = "bm_customer_sumry_report";
            this.bm_customer_sumry_report.Size = new System.Drawing.Size(199, 30);
            this.bm_customer_sumry_report.TabIndex = 17;
            this.bm_customer_sumry_report.Text = "Customer Summary Report";
            this.bm_customer_sumry_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_customer_sumry_report.UseVisualStyleBackColor = true;
            this.bm_customer_sumry_report.Click += new System.EventHandler(this.bm_customer_sumry_report_Click);
            // 
            // bm_product_mix_report
            // 
            this.bm_product_mix_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_product_mix_report.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_product_mix_report.Location = new System.Drawing.Point(3, 138);
            this.bm_product_mix_report.Name = "bm_product_mix_report";
            this.bm_product_mix_report.Size = new System.Drawing.Size(198, 30);
            this.bm_product_mix_report.TabIndex = 15;
            this.bm_product_mix_report.Text = "Product Mix Report";
            this.bm_product_mix_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_product_mix_report.UseVisualStyleBackColor = true;
            this.bm_product_mix_report.Click += new System.EventHandler(this.bm_product_mix_report_Click);
            // 
            // b_flash
            // 
            this.b_flash.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.b_flash.Font = new System.Drawing.Font("Tahoma", 11F);
            this.b_flash.Location = new System.Drawing.Point(2, 69);
            this.b_flash.Name = "b_flash";
            this.b_flash.Size = new System.Drawing.Size(199, 30);
            this.b_flash.TabIndex = 14;
            this.b_flash.Text = "Flash Report";
            this.b_flash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.b_flash.UseVisualStyleBackColor = true;
            this.b_flash.Click += new System.EventHandler(this.b_flash_Click);
            // 
            // b_sales_report
            // 
            this.b_sales_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.b_sales_report.Font = new System.Drawing.Font("Tahoma", 11F);
            this.b_sales_report.Location = new System.Drawing.Point(2, 103);
            this.b_sales_report.Name = "b_sales_report";
            this.b_sales_report.Size = new System.Drawing.Size(199, 30);
            this.b_sales_report.TabIndex = 4;
            this.b_sales_report.Text = "Sales Report";
            this.b_sales_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.b_sales_report.UseVisualStyleBackColor = true;
            this.b_sales_report.Click += new System.EventHandler(this.b_sales_report_Click);
            // 
            // bm_customer
            // 
            this.bm_customer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_customer.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_customer.Location = new System.Drawing.Point(3, 35);
            this.bm_customer.Name = "bm_customer";
            this.bm_customer.Size = new System.Drawing.Size(198, 30);
            this.bm_customer.TabIndex = 1;
            this.bm_customer.Text = "Customer Tickets Report";
            this.bm_customer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_customer.UseVisualStyleBackColor = true;
            this.bm_customer.Click += new System.EventHandler(this.bm_customer_Click);
            // 
            // bm_tickets_report
            // 
            this.bm_tickets_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_tickets_report.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_tickets_report.Location = new System.Drawing.Point(3, 3);
            this.bm_tickets_report.Name = "bm_tickets_report";
            this.bm_tickets_report.Size = new System.Drawing.Size(198, 30);
            this.bm_tickets_report.TabIndex = 0;
            this.bm_tickets_report.Text = "Tickets Report";
            this.bm_tickets_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_tickets_report.UseVisualStyleBackColor = true;
            this.bm_tickets_report.Click += new System.EventHandler(this.bm_tickets_report_Click);
            // 
            // naviBand2
            // 
            // 
            // naviBand2.ClientArea
            // 
            this.naviBand2.ClientArea.Controls.Add(this.bm_product_return_report);
            this.naviBand2.ClientArea.Controls.Add(this.bm_products_list);
            this.naviBand2.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand2.ClientArea.Name = "ClientArea";
            this.naviBand2.ClientArea.Size = new System.Drawing.Size(203, 401);
            this.naviBand2.ClientArea.TabIndex = 0;
            this.naviBand2.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand2.Location = new System.Drawing.Point(1, 27);
            this.naviBand2.Name = "naviBand2";
            this.naviBand2.Size = new System.Drawing.Size(203, 401);
            this.naviBand2.TabIndex = 5;
            this.naviBand2.Text = "Products Reports";
            // 
            // bm_product_return_report
            // 
            this.bm_product_return_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_product_return_report.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_product_return_report.Location = new System.Drawing.Point(3, 37);
            this.bm_product_return_report.Name = "bm_product_return_report";
            this.bm_product_return_report.Size = new System.Drawing.Size(198, 30);
            this.bm_product_return_report.TabIndex = 27;
            this.bm_product_return_report.Text = "Products Return Report";
            this.bm_product_return_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_product_return_report.UseVisualStyleBackColor = true;
            this.bm_product_return_report.Click += new System.EventHandler(this.bm_product_return_report_Click);
            // 
            // bm_products_list
            // 
            this.bm_products_list.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_products_list.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_products_list.Location = new System.Drawing.Point(3, 3);
            this.bm_products_list.Name = "bm_products_list";
            this.bm_products_list.Size = new System.Drawing.Size(198, 30);
            this.bm_products_list.TabIndex = 26;
            this.bm_products_list.Text = "Products List Report";
            this.bm_products_list.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_products_list.UseVisualStyleBackColor = true;
            this.bm_products_list.Click += new System.EventHandler(this.bm_products_list_Click);
            // 
            // naviBand3
            // 
            // 
            // naviBand3.ClientArea
            // 
            this.naviBand3.ClientArea.Controls.Add(this.bm_customer_information_report);
            this.naviBand3.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand3.ClientArea.Name = "ClientArea";
            this.naviBand3.ClientArea.Size = new System.Drawing.Size(203, 401);
            this.naviBand3.ClientArea.TabIndex = 0;
            this.naviBand3.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand3.Location = new System.Drawing.Point(1, 27);
            this.naviBand3.Name = "naviBand3";
            this.naviBand3.Size = new System.Drawing.Size(203, 401);
            this.naviBand3.TabIndex = 7;
            this.naviBand3.Text = "Customer Report";
            // 
            // naviBar1
            // 
            this.naviBar1.ActiveBand = this.naviBand3;
            this.naviBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.naviBar1.Controls.Add(this.naviBand3);
            this.naviBar1.Controls.Add(this.naviBand2);
            this.naviBar1.Controls.Add(this.naviBand4);
            this.naviBar1.Controls.Add(this.naviBand1);
            this.naviBar1.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBar1.Location = new System.Drawing.Point(3, 25);
            this.naviBar1.Name = "naviBar1";
            this.naviBar1.Size = new System.Drawing.Size(205, 596);
            this.naviBar1.TabIndex = 22;
            this.naviBar1.Text = "naviBar1";
            this.naviBar1.VisibleLargeButtons = 4;
            // 
            // naviBand4
            // 
            // 
            // naviBand4.ClientArea
            // 
            this.naviBand4.ClientArea.Controls.Add(this.bm_inventory_report);
            this.naviBand4.ClientArea.Controls.Add(this.bm_lpo_report);
            this.naviBand4.ClientArea.Controls.Add(this.bm_warehouse_report);
            this.naviBand4.ClientArea.Location = new System.Drawing.Point(0, 0);
            this.naviBand4.ClientArea.Name = "ClientArea";
            this.naviBand4.ClientArea.Size = new System.Drawing.Size(203, 401);
            this.naviBand4.ClientArea.TabIndex = 0;
            this.naviBand4.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Silver;
            this.naviBand4.Location = new System.Drawing.Point(1, 27);
            this.naviBand4.Name = "naviBand4";
            this.naviBand4.Size = new System.Drawing.Size(203, 401);
            this.naviBand4.TabIndex = 12;
            this.naviBand4.Text = "Inventory Reports";
            // 
            // bm_inventory_report
            // 
            this.bm_inventory_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_inventory_report.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_inventory_report.Location = new System.Drawing.Point(1, 67);
            this.bm_inventory_report.Name = "bm_inventory_report";
            this.bm_inventory_report.Size = new System.Drawing.Size(198, 30);
            this.bm_inventory_report.TabIndex = 25;
            this.bm_inventory_report.Text = "Inventory Report";
            this.bm_inventory_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_inventory_report.UseVisualStyleBackColor = true;
            this.bm_inventory_report.Click += new System.EventHandler(this.bm_inventory_report_Click);
            // 
            // bm_lpo_report
            // 
            this.bm_lpo_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_lpo_report.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_lpo_report.Location = new System.Drawing.Point(1, 35);
            this.bm_lpo_report.Name = "bm_lpo_report";
            this.bm_lpo_report.Size = new System.Drawing.Size(198, 30);
            this.bm_lpo_report.TabIndex = 24;
            this.bm_lpo_report.Text = "LPO Report";
            this.bm_lpo_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_lpo_report.UseVisualStyleBackColor = true;
            this.bm_lpo_report.Click += new System.EventHandler(this.bm_lpo_report_Click);
            // 
            // bm_warehouse_report
            // 
            this.bm_warehouse_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_warehouse_report.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_warehouse_report.Location = new System.Drawing.Point(1, 3);
            this.bm_warehouse_report.Name = "bm_warehouse_report";
            this.bm_warehouse_report.Size = new System.Drawing.Size(198, 30);
            this.bm_warehouse_report.TabIndex = 23;
            this.bm_warehouse_report.Text = "WareHouse Report";
            this.bm_warehouse_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_warehouse_report.UseVisualStyleBackColor = true;
            this.bm_warehouse_report.Click += new System.EventHandler(this.bm_warehouse_report_Click);
            // 
            // bm_print_job
            // 
            this.bm_print_job.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_print_job.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_print_job.Location = new System.Drawing.Point(3, 239);
            this.bm_print_job.Name = "bm_print_job";
            this.bm_print_job.Size = new System.Drawing.Size(185, 30);
            this.bm_print_job.TabIndex = 17;
            this.bm_print_job.Text = "Printer Job";
            this.bm_print_job.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_print_job.UseVisualStyleBackColor = true;
            // 
            // bm_order_type
            // 
            this.bm_order_type.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_order_type.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_order_type.Location = new System.Drawing.Point(2, 274);
            this.bm_order_type.Name = "bm_order_type";
            this.bm_order_type.Size = new System.Drawing.Size(185, 30);
            this.bm_order_type.TabIndex = 18;
            this.bm_order_type.Text = "Order Type";
            this.bm_order_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_order_type.UseVisualStyleBackColor = true;
            // 
            // bm_area_taxes
            // 
            this.bm_area_taxes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_area_taxes.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_area_taxes.Location = new System.Drawing.Point(2, 310);
            this.bm_area_taxes.Name = "bm_area_taxes";
            this.bm_area_taxes.Size = new System.Drawing.Size(185, 30);
            this.bm_area_taxes.TabIndex = 19;
            this.bm_area_taxes.Text = "Area Taxes";
            this.bm_area_taxes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_area_taxes.UseVisualStyleBackColor = true;
            // 
            // bm_customer_information_report
            // 
            this.bm_customer_information_report.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bm_customer_information_report.Font = new System.Drawing.Font("Tahoma", 11F);
            this.bm_customer_information_report.Location = new System.Drawing.Point(2, 1);
            this.bm_customer_information_report.Name = "bm_customer_information_report";
            this.bm_customer_information_report.Size = new System.Drawing.Size(198, 30);
            this.bm_customer_information_report.TabIndex = 28;
            this.bm_customer_information_report.Text = "Customer Report";
            this.bm_customer_information_report.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bm_customer_information_report.UseVisualStyleBackColor = true;
            this.bm_customer_information_report.Click += new System.EventHandler(this.bm_customer_information_report_Click);
            // 
            // Fr_Resports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 637);
            this.Controls.Add(this.naviBar1);
            this.Controls.Add(this.tabControl1);
            this.Name = "Fr_Resports";
            this.Text = "Fr_Resports";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Resports_Load);
            this.naviBand1.ClientArea.ResumeLayout(false);
            this.naviBand1.ResumeLayout(false);
            this.naviBand2.ClientArea.ResumeLayout(false);
            this.naviBand2.ResumeLayout(false);
            this.naviBand3.ClientArea.ResumeLayout(false);
            this.naviBand3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.naviBar1)).EndInit();
            this.naviBar1.ResumeLayout(false);
            this.naviBand4.ClientArea.ResumeLayout(false);
            this.naviBand4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


    }
}
