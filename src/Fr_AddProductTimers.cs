/*
 * Form that loads products and duration types into two drop-down lists, then on Save sends one
 * insert call built from the selected ids and four text boxes. The Load event fills both lists
 * through GetProducts and GetDurations, and SaveData reads SelectedValue from both, so the lists
 * must be bound before Save is clicked. The confirmation dialog appears only when the execute call
 * returns a non-null result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POS
{
    public class Fr_AddProductTimers : Form
    {
        public string indexvaluep;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comb_type;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.ComboBox comb_products;
        private System.Windows.Forms.TextBox txt_price;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_minTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_timeRound;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_start_time;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Data-access helper used by both list loads and by the save.
        /// </summary>
        SQLDL SQLDL_ = new SQLDL();
        private System.ComponentModel.IContainer components = null;

        public Fr_AddProductTimers()
        {
            InitializeComponent();
        }
        private void Fr_AddProductTimers_Load(object sender, EventArgs e)
        {
             GetProducts();
             GetDurations();
             
        }
        /// <summary>
        /// Binds the first result table so the list shows Product_Name, while SelectedValue yields
        /// Product_id, which SaveData sends as the first argument.
        /// </summary>
        void GetProducts()
        {
            string exc;
            exc = "Exec sp_Products_Select 0,'-999'";
            comb_products.DataSource = SQLDL_.db_Select_ds_Exc_Query(exc).Tables[0];
            comb_products.DisplayMember = "Product_Name";
            comb_products.ValueMember = "Product_id";
        }
        /// <summary>
        /// Same binding pattern for duration types: the list shows Account_type and SaveData sends
        /// Account_type_id as the second argument.
        /// </summary>
        void GetDurations()
        {
            string exc;
            exc = "Exec sp_GetAccount_Type  5";
            comb_type.DataSource = SQLDL_.db_Select_ds_Exc_Query(exc).Tables[0];
            comb_type.DisplayMember = "Account_type";
            comb_type.ValueMember = "Account_type_id";
        }
        private void b_save_Click(object sender, EventArgs e)
        {
                SaveData();
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside the quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        void SaveData()
        {
            string result, exc;
            string Date = System.DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");
            // Argument order is product id, type id, price, min time, start time, time rounding,
            // which differs from the on-screen order. Each list needs a selected item, because a
            // null SelectedValue makes ToString throw.
            exc = "exec sp_Products_Timers_insert '" +
                        SqlText(comb_products.SelectedValue.ToString()) + "','" + SqlText(comb_type.SelectedValue.ToString()) + "','" +
                        SqlText(txt_price.Text) + "','" + SqlText(txt_minTime.Text) + "','" + SqlText(txt_start_time.Text) + "','" + SqlText(txt_timeRound.Text) +
                        "'";

            result = SQLDL_.db_Execute_exc_Query(exc);

            // A non-null result counts as success; with null the method ends without a message.
            if (result != null)
            {
                Messages messageForm = new Messages();
                messageForm.lbmessage.Text = "The Product Timer Added . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                messageForm.flag = 1;
                messageForm.ShowDialog();

                if (messageForm.DialogResult == DialogResult.OK)
                {
                  
                }
                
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
        /// The four numeric text boxes start at "0", and the Load handler is attached here, so the
        /// lists are filled when the form first shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.b_save = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comb_type = new System.Windows.Forms.ComboBox();
            this.lbd = new System.Windows.Forms.Label();
            this.comb_products = new System.Windows.Forms.ComboBox();
            this.txt_price = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_minTime = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_timeRound = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_start_time = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(16, 390);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 27;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label2.Location = new System.Drawing.Point(12, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 20);
            this.label2.TabIndex = 23;
            this.label2.Text = "Price Duration Type:";
            // 
            // comb_type
            // 
            this.comb_type.DropDownHeight = 100;
            this.comb_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_type.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comb_type.FormattingEnabled = true;
            this.comb_type.IntegralHeight = false;
            this.comb_type.ItemHeight = 18;
            this.comb_type.Location = new System.Drawing.Point(16, 96);
            this.comb_type.Name = "comb_type";
            this.comb_type.Size = new System.Drawing.Size(156, 26);
            this.comb_type.TabIndex = 22;
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(12, 9);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(110, 20);
            this.lbd.TabIndex = 18;
            this.lbd.Text = "Product Name:";
            // 
            // comb_products
            // 
            this.comb_products.DropDownHeight = 100;
            this.comb_products.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_products.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_products.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comb_products.FormattingEnabled = true;
            this.comb_products.IntegralHeight = false;
            this.comb_products.ItemHeight = 18;
            this.comb_products.Location = new System.Drawing.Point(15, 32);
            this.comb_products.Name = "comb_products";
            this.comb_products.Size = new System.Drawing.Size(259, 26);
            this.comb_products.TabIndex = 28;
            // 
            // txt_price
            // 
            this.txt_price.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_price.Location = new System.Drawing.Point(15, 158);
            this.txt_price.Multiline = true;
            this.txt_price.Name = "txt_price";
            this.txt_price.Size = new System.Drawing.Size(62, 29);
            this.txt_price.TabIndex = 33;
            this.txt_price.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(12, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 32;
            this.label1.Text = "Price Duration:";
            // 
            // txt_minTime
            // 
            this.txt_minTime.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_minTime.Location = new System.Drawing.Point(15, 217);
            this.txt_minTime.Multiline = true;
            this.txt_minTime.Name = "txt_minTime";
            this.txt_minTime.Size = new System.Drawing.Size(62, 29);
            this.txt_minTime.TabIndex = 35;
            this.txt_minTime.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label3.Location = new System.Drawing.Point(12, 195);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 20);
            this.label3.TabIndex = 34;
            this.label3.Text = "Min Time:";
            // 
            // txt_timeRound
            // 
            this.txt_timeRound.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_timeRound.Location = new System.Drawing.Point(16, 286);
            this.txt_timeRound.Multiline = true;
            this.txt_timeRound.Name = "txt_timeRound";
            this.txt_timeRound.Size = new System.Drawing.Size(62, 29);
            this.txt_timeRound.TabIndex = 37;
            this.txt_timeRound.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label4.Location = new System.Drawing.Point(13, 264);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 20);
            this.label4.TabIndex = 36;
            this.label4.Text = "Time Rounding:";
            // 
            // txt_start_time
            // 
            this.txt_start_time.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_start_time.Location = new System.Drawing.Point(15, 355);
            this.txt_start_time.Multiline = true;
            this.txt_start_time.Name = "txt_start_time";
            this.txt_start_time.Size = new System.Drawing.Size(62, 29);
            this.txt_start_time.TabIndex = 39;
            this.txt_start_time.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label5.Location = new System.Drawing.Point(12, 333);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 20);
            this.label5.TabIndex = 38;
            this.label5.Text = "Start Time:";
            // 
            // Fr_AddProductTimers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 475);
            this.Controls.Add(this.txt_start_time);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_timeRound);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_minTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_price);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comb_products);
            this.Controls.Add(this.b_save);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comb_type);
            this.Controls.Add(this.lbd);
            this.Name = "Fr_AddProductTimers";
            this.Text = "Fr_AddProductTimers";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_AddProductTimers_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
