namespace POS.Module_Settings
{
    partial class Fr_Add_Area_Taxes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_taxe = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.rich_note = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comb_COM = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // txt_name
            this.txt_name.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_name.Location = new System.Drawing.Point(11, 36);
            this.txt_name.Multiline = true;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(326, 29);
            this.txt_name.TabIndex = 73;
            this.txt_name.Text = "0";
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label2.Location = new System.Drawing.Point(8, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 72;
            this.label2.Text = "Area Name:";
            // txt_taxe
            this.txt_taxe.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_taxe.Location = new System.Drawing.Point(11, 255);
            this.txt_taxe.Multiline = true;
            this.txt_taxe.Name = "txt_taxe";
            this.txt_taxe.Size = new System.Drawing.Size(91, 29);
            this.txt_taxe.TabIndex = 71;
            this.txt_taxe.Text = "0";
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(8, 233);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 20);
            this.label1.TabIndex = 70;
            this.label1.Text = "Texes:";
            // b_save
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(11, 306);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 69;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // rich_note
            this.rich_note.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_note.Location = new System.Drawing.Point(13, 91);
            this.rich_note.Name = "rich_note";
            this.rich_note.Size = new System.Drawing.Size(324, 119);
            this.rich_note.TabIndex = 74;
            this.rich_note.Text = "";
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 20);
            this.label3.TabIndex = 75;
            this.label3.Text = "Notes:";
            // comb_COM
            this.comb_COM.DropDownHeight = 100;
            this.comb_COM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_COM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_COM.Font = new System.Drawing.Font("Trebuchet MS", 15F);
            this.comb_COM.FormattingEnabled = true;
            this.comb_COM.IntegralHeight = false;
            this.comb_COM.ItemHeight = 26;
            this.comb_COM.Items.AddRange(new object[] {
            "%",
            "LE"});
            this.comb_COM.Location = new System.Drawing.Point(121, 255);
            this.comb_COM.Name = "comb_COM";
            this.comb_COM.Size = new System.Drawing.Size(118, 34);
            this.comb_COM.TabIndex = 76;
            // Fr_Add_Area_Taxes
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 448);
            this.Controls.Add(this.comb_COM);
            this.Controls.Add(this.rich_note);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_taxe);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.b_save);
            this.Name = "Fr_Add_Area_Taxes";
            this.Text = "Fr_Add_Area_Taxes";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Add_Area_Taxes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_taxe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.RichTextBox rich_note;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comb_COM;
    }
}
