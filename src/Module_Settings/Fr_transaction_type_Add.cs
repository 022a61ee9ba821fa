/*
 * Adds or edits a transaction type made of a user code, a name, a tax amount and a choice among
 * the drop-down entries % and LE. The Load handler fills that drop-down, then loads the record
 * through sp_transactiontype_Select when a caller has set indexvalue. Save sends the three boxes,
 * a fixed tail of arguments and the selected drop-down index to sp_transactiontype_insert or
 * sp_transactiontype_Update. It uses the form's own SqlConnection with SQLTrans, and the
 * confirmation dialog is shown whenever the call returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.IO.Ports;


namespace POS.Module_Settings
{
    public class Fr_transaction_type_Add : Form
    {


        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        SqlConnection dbcon = new SqlConnection(srConnectionString);

        POS.App_Code.SQLTrans SQLDL_ = new App_Code.SQLTrans();
        public string indexvalue;
        private TextBox txt_name;
        private Label label2;
        private TextBox txt_taxe;
        private Label label1;
        private Button b_save;
        MDIParent mdiParent;
        DataTable dt;
        private System.ComponentModel.IContainer components = null;


        public Fr_transaction_type_Add()
        {
            InitializeComponent();
        }

        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void GetData()
        {

            string sqlSelect = " sp_transactiontype_Select  '" + SqlText(indexvalue) + "' ";
            dt = SQLDL_.ExecSQLFillTable(sqlSelect, dbcon);
            foreach (DataRow dr in dt.Rows)
            {
                txt_name.Text = dr["string1"].ToString();
                txt_usercode.Text = dr["string2"].ToString();
                txt_taxe.Text = dr["money1"].ToString();
                // The stored cc3 value is used as a position in the drop-down, so it has to be 0,
                // 1 or 2. A larger value throws ArgumentOutOfRangeException, and a database null
                // throws on conversion.
                comb_COM.SelectedIndex = Convert.ToInt16(dr["cc3"]);

            }

        }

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

        private void SaveData()
        {

         

            String currentDateTime = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");

            string sqlInsert = "sp_transactiontype_insert '"
                + SqlText(this.txt_name.Text) + "','" + SqlText(txt_usercode.Text) +
                "','" + SqlText(this.txt_taxe.Text) + "',";
            // The tail after the tax holds two empty strings, two zeros, the drop-down index and
            // 1. For name Takeaway, code T1, tax 5 and % chosen, the batch is
            // sp_transactiontype_insert 'Takeaway','T1','5','','','0','0','1','1'.
            sqlInsert = sqlInsert + "'','','0','0','" + comb_COM.SelectedIndex +
                "','1'";
            long retval ;
            retval = SQLDL_.ExecSQLReturnSingleValue(sqlInsert, dbcon);
        


            Messages msg = new Messages();
            msg.lbmessage.Text = "The " + "Order Type Saved" + " . \r\n" +
                     "Visit Reports Section And  \r\n" + "Create Work Period" + " \r\n" + "Reports";
            msg.flag = 1;

            msg.ShowDialog();
            if (msg.DialogResult == DialogResult.OK)
            {

            }
        }

        private void UpdateData()
        {

          

            String currentDateTime = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");

            string sqlInsert =
               "sp_transactiontype_Update  '" + SqlText(indexvalue) + "','"
                + SqlText(this.txt_name.Text) + "','" + SqlText(txt_usercode.Text) + 
                "','" + SqlText(this.txt_taxe.Text) + "',";

            // Same argument layout as SaveData, with the record id placed first.
            sqlInsert = sqlInsert + "'','','0','0','" + comb_COM.SelectedIndex +
                "','1'";

            SQLDL_.ExecSQL(sqlInsert, dbcon);
          
            Messages msg = new Messages();
            msg.lbmessage.Text = "The " + "order Type Updated" + " . \r\n" +
                "Visit Reports Section And  \r\n" + "Create Work Period" + " \r\n" + "Reports";
            msg.flag = 1;

            msg.ShowDialog();
            if (msg.DialogResult == DialogResult.OK)
            {

            }
        }


        private void Fr_transaction_type_Add_Load(object sender, EventArgs e)
        {
            // Items are inserted before GetData runs, because GetData restores the saved choice by
            // index. Index 0, Select, is the default for a new record.
            comb_COM.Items.Insert(0, "Select");
            comb_COM.Items.Insert(1, "%");
            comb_COM.Items.Insert(2, "LE");
            comb_COM.SelectedIndex = 0;

            if (indexvalue != null)
            {
                GetData();

            }
        }

        private ComboBox comb_COM;
        private TextBox txt_usercode;
        private Label label3;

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
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_taxe = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.comb_COM = new System.Windows.Forms.ComboBox();
            this.txt_usercode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txt_name
            // 
            this.txt_name.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_name.Location = new System.Drawing.Point(12, 86);
            this.txt_name.Multiline = true;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(326, 29);
            this.txt_name.TabIndex = 68;
            this.txt_name.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label2.Location = new System.Drawing.Point(9, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 20);
            this.label2.TabIndex = 67;
            this.label2.Text = "Transaction Name:";
            // 
            // txt_taxe
            // 
            this.txt_taxe.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_taxe.Location = new System.Drawing.Point(13, 158);
            this.txt_taxe.Multiline = true;
            this.txt_taxe.Name = "txt_taxe";
            this.txt_taxe.Size = new System.Drawing.Size(91, 29);
            this.txt_taxe.TabIndex = 66;
            this.txt_taxe.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(10, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 20);
            this.label1.TabIndex = 65;
            this.label1.Text = "Texes:";
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(13, 212);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 63;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // comb_COM
            // 
            this.comb_COM.DropDownHeight = 100;
            this.comb_COM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_COM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_COM.Font = new System.Drawing.Font("Trebuchet MS", 15F);
            this.comb_COM.FormattingEnabled = true;
            this.comb_COM.IntegralHeight = false;
            this.comb_COM.ItemHeight = 26;
            this.comb_COM.Location = new System.Drawing.Point(122, 153);
            this.comb_COM.Name = "comb_COM";
            this.comb_COM.Size = new System.Drawing.Size(118, 34);
            this.comb_COM.TabIndex = 69;
            // 
            // txt_usercode
            // 
            this.txt_usercode.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_usercode.Location = new System.Drawing.Point(12, 32);
            this.txt_usercode.Multiline = true;
            this.txt_usercode.Name = "txt_usercode";
            this.txt_usercode.Size = new System.Drawing.Size(110, 29);
            this.txt_usercode.TabIndex = 71;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label3.Location = new System.Drawing.Point(9, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 20);
            this.label3.TabIndex = 70;
            this.label3.Text = "User Code:";
            // 
            // Fr_transaction_type_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 475);
            this.Controls.Add(this.txt_usercode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comb_COM);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_taxe);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.b_save);
            this.Name = "Fr_transaction_type_Add";
            this.Text = "Fr_Add_OrderType";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_transaction_type_Add_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
