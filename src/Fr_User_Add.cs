/*
 * Form that adds a user or edits one, storing a name, a PIN code and a role chosen from a
 * drop-down list. indexvalue set by the caller selects the mode: null inserts, otherwise it is the
 * id of the user to edit. Load binds the roles first, and in edit mode then fills the fields, so
 * the stored role can be selected. Before writing, both save paths call sp_user_checkpassword with
 * the PIN, and any returned row blocks the write with an info box.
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
    public class Fr_User_Add : Form
    {
        public string indexvalue;
        /// <summary>
        /// Connection string from settings; dbcon is shared by every query this form runs.
        /// </summary>
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        SqlConnection dbcon = new SqlConnection(srConnectionString);
        private MDIParent mdiParent;
        SQLTrans SQLDL_ = new SQLTrans();
        DataTable dt;
        string comroles;
        private System.Windows.Forms.TextBox txt_pin_code;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_UserName;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comb_roles;
        private System.ComponentModel.IContainer components = null;

        public Fr_User_Add()
        {
            InitializeComponent();
        }

        private void Fr_AddUser_Load(object sender, EventArgs e)
        {
            GetRoles_Data();
            if (indexvalue != null)
            {
                GetData();
            }
            
        }

        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Role items show "string1" and carry "serial" as their value, which GetData selects and
        /// the save calls send.
        /// </summary>
        void GetRoles_Data()
        {
            string exp = "sp_Roles_Select -999 ";
            dt = SQLDL_.ExecSQLFillTable(exp, dbcon);
            comb_roles.DataSource = dt ;
            comb_roles.DisplayMember = "string1";
            comb_roles.ValueMember = "serial";
        }
        /// <summary>
        /// Each returned row overwrites the fields, so the last row wins. The role is chosen by
        /// setting SelectedValue to the row's "cc1" text. Setting the name text raises TextChanged,
        /// which enables Save.
        /// </summary>
        void GetData()
        {
            string exp = "sp_user_Select  '"+ SqlText(indexvalue)  +"' ";
            dt = SQLDL_.ExecSQLFillTable(exp, dbcon);
             foreach (DataRow dr in dt.Rows)
            {
                txt_UserName.Text = dr["string2"].ToString();
                txt_pin_code.Text = dr["string1"].ToString();
                comb_roles.SelectedValue = dr["cc1"].ToString();

             }
        }

        void SaveData()
        {
            string Date = System.DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            // The first argument is -999 as written, and the second is the PIN; at least one
            // returned row means the insert is refused.
            string exp = "sp_user_checkpassword   -999,'" + SqlText(txt_pin_code.Text) + "'  ";
                dt = SQLDL_.ExecSQLFillTable(exp, dbcon);
            if ( dt.Rows.Count > 0)
            {
                DialogResult result = xDialog.MsgBox.Show("You Can't Save The Data !.", "Info", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info, xDialog.MsgBox.AnimateStyle.FadeIn);
               
            }
            else
            {
                // The role is read from SelectedValue, so a role must be selected or ToString
                // throws.
                exp = "exec sp_user_insert '" + SqlText(txt_UserName.Text) + "','" + SqlText(txt_pin_code.Text) + "','" + SqlText(comb_roles.SelectedValue.ToString()) + "'";

                long query = SQLDL_.ExecSQL(exp, dbcon);
                
                
                Messages messageForm = new Messages();
                messageForm.lbmessage.Text = "The User Added . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                messageForm.flag = 1;
                messageForm.ShowDialog();

                DialogResult messegeResault = messageForm.DialogResult;

                if (messegeResault == DialogResult.OK)
                {
                   
                }
            }
                
        }

        /// <summary>
        /// Same PIN check as SaveData, but it passes this user's own id as the first argument
        /// before sending the update.
        /// </summary>
        void UpdateData()
        {
            string Date = System.DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            string exp = "sp_user_checkpassword   '" + SqlText(indexvalue) + "','" + SqlText(txt_pin_code.Text) + "'  ";
            dt = SQLDL_.ExecSQLFillTable(exp, dbcon);
            if (dt.Rows.Count > 0)
            {
                DialogResult result = xDialog.MsgBox.Show("You Can't Save The Data !.", "Info", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info, xDialog.MsgBox.AnimateStyle.FadeIn);

            }
            else
            {
                exp = "exec sp_user_update '" + SqlText(indexvalue) + "','" + SqlText(txt_UserName.Text) + "','" + SqlText(txt_pin_code.Text) + "','" + SqlText(comb_roles.SelectedValue.ToString()) + "'";

                long query = SQLDL_.ExecSQL(exp, dbcon);
                
                
                Messages messageForm = new Messages();
                messageForm.lbmessage.Text = "The User Update . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                messageForm.flag = 1;
                messageForm.ShowDialog();

                DialogResult messegeResault = messageForm.DialogResult;

                if (messegeResault == DialogResult.OK)
                {
                    
                }
            }

            
        }

        /// <summary>
        /// Only the user name gates the Save button; the PIN and role are not checked here.
        /// </summary>
        private void txt_UserName_TextChanged(object sender, EventArgs e)
        {
            if (txt_UserName.Text == "")
            {
                b_save.Enabled = false;
            }
            else 
            {
            b_save.Enabled = true;
            }
        }

        /// <summary>
        /// Chooses between update and insert by whether indexvalue was set.
        /// </summary>
        private void b_save_Click(object sender, EventArgs e)
        {
            if (indexvalue != null)
            {
                UpdateData();
            }
            else
            {
                SaveData();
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
        /// The PIN box masks input with '*', and Save starts disabled until a user name is typed or
        /// loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_pin_code = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_UserName = new System.Windows.Forms.TextBox();
            this.lbd = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.comb_roles = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // txt_pin_code
            // 
            this.txt_pin_code.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_pin_code.Location = new System.Drawing.Point(16, 100);
            this.txt_pin_code.Name = "txt_pin_code";
            this.txt_pin_code.PasswordChar = '*';
            this.txt_pin_code.Size = new System.Drawing.Size(271, 25);
            this.txt_pin_code.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(13, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 20);
            this.label1.TabIndex = 20;
            this.label1.Text = "Pin Code:";
            // 
            // txt_UserName
            // 
            this.txt_UserName.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_UserName.Location = new System.Drawing.Point(15, 31);
            this.txt_UserName.Multiline = true;
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Size = new System.Drawing.Size(271, 29);
            this.txt_UserName.TabIndex = 19;
            this.txt_UserName.TextChanged += new System.EventHandler(this.txt_UserName_TextChanged);
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(12, 9);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(89, 20);
            this.lbd.TabIndex = 18;
            this.lbd.Text = "User Name:";
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.Enabled = false;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(16, 232);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 27;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label4.Location = new System.Drawing.Point(12, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 20);
            this.label4.TabIndex = 29;
            this.label4.Text = "User Role:";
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
            this.comb_roles.Location = new System.Drawing.Point(16, 170);
            this.comb_roles.Name = "comb_roles";
            this.comb_roles.Size = new System.Drawing.Size(156, 26);
            this.comb_roles.TabIndex = 28;
            // 
            // Fr_AddUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 540);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comb_roles);
            this.Controls.Add(this.txt_pin_code);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_UserName);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.b_save);
            this.Name = "Fr_AddUser";
            this.Text = "Fr_AddUser";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_AddUser_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
