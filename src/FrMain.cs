/*
 * Builds the dashboard that appears as an MDI child window. On load it updates the parent window's
 * caption and login labels. If a machine ID is set, it gets the module list from sp_module_Select
 * and places one flat picture button per returned row in a three-column grid. Each button takes
 * its text and name from the row's string1 column, its image from the resource named in the icon
 * column, and its tag from module_id. Clicking a button routes by its name to a module form and
 * writes a user-log row through the form's shared connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using POS.App_Code;
using POS.Module_Customers;
using POS.Module_HR;
using POS.Module_Policy;
using POS.Module_Reports;
using System.Data.SqlClient;
using POS.Module_POS;


namespace POS
{
    public class FrMain : Form
    {
        /// <summary>
        /// Read from application settings once, when the class is first used; every FrMain instance
        /// builds its connection from this value.
        /// </summary>
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        private MDIParent mdiParent;
        private DataTable dt;
        /// <summary>
        /// A single connection that is passed to every SQLTrans call in this form, for both the
        /// module query and the log inserts.
        /// </summary>
        private SqlConnection dbcon = new SqlConnection(srConnectionString);
        SQLTrans SQLDL_ = new SQLTrans();
        private System.ComponentModel.IContainer components = null;

        public FrMain()
        {
            InitializeComponent();




        }

        /// <summary>
        /// Stores the parent that is passed in. FrMain_Load reads the inherited MdiParent property
        /// instead, so the load handler does not use this field.
        /// </summary>
        public FrMain(MDIParent mdiParent)
        {
            InitializeComponent();

            this.mdiParent = mdiParent;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted T-SQL literal; for
        /// example, O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void FrMain_Load(object sender, EventArgs e)
        {

            // The form must already be an MDI child of an MDIParent. A parent of another type
            // makes this cast throw, and with no parent, par is null and the next line throws.
            MDIParent par = (MDIParent)this.MdiParent;
            par.lbFormName.Text = "DashBoard Form";
            par.lab_login.Text = Variables.userName;
            par.b_menu.Visible = true;
            par.lab_login.Visible = true;
            // The menu is built only when a machine ID is set; if it is empty, the dashboard shows
            // no buttons.
            if (Variables.machineID.ToString() != "")
            {
                this.PopulateMenu();

            }
            else
            {

            }

        }

        private void PopulateMenu()
        {
            // The three 20 percent column styles are shared out in proportion, so each column gets
            // a third of the width.
            TableLayoutPanel tablepanel = new TableLayoutPanel();
            tablepanel.SuspendLayout();
            tablepanel.ColumnCount = 3;
            tablepanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tablepanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tablepanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tablepanel.RowCount = 3;
            tablepanel.TabIndex = 0;
            tablepanel.Dock = DockStyle.Fill;


             // populate menus
              string query = "sp_module_Select ";
              // Each returned row must have icon, string1 and module_id columns, because the loop
              // below reads all three.
              dt = SQLDL_.ExecSQLFillTable(query, dbcon);
               int count = dt.Rows.Count;
            // The row count is count/3 + 1. With 7 modules that gives 3 rows and 9 cells, and the
            // last two cells stay empty. With 6 modules it also gives 3 rows, and the third row
            // gets no buttons. index advances on every cell, filled or not, so it always equals
            // row*3 + j.
            for (int i=count/3+1,index=0,row=0;  row < i;row++ )
            {
                for(int j=0;j<3;j++)
                {
                    if(index<count)
                        {
                        // instantiate new button
                        Button newbutton = new Button();
                        // add pic for buttun
                        System.Resources.ResourceManager app = Properties.Resources.ResourceManager;
                        // The icon value must name an image resource. If it does not, GetObject
                        // returns null and the Bitmap copy on the next line throws.
                        Bitmap buttonimage = (Bitmap)app.GetObject(dt.Rows[index]["icon"].ToString());
                        // Copying gives each button its own bitmap instead of the object returned
                        // by the resource manager.
                        Bitmap copy = new Bitmap(buttonimage);
                        newbutton.Image = copy;


                        // add configuration to buttons
                        newbutton.BackColor = Color.FromArgb(241, 242, 242);
                        newbutton.Text = dt.Rows[index]["string1"].ToString();
                        // Mymethod switches on Name, so the string1 text in the database must
                        // match one of its case labels exactly, including spaces and letter case.
                        newbutton.Name = dt.Rows[index]["string1"].ToString();
                        newbutton.Tag = dt.Rows[index]["module_id"].ToString();
                        newbutton.Enabled = true;
                        newbutton.Visible = true;
                        newbutton.Font = new Font("trebuchet MS", 17.0f, System.Drawing.FontStyle.Bold);
                        newbutton.ForeColor = Color.FromArgb(128, 130, 133); 
                        newbutton.FlatStyle = FlatStyle.Flat;
                        newbutton.TextAlign = ContentAlignment.BottomCenter;
                       newbutton.TabStop = false;
                        newbutton.FlatStyle = FlatStyle.Flat;
                        newbutton.FlatAppearance.BorderSize = 0;



                        // All menu buttons share this one click handler.
                        newbutton.Click += new EventHandler(this.Mymethod);
                        newbutton.Dock = DockStyle.Fill;
                        // add button to form
                        tablepanel.Controls.Add(newbutton, j, row);
                        // A 30 percent row style is added for every button, not for every row, so
                        // the style list grows with the number of modules rather than with
                        // RowCount.
                        tablepanel.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));

                    }
                        index++;
                }
            }
            // The panel is added to the form only after all buttons are in place, and layout then
            // resumes once for the whole grid.
            this.Controls.Add(tablepanel);
            tablepanel.ResumeLayout(false);
            tablepanel.PerformLayout();

 
 
        }
      
        // event hadler for menu buttons
           protected void Mymethod(object sender, EventArgs e)
        {
            // Only buttons created by PopulateMenu are wired to this handler, so sender is a
            // Button.
            Button temp=(Button)sender;
            // A name that matches no case does nothing. Most cases show the target form as a
            // docked, front-most MDI child, close the dashboard and write one log row. Accounts,
            // Reports and HR Managments instead hand the new form to Global.Form_Execute, and this
            // method does not close the dashboard in those cases.
            switch(temp.Name)
                {
                    case "Logout": //Log Out
                        // The log row is written before the user fields are cleared, so it still
                        // records the departing user's ID and name.
                        SQLDL_.ExecSQL("sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Logout From The System. '", dbcon);
                        Variables.userID = "";
                        // With machineID cleared, a later FrMain load skips PopulateMenu until the
                        // ID is set again.
                        Variables.machineID = "";
                        frm_login form = new frm_login();
                        form.MdiParent = this.MdiParent;
                        form.Dock = DockStyle.Fill;
                       form.Show();
                       form.BringToFront();
                       form.Focus();
                        this.Close();
                        break;
                    case "Work Periods": //Work periods
                       FrWorkPeriods fwrk = new FrWorkPeriods();
                        fwrk.MdiParent = this.MdiParent;
                        fwrk.Dock = DockStyle.Fill;
                       fwrk.Show();
                        fwrk.BringToFront();
                        fwrk.Focus();
                        this.Close();
                        SQLDL_.ExecSQL("sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Login to  Work Periods. '", dbcon);
                 
                        break;
                    case "POS": //Walk In
                        Fr_DealersSelect fp = new Fr_DealersSelect();
                        fp.MdiParent = this.MdiParent;
                    fp.Dock = DockStyle.Fill;
                    fp.Show();
                    fp.BringToFront();
                    fp.Focus();
                    this.Close();
                    SQLDL_.ExecSQL("sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Go to  DealersSelect. '", dbcon);
                    break;



            case "Accounts": //Accounts
            Faccount form10 = new Faccount();
            Global.Form_Execute(this, form10);


            SQLDL_.ExecSQL("sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Login to Accounts. '", dbcon);
                break;
                    case "Manage": //Manage
                 
                Fr_Setting fs = new Fr_Setting();
                    fs.MdiParent = this.MdiParent;
                    fs.Dock = DockStyle.Fill;
                    fs.Show();
                fs.BringToFront();
                fs.Focus();
                this.Close();
                SQLDL_.ExecSQL("sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Login to Manage. '", dbcon);

                    break;
                case "Delivery Center": //Delivery Center
               Fr_Customers ffc = new Fr_Customers();
                ffc.MdiParent = this.MdiParent;
                ffc.Dock = DockStyle.Fill;
                ffc.Show();
                ffc.BringToFront();
               ffc.Focus();
                this.Close();
                // From this case on, the command text begins with exec; the cases above send the
                // bare procedure name.
                SQLDL_.ExecSQL("exec sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Login to Delivery Center. '", dbcon);

                    break;
                    case "Reports": //Reports
                 Global.Form_Execute(this, new POS.Module_Reports.Fr_Resports());
                SQLDL_.ExecSQL("exec sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Login to Reports. '", dbcon);
                 
                    break;
                    case "Policy": //Policy
                 Fr_Tickets fm = new Fr_Tickets();
                   fm.MdiParent = this.MdiParent;
                 fm.Dock = DockStyle.Fill;
                   fm.Show();
                  fm.BringToFront();
                  fm.Focus();
                  this.Close();
                  SQLDL_.ExecSQL("exec sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Login to Policy. '", dbcon);

                    break;
                    case "HR Managments": //Hr 
                    Global.Form_Execute(this, new POS.Module_HR.Fr_Employees());
                    SQLDL_.ExecSQL("exec sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Login to HR Managments. '", dbcon);

                    break;
                    // This case only writes the log row and opens no form.
                    case "Warehouses": //Warehouses
                SQLDL_.ExecSQL("exec sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Login to Warehouses. '", dbcon);

                    break;

                }
                 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a borderless form with no control box, minimize or maximize buttons, kept off
        /// the taskbar, and wires Load to FrMain_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(206, 206, 206);
            this.ClientSize = new System.Drawing.Size(1018, 431);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrMain";
            this.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrMain_Load);
            this.ResumeLayout(false);
        }
    }
} 
