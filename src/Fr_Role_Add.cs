/*
 * Form that creates a role or edits one, together with the set of modules that role may use. The
 * caller picks the mode through indexvaluep: null means insert, otherwise it holds the id of the
 * role to edit. Load binds every module to the checked list, then in edit mode fills the name and
 * admin box and ticks the modules already linked to the role. Save writes the role row, then
 * SaveDataRoles replaces its module rows with the ticked items. All queries run through SQLTrans
 * on the one shared connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using POS.App_Code;

namespace POS
{
    public class Fr_Role_Add : Form
    {
        public string indexvaluep;
        /// <summary>
        /// Read once from application settings; dbcon wraps it and is passed to every SQLTrans
        /// call.
        /// </summary>
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        SqlConnection dbcon = new SqlConnection(srConnectionString);
        private MDIParent mdiParent;
        SQLTrans SQLDL_ = new SQLTrans();
        DataTable dt;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.TextBox txtrole;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.CheckBox chadmin;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox checked_list;
        private System.ComponentModel.IContainer components = null;

        public Fr_Role_Add()
        {
            InitializeComponent();
        }
        
      

        /// <summary>
        /// indexvaluep decides between update and insert; it is set only by code outside this form.
        /// </summary>
        private void b_save_Click(object sender, EventArgs e)
        {
            if (indexvaluep != null)
            {
                UpdateData();
            }
            else
            {
                SaveData();
            }
            
        }

        /// <summary>
        /// Save is disabled in the designer and enabled only while the role name is non-empty. In
        /// edit mode, GetData setting the text raises this event and enables the button.
        /// </summary>
        private void txtrole_TextChanged(object sender, EventArgs e)
        {
            if (txtrole.Text == "")
            {
                b_save.Enabled = false;
            }
            else
            {
                b_save.Enabled = true;
            }
        }

        /// <summary>
        /// PopulateMenu must run first, because GetSelectData ticks items by matching against the
        /// bound list.
        /// </summary>
        private void Fr_AddRole_Load(object sender, EventArgs e)
        {
            PopulateMenu();
            if (indexvaluep != null)
            {
                GetData();
                GetSelectData();
            }
        }

        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// For each role row, compares its "string1" value with the display text of every list item
        /// and ticks each match. For example, rows "Sales" and "Reports" tick those two items and
        /// leave the rest as they are. A repeated row only ticks the same item again.
        /// </summary>
        void GetSelectData()
        {
            string exp = " sp_Functions_SelectByRole '" + SqlText(indexvaluep) + "' ";
            dt = SQLDL_.ExecSQLFillTable(exp, dbcon);


            foreach (DataRow dr in dt.Rows)
            {


                for (int i = 0; i < checked_list.Items.Count; i++)
                {
                    string field = checked_list.GetItemText(checked_list.Items[i]);
                    if (field.ToString() == dr["string1"].ToString())
                    {
                        checked_list.SetItemChecked(i, true);
                        
                    }
                }


            }

        }

        /// <summary>
        /// Binds the module table: items show "string1", and each item's row supplies the module_id
        /// that SaveDataRoles inserts.
        /// </summary>
        void PopulateMenu()
        {
          
            string exp = "sp_module_Select";
            // Assigning dt later does not unbind the list, which keeps this table object.
            dt = SQLDL_.ExecSQLFillTable(exp, dbcon);
            checked_list.DataSource = dt ;
            checked_list.DisplayMember = "string1";
            checked_list.ValueMember = "module_id";
        }
        
  
        /// <summary>
        /// Each returned row overwrites the name and admin box, so the last row wins. An is_admin
        /// value other than "1", including an empty one, leaves the box unticked.
        /// </summary>
        void GetData()
        {
            string exp = "sp_Roles_Select '"+ SqlText(indexvaluep) +"'";
            dt = SQLDL_.ExecSQLFillTable(exp, dbcon);

             foreach (DataRow dr in dt.Rows)
            {
                txtrole.Text = dr["string1"].ToString();
                string is_admin;
                is_admin = dr["is_admin"].ToString();
                if (is_admin == "1")
                {
                    chadmin.Checked = true;
                }
                else
                {
                    chadmin.Checked = false;
                }
             }
        }


        /// <summary>
        /// The admin flag is appended unquoted as 1 or 0. The value ExecSQL returns is passed to
        /// SaveDataRoles as the role serial that the permission rows are linked to.
        /// </summary>
        void SaveData()
        {
            string flag ;
            if (chadmin.Checked == true)
            {
                flag = "1";
            }
            else
            {
                flag = "0";
            }

            string exp = "sp_Roles_insert '"+ SqlText(txtrole.Text) +"',"+ flag ??"";

            long roleId = SQLDL_.ExecSQL(exp, dbcon);

            SaveDataRoles(roleId);


          

            Messages messageForm = new Messages();
            messageForm.lbmessage.Text = "The User Role Added . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
            messageForm.flag = 1;
            messageForm.ShowDialog();

            // The result is read before Dispose releases the dialog.
            DialogResult messegeResault = messageForm.DialogResult;
            messageForm.Dispose();

            if (messegeResault == DialogResult.OK)
            {

            }


        }

        /// <summary>
        /// Runs only when the list has items. It first deletes the rows for indexvaluep, then
        /// inserts one row for each ticked item, pairing serial with that item's module_id; for
        /// example, three ticked items give one delete and three inserts. The cast to DataRowView
        /// holds because the list is bound to a DataTable.
        /// </summary>
        void SaveDataRoles(Int64 serial)
        {
            
                string exp;
                

                if (checked_list.Items.Count > 0)
                {

                    exp = "sp_Functions_Delete '" + SqlText(indexvaluep) + "' ";
                    SQLDL_.ExecSQL(exp, dbcon);

                    int No = 0;

                    foreach (DataRowView CheckedItemView in checked_list.CheckedItems)
                    {

                        exp = "sp_Functions_insert '" + serial.ToString() + "','" + SqlText(CheckedItemView.Row["module_id"].ToString()) + "'";

                        SQLDL_.ExecSQL(exp, dbcon);
                    }


                }
           
        }

        void UpdateData()
        {
            string flag;
            if (chadmin.Checked == true)
            {
                flag = "1";
            }
            else
            {
                flag = "0";
            }

            string exp;

            exp = "sp_Roles_Update '" + SqlText(indexvaluep) + "','" + SqlText(txtrole.Text) + "'," + flag ?? "";

            long query = SQLDL_.ExecSQL(exp, dbcon);

            // indexvaluep must hold a whole number for Convert.ToInt64, e.g. "12" becomes 12.
            SaveDataRoles(Convert.ToInt64(indexvaluep));



            Messages messageForm = new Messages();
            messageForm.lbmessage.Text = "The User Role Update . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
            messageForm.flag = 1;
            messageForm.ShowDialog();

            DialogResult messegeResault = messageForm.DialogResult;
            messageForm.Dispose();

            if (messegeResault == DialogResult.OK)
            {
               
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
        /// Save starts disabled, and the checked list sits inside the flow panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.b_save = new System.Windows.Forms.Button();
            this.txtrole = new System.Windows.Forms.TextBox();
            this.lbd = new System.Windows.Forms.Label();
            this.chadmin = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.checked_list = new System.Windows.Forms.CheckedListBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.Enabled = false;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(15, 469);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(100, 30);
            this.b_save.TabIndex = 27;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // txtrole
            // 
            this.txtrole.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtrole.Location = new System.Drawing.Point(15, 31);
            this.txtrole.Multiline = true;
            this.txtrole.Name = "txtrole";
            this.txtrole.Size = new System.Drawing.Size(271, 29);
            this.txtrole.TabIndex = 19;
            this.txtrole.TextChanged += new System.EventHandler(this.txtrole_TextChanged);
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(12, 9);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(87, 20);
            this.lbd.TabIndex = 18;
            this.lbd.Text = "Role Name:";
            // 
            // chadmin
            // 
            this.chadmin.AutoSize = true;
            this.chadmin.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.chadmin.Location = new System.Drawing.Point(16, 67);
            this.chadmin.Name = "chadmin";
            this.chadmin.Size = new System.Drawing.Size(70, 24);
            this.chadmin.TabIndex = 28;
            this.chadmin.Text = "Admin";
            this.chadmin.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checked_list);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 120);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(269, 327);
            this.flowLayoutPanel1.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(12, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 31;
            this.label1.Text = "Permisions";
            // 
            // checked_list
            // 
            this.checked_list.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checked_list.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.checked_list.FormattingEnabled = true;
            this.checked_list.Location = new System.Drawing.Point(3, 3);
            this.checked_list.Name = "checked_list";
            this.checked_list.Size = new System.Drawing.Size(266, 320);
            this.checked_list.TabIndex = 0;
            // 
            // Fr_AddRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 554);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.b_save);
            this.Controls.Add(this.chadmin);
            this.Controls.Add(this.txtrole);
            this.Controls.Add(this.lbd);
            this.Name = "Fr_AddRole";
            this.Text = "Fr_AddRole";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_AddRole_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
