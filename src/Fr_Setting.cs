/*
 * Hosts the management screen: a side navigation bar of grouped buttons, each of which opens a
 * settings, user, account, product or package editor as a page in tabControl1. Each editor is a
 * Form instance made non-top-level and embedded in a TabPage, either directly in the handler or
 * through Global.Form_Tab_Execute, which receives the tab control, the new form and a title.
 * Fr_Package serves eight buttons, told apart only by the indexvalue string each handler assigns.
 * The owner-drawn tabs and the click handler share the closeX field: DrawItem records where the
 * selected tab's X was painted, and MouseClick closes the selected page when a click lands inside
 * that box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using POS.Module_Settings;
using POS.Module_Users;
using POS.Module_Accounts;
using POS.Module_Products;
using System.Data.SqlClient;
using POS.App_Code;

namespace POS
{
    public partial class Fr_Setting : Form
    {
        /// <summary>
        /// Built from srConnectionString when the form instance is created; the static field below
        /// is already set by then, because static initializers run before any instance field
        /// initializer.
        /// </summary>
        SqlConnection dbcon = new SqlConnection(srConnectionString);
        /// <summary>
        /// Static and public, so other code can read or replace it, but a form that already exists
        /// keeps the connection built from the value its dbcon received at construction.
        /// </summary>
        public static string srConnectionString = @"server=dbhost.example\SQLEXPRESS;database=IPOS;Trusted_Connection=True;";
        private MDIParent mdiParent;
        SQLTrans SQLDL_ = new SQLTrans();
        DataTable dt;
        /// <summary>
        /// Hit box of the close mark on the selected tab, in tab-control client coordinates. It
        /// starts empty, and an empty rectangle contains no point, so clicks before the first paint
        /// close nothing; it is overwritten on each paint of a selected tab and otherwise keeps its
        /// last value.
        /// </summary>
        Rectangle closeX = Rectangle.Empty;


        public Fr_Setting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expects to be shown as an MDI child of an MDIParent: the cast yields null when MdiParent
        /// is null and throws InvalidCastException for another parent type, and either case stops
        /// the load before the caption is set. It writes the parent's shared lbFormName label, so
        /// whichever child loads last owns that text.
        /// </summary>
        private void FrSetting_Load(object sender, EventArgs e)
        {
            MDIParent mdiparent = (MDIParent)MdiParent;
            mdiparent.lbFormName.Text = "Managment Form";

        }

        private void NaviBandClientArea_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Manual form-in-tab pattern used by many handlers here: TopLevel must be false before the
        /// form is added to tabPage.Controls, because WinForms rejects a top-level control as a
        /// child. Visible is set last, after the page is in tabControl1, so the form first shows
        /// inside its final parent. Nothing checks for an existing page with the same Name, so each
        /// click adds another page.
        /// </summary>
        private void bm_department_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Sites FrSitecs = new Fr_Sites();
            FrSitecs.TopLevel = false;
            tabPage.Text = "Sites";
            tabPage.Name = "Sites";
            tabPage.Controls.Add(FrSitecs);
            tabControl1.TabPages.Add(tabPage);
            FrSitecs.Visible = true;
        }

        /// <summary>
        /// The helper receives the tab control, a fresh form and the page title; how the page is
        /// built from them is decided inside Global, not here.
        /// </summary>
        private void bm_number_g_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new POS.Module_Settings.Fr_General_Settings(), "General Settings");
        }

        /// <summary>
        /// Each package button creates its own Fr_Package and differs only in page Text, page Name
        /// and indexvalue: Private 1, Taxi 2, Freight 3, Trailer 4, Motorcycle 5, School 6, Tourist
        /// 7, Public 8. indexvalue is assigned before Visible is set to true, so it is already in
        /// place when the form's Load event fires on first show.
        /// </summary>
        private void bm_private_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Package Fr_Privateics = new Fr_Package();
            Fr_Privateics.TopLevel = false;
            tabPage.Text = "Private";
            tabPage.Name = "Private_List";
            tabPage.Controls.Add(Fr_Privateics);
            tabControl1.TabPages.Add(tabPage);
            Fr_Privateics.indexvalue = "1";
            Fr_Privateics.Visible = true;
        }

        private void bm_freight_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Package Fr_Freightics = new Fr_Package();
            Fr_Freightics.TopLevel = false;
            tabPage.Text = "Freight";
            tabPage.Name = "Freight_list";
            tabPage.Controls.Add(Fr_Freightics);
            tabControl1.TabPages.Add(tabPage);
            Fr_Freightics.indexvalue = "3";
            Fr_Freightics.Visible = true;
        }

        /// <summary>
        /// This handler, the user list and role administration set WindowState to Normal before
        /// embedding, so any other window state set on the form is replaced before it goes into the
        /// tab.
        /// </summary>
        private void bm_roles_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Role Fr_Rolesics = new Fr_Role();
            Fr_Rolesics.TopLevel = false;
            Fr_Rolesics.WindowState = FormWindowState.Normal;
            tabPage.Text = "User Roles List";
            tabPage.Name = "User_Roles_List";
            tabPage.Controls.Add(Fr_Rolesics);
            tabControl1.TabPages.Add(tabPage);
            Fr_Rolesics.Visible = true;
        }

        private void b_user_list_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_User Fr_Usersics = new Fr_User();
            Fr_Usersics.TopLevel = false;
            Fr_Usersics.WindowState = FormWindowState.Normal;
            tabPage.Text = "User List";
            tabPage.Name = "User_List ";
            tabPage.Controls.Add(Fr_Usersics);
            tabControl1.TabPages.Add(tabPage);
            Fr_Usersics.Visible = true;
        }

        /// <summary>
        /// Called once per tab because the designer sets DrawMode to OwnerDrawFixed; with SizeMode
        /// set to Fixed, tab width does not follow the length of the title.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            Size closeSize = new Size(13, 13);

            // Get the tab:
            TabPage tp = tabControl1.TabPages[e.Index];

            e.DrawBackground();

            // Draw the tab title:
            using (SolidBrush dark = new SolidBrush(e.ForeColor))
            {
                // The title is drawn in the item's foreground color, offset 3 px right and 4 px
                // down from the tab's corner, with six spaces appended to the text.
                e.Graphics.DrawString(tp.Text + "      ", e.Font, dark, e.Bounds.X + 3, e.Bounds.Y + 4);

            }



            // If selected, draw an X
            if (e.State == DrawItemState.Selected)
            {

                // A 13 by 13 box flush with the tab's right and top edges, recorded each time the
                // selected tab is painted. Example: bounds with Right 150 and Top 2 give
                // Rectangle(137, 2, 13, 13), which contains x from 137 to 149 and y from 2 to 14,
                // the area MouseClick tests later.
                closeX = new Rectangle(e.Bounds.Right - closeSize.Width, e.Bounds.Top, closeSize.Width, closeSize.Height);

                using (SolidBrush dark = new SolidBrush(Color.LightGray))
                {
                    // The x glyph starts at the same left edge as closeX and 4 px down to line up
                    // with the title, and is painted light gray whatever the tab's foreground
                    // color.
                    e.Graphics.DrawString("x", e.Font, dark, e.Bounds.Right - closeSize.Width, e.Bounds.Y + 4);
                }

            }


        }

        /// <summary>
        /// Uses the rectangle saved by the last paint of a selected tab instead of hit-testing the
        /// tabs, and acts on SelectedTab.
        /// </summary>
        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (closeX.Contains(e.Location))
            {
                TabPage page = tabControl1.SelectedTab;
                tabControl1.TabPages.Remove(page);
                // Removing first detaches the page from the tab control; Dispose then also
                // disposes its child controls, including the embedded form.
                page.Dispose();
            }
        }

        private void bm_trailer_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Package Fr_Trailerics = new Fr_Package();
            Fr_Trailerics.TopLevel = false;
            tabPage.Text = "Trailer";
            tabPage.Name = "Trailer_List";
            tabPage.Controls.Add(Fr_Trailerics);
            tabControl1.TabPages.Add(tabPage);
            Fr_Trailerics.indexvalue = "4";
            Fr_Trailerics.Visible = true;
        }

        private void b_machines_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Machine Fr_mechinesics = new Fr_Machine();
            Fr_mechinesics.TopLevel = false;
            tabPage.Text = "Machines List ";
            tabPage.Name = "Machines_List";
            tabPage.Controls.Add(Fr_mechinesics);
            tabControl1.TabPages.Add(tabPage);
            Fr_mechinesics.Visible = true;
        }

        /// <summary>
        /// Account editors all go through Global.Form_Tab_Execute; the title strings are passed
        /// exactly as written, including the leading space in two of them.
        /// </summary>
        private void bm_account_type_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new POS.Module_Accounts.Fr_Account_types(), " Account Type List");
        }

        private void bm_account_Click(object sender, EventArgs e)
        {

            Global.Form_Tab_Execute(tabControl1, new POS.Module_Accounts.Fr_Accounts(), " Accounts List");
        }

        private void bm_trans_type_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new POS.Module_Accounts.Fr_Transactions_Type(), "Transaction Type List");
        }

        private void bm_companyProfile_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_CompanyProfile Fr_CompanyProfileics = new Fr_CompanyProfile();
            Fr_CompanyProfileics.TopLevel = false;
            tabPage.Text = "Company Profile List";
            tabPage.Name = "Company_Profile_List";
            tabPage.Controls.Add(Fr_CompanyProfileics);
            tabControl1.TabPages.Add(tabPage);
            Fr_CompanyProfileics.Visible = true;
        }

        private void bm_print_job_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Printer_List Fr_Print_Jobics = new Fr_Printer_List();
            Fr_Print_Jobics.TopLevel = false;
            tabPage.Text = "Printers List";
            tabPage.Name = "Printers_List";
            tabPage.Controls.Add(Fr_Print_Jobics);
            tabControl1.TabPages.Add(tabPage);
            Fr_Print_Jobics.Visible = true;
        }

        /// <summary>
        /// Opens Fr_transaction_type_list through the helper; the Transaction Type handler below
        /// embeds another instance of the same class by hand under a different title, so both pages
        /// can be open at once.
        /// </summary>
        private void bm_order_type_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Module_Settings.Fr_transaction_type_list(), " Order Type List");
        }

        private void bm_area_taxes_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Module_Settings.Fr_Area_Taxes_List(), " Area Taxes List");
        }

        private void bm_positions_Click(object sender, EventArgs e)
        {

            Global.Form_Tab_Execute(tabControl1, new Module_Settings.Fr_Positions_List(), " Position Type List");
        }

        private void bm_taxi_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Package Fr_Taxiics = new Fr_Package();
            Fr_Taxiics.TopLevel = false;
            tabPage.Text = "Taxi";
            tabPage.Name = "Taxi_List";
            tabPage.Controls.Add(Fr_Taxiics);
            tabControl1.TabPages.Add(tabPage);
            Fr_Taxiics.indexvalue = "2";
            Fr_Taxiics.Visible = true;
        }

        /// <summary>
        /// Reached from the button labelled Menus List; it opens Fr_Menu_List1 from the products
        /// module and passes Printer List as the title.
        /// </summary>
        private void b_print_template_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new POS.Module_Products.Fr_Menu_List1(), " Printer List");
        }

        private void bm_products_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_Products(), "Products");
        }

        private void bm_product_price_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_Product_Price(), "Products Prices");
        }

        private void bm_product_points_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_Product_Points(), "Products Points");
        }

        private void bm_product_timers_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_Product_Timers(), "Products Timers");
        }

        private void bm_menu_groups_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_Menu_Group_List(), "Menu Groups");
        }

        private void bm_dealers_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Dealer FrDealercsiesics = new Fr_Dealer();
            FrDealercsiesics.TopLevel = false;
            tabPage.Text = "Dealers List";
            tabPage.Name = "Dealers_List";
            tabPage.Controls.Add(FrDealercsiesics);
            tabControl1.TabPages.Add(tabPage);
            FrDealercsiesics.Visible = true;
        }

        private void bm_unite_Click(object sender, EventArgs e)
        {
        }

        private void bm_recipes_Click(object sender, EventArgs e)
        {
        }

        private void bm_measures_unites_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The page Text and Name both end with a space, so any lookup of this page by Name must
        /// include it.
        /// </summary>
        private void bm_connection_string_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_ConnectionString Fr_Connection_Stringics = new Fr_ConnectionString();
            Fr_Connection_Stringics.TopLevel = false;
            tabPage.Text = "Connection String Setting ";
            tabPage.Name = "Connection_String_Setting ";
            tabPage.Controls.Add(Fr_Connection_Stringics);
            tabControl1.TabPages.Add(tabPage);
            Fr_Connection_Stringics.Visible = true;
        }

        /// <summary>
        /// Same manual embedding as Sites, with page Name Transaction_List.
        /// </summary>
        private void bm_transaction_type_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_transaction_type_list Fr_transactionics = new Fr_transaction_type_list();
            Fr_transactionics.TopLevel = false;
            tabPage.Text = "Transaction List";
            tabPage.Name = "Transaction_List";
            tabPage.Controls.Add(Fr_transactionics);
            tabControl1.TabPages.Add(tabPage);
            Fr_transactionics.Visible = true;
        }

        private void bm_inventory_Click(object sender, EventArgs e)
        {
        }

        private void bm_trialer_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Package Fr_Trailerics = new Fr_Package();
            Fr_Trailerics.TopLevel = false;
            tabPage.Text = "Trailer";
            tabPage.Name = "Trailer_List";
            tabPage.Controls.Add(Fr_Trailerics);
            tabControl1.TabPages.Add(tabPage);
            Fr_Trailerics.indexvalue = "4";
            Fr_Trailerics.Visible = true;
        }

        private void bm_getway_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_SMS_Getway Fr_sms_getwayics = new Fr_SMS_Getway();
            Fr_sms_getwayics.TopLevel = false;
            tabPage.Text = "SMS Getway ";
            tabPage.Name = "SMS_Getway ";
            tabPage.Controls.Add(Fr_sms_getwayics);
            tabControl1.TabPages.Add(tabPage);
            Fr_sms_getwayics.Visible = true;
        }

        private void bm_positions_Click_1(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Module_Settings.Fr_Positions_List(), " Position Type List");
        }

        private void bm_role_administration_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Role_Administration fr_Role_Administrationics = new Fr_Role_Administration();
            fr_Role_Administrationics.TopLevel = false;
            fr_Role_Administrationics.WindowState = FormWindowState.Normal;
            tabPage.Text = "Role Administration";
            tabPage.Name = "Role_Administration ";
            tabPage.Controls.Add(fr_Role_Administrationics);
            tabControl1.TabPages.Add(tabPage);
            fr_Role_Administrationics.Visible = true;


        }

        private void bm_users_logs_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_User_Logs FrUserLogsics = new Fr_User_Logs();
            FrUserLogsics.TopLevel = false;
            tabPage.Text = "Users Log";
            tabPage.Name = "Users_Log ";
            tabPage.Controls.Add(FrUserLogsics);
            tabControl1.TabPages.Add(tabPage);
            FrUserLogsics.Visible = true;
        }

        /// <summary>
        /// The page Name here is SchoolList, without the underscore used by most other package
        /// pages.
        /// </summary>
        private void bm_school_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Package Fr_Schoolics = new Fr_Package();
            Fr_Schoolics.TopLevel = false;
            tabPage.Text = "School";
            tabPage.Name = "SchoolList";
            tabPage.Controls.Add(Fr_Schoolics);
            tabControl1.TabPages.Add(tabPage);

            Fr_Schoolics.indexvalue = "6";
            Fr_Schoolics.Visible = true;
        }

        private void bm_customer_points_Click(object sender, EventArgs e)
        {
            // Fr_Customers_Points is named with its full namespace because Module_Delivery_Center
            // is not among the namespaces imported at the top of the file.
            Global.Form_Tab_Execute(tabControl1, new POS.Module_Delivery_Center.Fr_Customers_Points(), " Customers Points");
        }

        private void bm_motorcycle_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Package Fr_Motorcycleics = new Fr_Package();
            Fr_Motorcycleics.TopLevel = false;
            tabPage.Text = "Motorcycle";
            tabPage.Name = "Motorcycle_List";
            tabPage.Controls.Add(Fr_Motorcycleics);
            tabControl1.TabPages.Add(tabPage);

            Fr_Motorcycleics.indexvalue = "5";
            Fr_Motorcycleics.Visible = true;
        }

        private void bm_tourist_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Package Fr_Touristics = new Fr_Package();
            Fr_Touristics.TopLevel = false;
            tabPage.Text = "Tourist";
            tabPage.Name = "tourist_list";
            tabPage.Controls.Add(Fr_Touristics);
            tabControl1.TabPages.Add(tabPage);
            Fr_Touristics.indexvalue = "7";
            Fr_Touristics.Visible = true;
        }

        /// <summary>
        /// Public Bus button; indexvalue 8 is assigned while the embedded form is still hidden,
        /// just before Visible is set.
        /// </summary>
        private void bm_public_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage();
            Fr_Package Fr_Publicics = new Fr_Package();
            Fr_Publicics.TopLevel = false;
            tabPage.Text = "Public";
            tabPage.Name = "public_list";
            tabPage.Controls.Add(Fr_Publicics);
            tabControl1.TabPages.Add(tabPage);
            Fr_Publicics.indexvalue = "8";
            Fr_Publicics.Visible = true;
        }

    }
}
