/*
 * Adds or edits a printer record holding a display name, one of the printers installed on this
 * machine, and a copy count. The Load handler first fills the drop-down from the installed
 * printers. Then, when a caller has set indexvalue to a record id, it reads that record through
 * sp_printer_Select. Save runs sp_printer_Update for an existing id or sp_printer_insert
 * otherwise, each as an escaped SQL string passed to SQLTrans together with the form's own
 * SqlConnection. A confirmation dialog is shown after the call returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;



namespace POS.Module_Settings
{
    public class Fr_Printer_Add : Form
    {


        /// <summary>
        /// Read from application settings once, when the class is first used, and shared by all
        /// instances; each form then builds its own connection from it.
        /// </summary>
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        SqlConnection dbcon = new SqlConnection(srConnectionString);

        POS.App_Code.SQLTrans SQLDL_ = new App_Code.SQLTrans();
        public string indexvalue;
        MDIParent mdiParent;
        DataTable dt;
        private System.ComponentModel.IContainer components = null;


        public Fr_Printer_Add()
        {
            InitializeComponent();
        }

        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void Fr_Add_Printer_Load(object sender, EventArgs e)
        {
            // The printer list must be filled before GetData runs. comb_Printer is a DropDownList,
            // so setting its Text selects a matching item only once the list already holds it.
            GetPrinters();
            if (indexvalue != null)
            {
                GetData();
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
        private void GetPrinters()
        {

            foreach (string szPrinter in
        System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                this.comb_Printer.Items.Add(szPrinter);


            }
        }

        private void SaveData()
        {

           

            String currentDateTime = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");

            // The string begins with the procedure name and no EXEC, which SQL Server accepts
            // because the call is the first statement of the batch. The copy count is sent quoted,
            // as text.
            string sqlInsert = 
                "sp_printer_insert '" + SqlText(this.txt_printer_name.Text) +
                "','"  + SqlText(this.comb_Printer.Text.ToString()) + "','" + SqlText(this.txtcopy.Text.ToString()) + 
                "'";
           
            SQLDL_.ExecSQL(sqlInsert, dbcon);
          

            Messages msg = new Messages();
            msg.lbmessage.Text = "The " + "Printer Added" + " . \r\n" +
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
             "exec sp_printer_Update '" + SqlText(indexvalue)  + "','"+ SqlText(this.txt_printer_name.Text) +"','" +
                 SqlText(this.comb_Printer.Text.ToString()) + "','" + SqlText(this.txtcopy.Text.ToString()) +
                 "'";
           
            SQLDL_.ExecSQL(sqlInsert, dbcon);
            Messages msg = new Messages();
            msg.lbmessage.Text = "The " + "Printer Updated" + " . \r\n" +
                "Visit Reports Section And  \r\n" + "Create Work Period" + " \r\n" + "Reports";
            msg.flag = 1;

            msg.ShowDialog();
            if (msg.DialogResult == DialogResult.OK)
            {

            }
        }
        private void GetData()
        {
            string sqlSelect = " sp_printer_Select '" + SqlText(indexvalue) + "'";

            dt = SQLDL_.ExecSQLFillTable(sqlSelect, dbcon);
            foreach (DataRow dr in dt.Rows)
            {
                // Columns string1, string2 and cc1 hold the printer name, the installed printer
                // name and the copies; with several rows the last one fills the boxes.
                txt_printer_name.Text  = dr["string1"].ToString();
                comb_Printer.Text = dr["string2"].ToString();
                txtcopy.Text  = dr["cc1"].ToString();


            }

        }

        private TextBox txt_printer_name;
        private Label lbd;
        private Button b_save;
        private Label label2;
        private ComboBox comb_Printer;
        private TextBox txtcopy;
        private Label label1;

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
            this.txt_printer_name = new System.Windows.Forms.TextBox();
            this.lbd = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comb_Printer = new System.Windows.Forms.ComboBox();
            this.txtcopy = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txt_printer_name
            // 
            this.txt_printer_name.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_printer_name.Location = new System.Drawing.Point(15, 31);
            this.txt_printer_name.Multiline = true;
            this.txt_printer_name.Name = "txt_printer_name";
            this.txt_printer_name.Size = new System.Drawing.Size(271, 29);
            this.txt_printer_name.TabIndex = 36;
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(12, 9);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(105, 20);
            this.lbd.TabIndex = 35;
            this.lbd.Text = "Printer Name:";
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(16, 206);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 37;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label2.Location = new System.Drawing.Point(12, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 20);
            this.label2.TabIndex = 39;
            this.label2.Text = "Printer Share Name:";
            // 
            // comb_Printer
            // 
            this.comb_Printer.DropDownHeight = 100;
            this.comb_Printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_Printer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_Printer.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comb_Printer.FormattingEnabled = true;
            this.comb_Printer.IntegralHeight = false;
            this.comb_Printer.ItemHeight = 18;
            this.comb_Printer.Location = new System.Drawing.Point(16, 90);
            this.comb_Printer.Name = "comb_Printer";
            this.comb_Printer.Size = new System.Drawing.Size(156, 26);
            this.comb_Printer.TabIndex = 38;
            // 
            // txtcopy
            // 
            this.txtcopy.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtcopy.Location = new System.Drawing.Point(16, 151);
            this.txtcopy.Multiline = true;
            this.txtcopy.Name = "txtcopy";
            this.txtcopy.Size = new System.Drawing.Size(84, 29);
            this.txtcopy.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(13, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 20);
            this.label1.TabIndex = 40;
            this.label1.Text = "Copies:";
            // 
            // Fr_Add_Printer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 459);
            this.Controls.Add(this.txtcopy);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comb_Printer);
            this.Controls.Add(this.txt_printer_name);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.b_save);
            this.Name = "Fr_Add_Printer";
            this.Text = "Fr_Add_Printer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Add_Printer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
