namespace POS.Module_Settings
{
    partial class Fr_Add_generatorNo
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
            this.b_save = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_format_name = new System.Windows.Forms.TextBox();
            this.lbd = new System.Windows.Forms.Label();
            this.txt_format = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // b_save
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(23, 167);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 27;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // groupBox1
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.txt_format_name);
            this.groupBox1.Controls.Add(this.lbd);
            this.groupBox1.Controls.Add(this.txt_format);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.groupBox1.Location = new System.Drawing.Point(15, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(555, 139);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Misc";
            // txt_format_name
            this.txt_format_name.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_format_name.Location = new System.Drawing.Point(187, 17);
            this.txt_format_name.Multiline = true;
            this.txt_format_name.Name = "txt_format_name";
            this.txt_format_name.Size = new System.Drawing.Size(271, 29);
            this.txt_format_name.TabIndex = 19;
            // lbd
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbd.Location = new System.Drawing.Point(3, 19);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(54, 20);
            this.lbd.TabIndex = 18;
            this.lbd.Text = "Name:";
            // txt_format
            this.txt_format.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_format.Location = new System.Drawing.Point(187, 52);
            this.txt_format.Multiline = true;
            this.txt_format.Name = "txt_format";
            this.txt_format.Size = new System.Drawing.Size(271, 29);
            this.txt_format.TabIndex = 21;
            this.txt_format.Text = "#";
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(3, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 20);
            this.label1.TabIndex = 20;
            this.label1.Text = "Number Format:";
            // Fr_Add_generatorNo
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 417);
            this.Controls.Add(this.b_save);
            this.Controls.Add(this.groupBox1);
            this.Name = "Fr_Add_generatorNo";
            this.Text = "Fr_Add_generatorNo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Add_generatorNo_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_format_name;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.TextBox txt_format;
        private System.Windows.Forms.Label label1;
    }
}
