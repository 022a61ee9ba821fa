namespace POS
{
    partial class Fr_Package_Add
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
            this.label3 = new System.Windows.Forms.Label();
            this.txt_usercode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_taxe = new System.Windows.Forms.TextBox();
            this.comb_COM = new System.Windows.Forms.ComboBox();
            this.b_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label3.Location = new System.Drawing.Point(9, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "User Code:";
            // 
            // txt_usercode
            // 
            this.txt_usercode.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_usercode.Location = new System.Drawing.Point(12, 32);
            this.txt_usercode.Multiline = true;
            this.txt_usercode.Name = "txt_usercode";
            this.txt_usercode.Size = new System.Drawing.Size(110, 29);
            this.txt_usercode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label2.Location = new System.Drawing.Point(9, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Name:";
            // 
            // txt_name
            // 
            this.txt_name.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_name.Location = new System.Drawing.Point(12, 86);
            this.txt_name.Multiline = true;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(326, 29);
            this.txt_name.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(10, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "Taxes:";
            // 
            // txt_taxe
            // 
            this.txt_taxe.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_taxe.Location = new System.Drawing.Point(13, 158);
            this.txt_taxe.Multiline = true;
            this.txt_taxe.Name = "txt_taxe";
            this.txt_taxe.Size = new System.Drawing.Size(91, 29);
            this.txt_taxe.TabIndex = 5;
            this.txt_taxe.Text = "0";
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
            this.comb_COM.Items.AddRange(new object[] {
            "Select",
            "%",
            "LE"});
            this.comb_COM.Location = new System.Drawing.Point(122, 153);
            this.comb_COM.Name = "comb_COM";
            this.comb_COM.Size = new System.Drawing.Size(118, 34);
            this.comb_COM.TabIndex = 6;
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
            this.b_save.TabIndex = 7;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // Fr_Package_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 475);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_usercode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_taxe);
            this.Controls.Add(this.comb_COM);
            this.Controls.Add(this.b_save);
            this.Name = "Fr_Package_Add";
            this.Text = "Fr_Package_Add";
            this.Load += new System.EventHandler(this.Fr_Package_Add_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_usercode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_taxe;
        private System.Windows.Forms.ComboBox comb_COM;
        private System.Windows.Forms.Button b_save;
    }
}
