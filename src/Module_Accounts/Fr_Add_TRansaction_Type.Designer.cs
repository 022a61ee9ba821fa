namespace POS.Module_Accounts
{
    partial class Fr_Add_TRansaction_Type
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.com_account_d = new System.Windows.Forms.ComboBox();
            this.b_save = new System.Windows.Forms.Button();
            this.lbd = new System.Windows.Forms.Label();
            this.com_account_c = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txt_name
            // 
            this.txt_name.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_name.Location = new System.Drawing.Point(12, 35);
            this.txt_name.Multiline = true;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(326, 29);
            this.txt_name.TabIndex = 61;
            this.txt_name.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label2.Location = new System.Drawing.Point(9, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 20);
            this.label2.TabIndex = 60;
            this.label2.Text = "Account Transaction Type Name:";
            // 
            // com_account_d
            // 
            this.com_account_d.DropDownHeight = 100;
            this.com_account_d.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_account_d.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.com_account_d.Font = new System.Drawing.Font("Tahoma", 11F);
            this.com_account_d.FormattingEnabled = true;
            this.com_account_d.IntegralHeight = false;
            this.com_account_d.ItemHeight = 18;
            this.com_account_d.Location = new System.Drawing.Point(13, 95);
            this.com_account_d.Name = "com_account_d";
            this.com_account_d.Size = new System.Drawing.Size(254, 26);
            this.com_account_d.TabIndex = 57;
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(13, 232);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 56;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(10, 72);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(206, 20);
            this.lbd.TabIndex = 55;
            this.lbd.Text = "Source Account Type (Debit):";
            // 
            // com_account_c
            // 
            this.com_account_c.DropDownHeight = 100;
            this.com_account_c.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_account_c.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.com_account_c.Font = new System.Drawing.Font("Tahoma", 11F);
            this.com_account_c.FormattingEnabled = true;
            this.com_account_c.IntegralHeight = false;
            this.com_account_c.ItemHeight = 18;
            this.com_account_c.Location = new System.Drawing.Point(14, 162);
            this.com_account_c.Name = "com_account_c";
            this.com_account_c.Size = new System.Drawing.Size(253, 26);
            this.com_account_c.TabIndex = 63;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label3.Location = new System.Drawing.Point(11, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(212, 20);
            this.label3.TabIndex = 62;
            this.label3.Text = "Source Account Type (Credit):";
            // 
            // Fr_Add_TRansaction_Type
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 511);
            this.Controls.Add(this.com_account_c);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.com_account_d);
            this.Controls.Add(this.b_save);
            this.Controls.Add(this.lbd);
            this.Name = "Fr_Add_TRansaction_Type";
            this.Text = "Fr_Add_TRansaction_Type";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Add_TRansaction_Type_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox com_account_d;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.ComboBox com_account_c;
        private System.Windows.Forms.Label label3;
    }
}
