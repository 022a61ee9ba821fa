/*
 * Lists work periods and lets the user start a new one or end the selected one. On load it fills
 * the list box from sp_WorkPeriod_Select. It then checks for periods in state '0' to decide
 * whether the start or end button is enabled, and fills the date, time and elapsed-minutes labels
 * from the first such period. Finally it selects the first list entry. Selecting an entry stores
 * its serial in indexvale, which the end button passes to Fr_EndWork, and runs a role check that
 * may enable the five report buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using POS.Module_EndWork;
using POS.App_Code;
using System.Data.SqlClient;


namespace POS
{
    public class FrWorkPeriods : Form
    {
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        private MDIParent mdiParent;
        private DataTable dt;
        /// <summary>
        /// Holds the serial of the selected list entry; it stays null until an entry is selected.
        /// </summary>
        public string indexvale;
        public string typec;
        private System.Windows.Forms.Button bswp;
        private System.Windows.Forms.Label lbtext1;
        private System.Windows.Forms.Label lbtext2;
        private System.Windows.Forms.Label lbtext3;
        private System.Windows.Forms.Label lbdwp;
        private System.Windows.Forms.Label ltdwp;
        private System.Windows.Forms.Label ltwp;
        private System.Windows.Forms.Button bewp;
        private System.Windows.Forms.ListBox list_work;
        private System.Windows.Forms.Panel p_details_dates;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bproductprint;
        private System.Windows.Forms.Button bsalesprint;
        private System.Windows.Forms.Button bflashprint;
        private System.Windows.Forms.Button bdelivery;
        private System.Windows.Forms.Button breturn;
        private SqlConnection dbcon = new SqlConnection(srConnectionString);
        SQLTrans SQLDL_ = new SQLTrans();
        ListView listview_ = new ListView();
        private System.ComponentModel.IContainer components = null;

        public FrWorkPeriods()
        {
            InitializeComponent();

        }
     

        /// <summary>
        /// The order matters. The list is filled before index 0 is selected, and selecting it fires
        /// list_work_SelectedIndexChanged, which sets indexvale and checks roles. With an empty
        /// list neither happens and indexvale stays null.
        /// </summary>
        private void FrWorkPeriods_Load(object sender, EventArgs e)
        {
            MDIParent par = (MDIParent)this.MdiParent;
            par.lbFormName.Text = "WorkPeriods Form";

             GetWorksPeriod();
             CheckStartPeriod();
             GetTotalPeriod();
            if (list_work.Items.Count > 0)
            {
                list_work.SelectedIndex = 0;
            }
        }

        private void GetWorksPeriod()
        {
            string query_str = "sp_WorkPeriod_Select '-999' ";
            dt = SQLDL_.ExecSQLFillTable(query_str, dbcon);
            foreach (DataRow dr in dt.Rows)
            {
                // The display text is string1, a period and a line break, then date1 and date2
                // separated by three spaces. The serial is kept separately as the item's value.
                string str = dr["string1"].ToString() + ". \r\n" + dr["date1"].ToString() + "   " + dr["date2"].ToString();
                Item item = new Item();
                item.strText = str;
                item.strValue = dr["serial"].ToString();
                list_work.Items.Add(item);
              
      
            }
        }
        private void CheckStartPeriod() 
        {
            // If any row comes back, Start is disabled and End is enabled. If none comes back, the
            // detail panel is hidden and End is disabled, while Start keeps the enabled state set
            // in the designer.
            string query_str = "Exec sp_WorkPeriod_SelectByStates '0'";

            dt = SQLDL_.ExecSQLFillTable(query_str, dbcon);
            int Rows_ = dt.Rows.Count;
            if (Rows_ >= 1)
            {
                bswp.Enabled = false;
                bewp.Enabled = true;
             
            }
            else
            {
                p_details_dates.Visible = false;
                bewp.Enabled = false;
            }
         }
        private void GetTotalPeriod()
        {
            // Runs the same query as CheckStartPeriod, but only the first row is used.
            string query_str = "Exec sp_WorkPeriod_SelectByStates '0'";

            dt = SQLDL_.ExecSQLFillTable(query_str, dbcon);
            int Rows_ = dt.Rows.Count;
            if (Rows_ >= 1)
            {
               lbdwp.Text =dt.Rows[0]["date1"].ToString();
              // date1 is parsed from its text with Convert.ToDateTime, so that text must parse
              // under the current culture. The server time from Functions.GetDataServer is parsed
              // the same way.
              DateTime result1= Convert.ToDateTime(dt.Rows[0]["date1"].ToString());

              string Date_Today = POS.App_Code.Functions.GetDataServer();
              DateTime result2 = Convert.ToDateTime(Date_Today);
              TimeSpan timespan = result2.Subtract(result1);
              ltdwp.Text = string.Format("{0:HH:mm:ss}", result1);
              // Shows whole minutes elapsed, with seconds dropped. For example, 1 day 2 hours 5
              // minutes 40 seconds gives 5 + 120 + 1440 = 1565. The line above shows only the time
              // of day of the period's start.
              ltwp.Text = (Convert.ToInt64(timespan.Minutes) + Convert.ToInt64(timespan.Hours * 60) + Convert.ToInt64(timespan.Days * 24 * 60)).ToString()+"  (minutes)";
           }
           
        }

        private void bswp_Click(object sender, EventArgs e)
        {
            Fr_StartWork fr = new Fr_StartWork();
            fr.MdiParent = this.MdiParent;
            fr.Dock = DockStyle.Fill;
            fr.Show();
            fr.BringToFront();
            fr.Focus();
            this.Close();
        }
        private void bewp_Click(object sender, EventArgs e)
        {
            // indexvale is compared only with the empty string. Its value is copied to Fr_EndWork
            // before this form closes.
            if (indexvale != "")
            {
                Fr_EndWork er = new Fr_EndWork();
                er.MdiParent = this.MdiParent;
                er.Dock = DockStyle.Fill;
                er.indexvale = this.indexvale;
                er.Show();
                er.BringToFront();
                er.Focus();
                this.Close();
            }
         }

        private void list_work_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item itm = list_work.SelectedItem as Item;
            if (itm != null)
            {
                indexvale = itm.strValue;
                // This is the only call to PopulationPermisions, and it always passes 1.
                PopulationPermisions(1);
            }
        }

        private void PopulationPermisions(int is_admin)
        {

            // Single quotes in the user ID are doubled before it is placed inside the literal.
            string query_str = "sp_Roles_CheckByUserID '" + Variables.userID.ToString().Replace("'", "''") + "' ,'" + is_admin.ToString()+ "'";
            dt = SQLDL_.ExecSQLFillTable(query_str, dbcon);
            int Rows_ = dt.Rows.Count;
            // Any returned row enables all five report buttons. No rows leaves them as they are,
            // and nothing in this form disables them again.
            if (Rows_ >= 1)
            {
                bproductprint.Enabled = true;
                bflashprint.Enabled = true;
                bsalesprint.Enabled = true;
                bdelivery.Enabled = true;
                breturn.Enabled = true;
            }
        }

        private void bflashprint_Click(object sender, EventArgs e)
        {
        }
        private void bsalesprint_Click(object sender, EventArgs e)
        {
        }
        private void bproductprint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds Taxe percent of total. For example, 200 with 15 gives 30 tax and returns 230. A
        /// zero or negative Taxe returns total unchanged.
        /// </summary>
        private decimal GetgrandTotal(decimal total, decimal Taxe)
        {
            decimal totalprice = total;
            decimal taxPrice = new decimal();
            if (Taxe > 0)
            {
                taxPrice = total * Taxe / 100;
            }
            else
            {
                totalprice = total;
            }

            return totalprice + taxPrice;
        }
        private void bdelivery_Click(object sender, EventArgs e)
        {
        }
        private void breturn_Click(object sender, EventArgs e)
        {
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
        /// The report buttons start disabled until PopulationPermisions enables them. The 250-pixel
        /// right padding keeps the docked, fill-sized list clear of the right-anchored buttons and
        /// panels.
        /// </summary>
        private void InitializeComponent()
        {
            this.bswp = new System.Windows.Forms.Button();
            this.lbtext1 = new System.Windows.Forms.Label();
            this.lbtext2 = new System.Windows.Forms.Label();
            this.lbtext3 = new System.Windows.Forms.Label();
            this.lbdwp = new System.Windows.Forms.Label();
            this.ltdwp = new System.Windows.Forms.Label();
            this.ltwp = new System.Windows.Forms.Label();
            this.bewp = new System.Windows.Forms.Button();
            this.list_work = new System.Windows.Forms.ListBox();
            this.p_details_dates = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.breturn = new System.Windows.Forms.Button();
            this.bdelivery = new System.Windows.Forms.Button();
            this.bproductprint = new System.Windows.Forms.Button();
            this.bsalesprint = new System.Windows.Forms.Button();
            this.bflashprint = new System.Windows.Forms.Button();
            this.p_details_dates.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bswp
            // 
            this.bswp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bswp.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bswp.Location = new System.Drawing.Point(656, 93);
            this.bswp.Name = "bswp";
            this.bswp.Size = new System.Drawing.Size(231, 49);
            this.bswp.TabIndex = 1;
            this.bswp.Text = "Start Work Period";
            this.bswp.UseVisualStyleBackColor = true;
            this.bswp.Click += new System.EventHandler(this.bswp_Click);
            // 
            // lbtext1
            // 
            this.lbtext1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbtext1.AutoSize = true;
            this.lbtext1.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lbtext1.Location = new System.Drawing.Point(12, 9);
            this.lbtext1.Name = "lbtext1";
            this.lbtext1.Size = new System.Drawing.Size(124, 18);
            this.lbtext1.TabIndex = 2;
            this.lbtext1.Text = "Date of Work Period:";
            // 
            // lbtext2
            // 
            this.lbtext2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbtext2.AutoSize = true;
            this.lbtext2.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lbtext2.Location = new System.Drawing.Point(12, 30);
            this.lbtext2.Name = "lbtext2";
            this.lbtext2.Size = new System.Drawing.Size(125, 18);
            this.lbtext2.TabIndex = 3;
            this.lbtext2.Text = "Time of Work Period:";
            // 
            // lbtext3
            // 
            this.lbtext3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbtext3.AutoSize = true;
            this.lbtext3.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lbtext3.Location = new System.Drawing.Point(15, 52);
            this.lbtext3.Name = "lbtext3";
            this.lbtext3.Size = new System.Drawing.Size(112, 18);
            this.lbtext3.TabIndex = 4;
            this.lbtext3.Text = "Total Work Period:";
            // 
            // lbdwp
            // 
            this.lbdwp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbdwp.AutoSize = true;
            this.lbdwp.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.lbdwp.Location = new System.Drawing.Point(140, 10);
            this.lbdwp.Name = "lbdwp";
            this.lbdwp.Size = new System.Drawing.Size(36, 16);
            this.lbdwp.TabIndex = 5;
            this.lbdwp.Text = "label1";
            // 
            // ltdwp
            // 
            this.ltdwp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ltdwp.AutoSize = true;
            this.ltdwp.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.ltdwp.Location = new System.Drawing.Point(139, 31);
            this.ltdwp.Name = "ltdwp";
            this.ltdwp.Size = new System.Drawing.Size(36, 16);
            this.ltdwp.TabIndex = 6;
            this.ltdwp.Text = "label1";
            // 
            // ltwp
            // 
            this.ltwp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ltwp.AutoSize = true;
            this.ltwp.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.ltwp.Location = new System.Drawing.Point(140, 52);
            this.ltwp.Name = "ltwp";
            this.ltwp.Size = new System.Drawing.Size(36, 16);
            this.ltwp.TabIndex = 7;
            this.ltwp.Text = "label1";
            // 
            // bewp
            // 
            this.bewp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bewp.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bewp.Location = new System.Drawing.Point(656, 159);
            this.bewp.Name = "bewp";
            this.bewp.Size = new System.Drawing.Size(231, 50);
            this.bewp.TabIndex = 8;
            this.bewp.Text = "End Work Period";
            this.bewp.UseVisualStyleBackColor = true;
            this.bewp.Click += new System.EventHandler(this.bewp_Click);
            // 
            // list_work
            // 
            this.list_work.Dock = System.Windows.Forms.DockStyle.Fill;
            this.list_work.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.list_work.FormattingEnabled = true;
            this.list_work.ItemHeight = 28;
            this.list_work.Location = new System.Drawing.Point(0, 0);
            this.list_work.Name = "list_work";
            this.list_work.Size = new System.Drawing.Size(644, 596);
            this.list_work.TabIndex = 9;
            this.list_work.SelectedIndexChanged += new System.EventHandler(this.list_work_SelectedIndexChanged);
            // 
            // p_details_dates
            // 
            this.p_details_dates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.p_details_dates.Controls.Add(this.lbtext1);
            this.p_details_dates.Controls.Add(this.lbtext2);
            this.p_details_dates.Controls.Add(this.lbtext3);
            this.p_details_dates.Controls.Add(this.ltwp);
            this.p_details_dates.Controls.Add(this.lbdwp);
            this.p_details_dates.Controls.Add(this.ltdwp);
            this.p_details_dates.Location = new System.Drawing.Point(656, 0);
            this.p_details_dates.Name = "p_details_dates";
            this.p_details_dates.Size = new System.Drawing.Size(231, 84);
            this.p_details_dates.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.breturn);
            this.panel1.Controls.Add(this.bdelivery);
            this.panel1.Controls.Add(this.bproductprint);
            this.panel1.Controls.Add(this.bsalesprint);
            this.panel1.Controls.Add(this.bflashprint);
            this.panel1.Location = new System.Drawing.Point(656, 215);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(231, 365);
            this.panel1.TabIndex = 11;
            // 
            // breturn
            // 
            this.breturn.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.breturn.Enabled = false;
            this.breturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.breturn.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.breturn.Location = new System.Drawing.Point(3, 293);
            this.breturn.Name = "breturn";
            this.breturn.Size = new System.Drawing.Size(225, 65);
            this.breturn.TabIndex = 12;
            this.breturn.Text = "Return Report";
            this.breturn.UseVisualStyleBackColor = false;
            this.breturn.Click += new System.EventHandler(this.breturn_Click);
            // 
            // bdelivery
            // 
            this.bdelivery.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bdelivery.Enabled = false;
            this.bdelivery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bdelivery.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bdelivery.Location = new System.Drawing.Point(3, 222);
            this.bdelivery.Name = "bdelivery";
            this.bdelivery.Size = new System.Drawing.Size(225, 65);
            this.bdelivery.TabIndex = 11;
            this.bdelivery.Text = "Delivery Report";
            this.bdelivery.UseVisualStyleBackColor = false;
            this.bdelivery.Click += new System.EventHandler(this.bdelivery_Click);
            // 
            // bproductprint
            // 
            this.bproductprint.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bproductprint.Enabled = false;
            this.bproductprint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bproductprint.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bproductprint.Location = new System.Drawing.Point(3, 151);
            this.bproductprint.Name = "bproductprint";
            this.bproductprint.Size = new System.Drawing.Size(225, 65);
            this.bproductprint.TabIndex = 10;
            this.bproductprint.Text = "Policy Report";
            this.bproductprint.UseVisualStyleBackColor = false;
            this.bproductprint.Click += new System.EventHandler(this.bproductprint_Click);
            // 
            // bsalesprint
            // 
            this.bsalesprint.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bsalesprint.Enabled = false;
            this.bsalesprint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bsalesprint.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bsalesprint.Location = new System.Drawing.Point(3, 79);
            this.bsalesprint.Name = "bsalesprint";
            this.bsalesprint.Size = new System.Drawing.Size(225, 65);
            this.bsalesprint.TabIndex = 9;
            this.bsalesprint.Text = "Sales Report";
            this.bsalesprint.UseVisualStyleBackColor = false;
            this.bsalesprint.Click += new System.EventHandler(this.bsalesprint_Click);
            // 
            // bflashprint
            // 
            this.bflashprint.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bflashprint.Enabled = false;
            this.bflashprint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bflashprint.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bflashprint.Location = new System.Drawing.Point(3, 8);
            this.bflashprint.Name = "bflashprint";
            this.bflashprint.Size = new System.Drawing.Size(225, 63);
            this.bflashprint.TabIndex = 8;
            this.bflashprint.Text = "Flash Report";
            this.bflashprint.UseVisualStyleBackColor = false;
            this.bflashprint.Click += new System.EventHandler(this.bflashprint_Click);
            // 
            // FrWorkPeriods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 596);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.p_details_dates);
            this.Controls.Add(this.list_work);
            this.Controls.Add(this.bewp);
            this.Controls.Add(this.bswp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.Name = "FrWorkPeriods";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 250, 0);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrWorkPeriods_Load);
            this.p_details_dates.ResumeLayout(false);
            this.p_details_dates.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
        /// <summary>
        /// ListBox displays each item's ToString, so strText is what appears on screen. strValue
        /// carries the work-period serial that list_work_SelectedIndexChanged reads back.
        /// </summary>
        public class Item
        {
            public override string ToString()
            {
                return strText;
            }
            public string strText;
            public string strValue;

        }
}
