namespace POS.Module_Accounts
{
    partial class Fr_Add_AccountType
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
            this.txt_tag = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.com_rule = new System.Windows.Forms.ComboBox();
            this.b_save = new System.Windows.Forms.Button();
            this.lbd = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txt_tag
            // 
            this.txt_tag.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_tag.Location = new System.Drawing.Point(12, 157);
            this.txt_tag.Multiline = true;
            this.txt_tag.Name = "txt_tag";
            this.txt_tag.Size = new System.Drawing.Size(325, 29);
            this.txt_tag.TabIndex = 46;
            this.txt_tag.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(9, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 20);
            this.label1.TabIndex = 45;
            this.label1.Text = "Tags:";
            // 
            // com_rule
            // 
            this.com_rule.DropDownHeight = 100;
            this.com_rule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_rule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.com_rule.Font = new System.Drawing.Font("Tahoma", 11F);
            this.com_rule.FormattingEnabled = true;
            this.com_rule.IntegralHeight = false;
            this.com_rule.ItemHeight = 18;
            this.com_rule.Location = new System.Drawing.Point(12, 86);
            this.com_rule.Name = "com_rule";
            this.com_rule.Size = new System.Drawing.Size(140, 26);
            this.com_rule.TabIndex = 44;
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(12, 211);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 43;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(9, 63);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(43, 20);
            this.lbd.TabIndex = 40;
            this.lbd.Text = "Rule:";
            // 
            // txt_name
            // 
            this.txt_name.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_name.Location = new System.Drawing.Point(11, 31);
            this.txt_name.Multiline = true;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(326, 29);
            this.txt_name.TabIndex = 54;
            this.txt_name.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 20);
            this.label2.TabIndex = 53;
            this.label2.Text = "Name:";
            // 
            // Fr_Add_AccountType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 470);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_tag);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.com_rule);
            this.Controls.Add(this.b_save);
            this.Controls.Add(this.lbd);
            this.Name = "Fr_Add_AccountType";
            this.Text = "Fr_Add_AccountType";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Add_AccountType_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_tag;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox com_rule;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label2;
    }
}
