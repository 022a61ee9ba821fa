/*
 * Lets the user add a position or edit an existing one, sending the name and note to stored
 * procedures through SQLDL as escaped SQL text. To open the form in edit mode, a caller sets
 * indexvaluep to the position id before the form loads. The Load handler then fills the two fields
 * from sp_Position_Select. On Save, the same field decides whether sp_Position_Update or
 * sp_Position_insert runs, and a confirmation dialog follows only when the data layer returns a
 * non-null result. The name box starts with "0", so saving it unchanged stores that text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;



namespace POS.Module_Settings
{
    public class Fr_Add_Position : Form
    {




        SQLDL SQLDL_ = new SQLDL();
        /// <summary>
        /// Position id that puts the form into edit mode; null means a new position. It must be set
        /// before Load fires, because both loading and saving test it.
        /// </summary>
        public string indexvaluep;
        private System.ComponentModel.IContainer components = null;

        public Fr_Add_Position()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each quote, so "Head's
        /// Desk" becomes "Head''s Desk". Null becomes an empty string, so the concatenation never
        /// sees null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void Fr_Add_Position_Load(object sender, EventArgs e)
        {

            if (indexvaluep != null)
            {
                GetData();

            }
        }
        private void GetData()
        {
            string exc;
            exc = "Exec sp_Position_Select '" + SqlText(indexvaluep) + "'";

            DataSet ds = new DataSet();
            ds = SQLDL_.db_Select_ds_Exc_Query(exc);
            // Every returned row overwrites the two boxes, so with several rows the last one wins
            // and with none the boxes keep their defaults; the query must still return at least
            // one table.
            foreach (DataRow r in ds.Tables[0].Rows)
            {

                this.txt_name.Text = r["Name"].ToString();
                this.rich_note.Text = r["note"].ToString();
            }

        }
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

        private void SaveData()
        {

            String sTodayDate = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");

            string exc;
            string result;
            exc = "exec sp_Position_insert '"
                + SqlText(this.txt_name.Text) + "','" + SqlText(this.rich_note.Text.ToString()) + "'";

            result = SQLDL_.db_Execute_exc_Query(exc);

            if (result != null)
            {
                Messages msg = new Messages();
                msg.lbmessage.Text = "The " + "Position Saved" + " . \r\n" +
                             "Visit Reports Section And  \r\n" + "Create Work Period" + " \r\n" + "Reports";
                msg.flag = 1;

                msg.ShowDialog();
                if (msg.DialogResult == DialogResult.OK)
                {

                }
            }
        }

        private void UpdateData()
        {


            String sTodayDate = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");

            string exc;
            string result;
            exc = "exec sp_Position_Update  '" + SqlText(indexvaluep) + "','"
                + SqlText(this.txt_name.Text) + "','" + SqlText(this.rich_note.Text.ToString()) + "'";

            result = SQLDL_.db_Execute_exc_Query(exc);
            if (result != null)
            {
                Messages msg = new Messages();
                msg.lbmessage.Text = "The " + "Position Updated" + " . \r\n" +
                    "Visit Reports Section And  \r\n" + "Create Work Period" + " \r\n" + "Reports";
                msg.flag = 1;

                msg.ShowDialog();
                if (msg.DialogResult == DialogResult.OK)
                {

                }
            }
        }
           private RichTextBox rich_note;
        private Label label3;
        private TextBox txt_name;
        private Label label2;
        private Button b_save;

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
        this.rich_note = new System.Windows.Forms.RichTextBox();
        this.label3 = new System.Windows.Forms.Label();
        this.txt_name = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.b_save = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // rich_note
        // 
        this.rich_note.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.rich_note.Location = new System.Drawing.Point(12, 80);
        this.rich_note.Name = "rich_note";
        this.rich_note.Size = new System.Drawing.Size(324, 119);
        this.rich_note.TabIndex = 81;
        this.rich_note.Text = "";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Trebuchet MS", 11F);
        this.label3.Location = new System.Drawing.Point(11, 57);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(53, 20);
        this.label3.TabIndex = 82;
        this.label3.Text = "Notes:";
        // 
        // txt_name
        // 
        this.txt_name.Font = new System.Drawing.Font("Tahoma", 11F);
        this.txt_name.Location = new System.Drawing.Point(10, 25);
        this.txt_name.Multiline = true;
        this.txt_name.Name = "txt_name";
        this.txt_name.Size = new System.Drawing.Size(326, 29);
        this.txt_name.TabIndex = 80;
        this.txt_name.Text = "0";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Trebuchet MS", 11F);
        this.label2.Location = new System.Drawing.Point(7, 3);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(111, 20);
        this.label2.TabIndex = 79;
        this.label2.Text = "Position Name:";
        // 
        // b_save
        // 
        this.b_save.AutoSize = true;
        this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
        this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
        this.b_save.Location = new System.Drawing.Point(10, 223);
        this.b_save.Name = "b_save";
        this.b_save.Size = new System.Drawing.Size(49, 30);
        this.b_save.TabIndex = 76;
        this.b_save.Text = "Save";
        this.b_save.UseVisualStyleBackColor = false;
        this.b_save.Click += new System.EventHandler(this.b_save_Click);
        // 
        // Fr_Add_Position
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(835, 473);
        this.Controls.Add(this.rich_note);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.txt_name);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.b_save);
        this.Name = "Fr_Add_Position";
        this.Text = "Fr_Add_Position";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.Fr_Add_Position_Load);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
}
