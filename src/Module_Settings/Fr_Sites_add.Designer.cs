namespace POS.Module_Settings
{
    partial class Fr_Sites_add
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.TextBox txt_department;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.RichTextBox rich_address;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox rich_notes;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button bbrwoser;
        private System.Windows.Forms.TextBox textBoximage;
        private System.Windows.Forms.TextBox txtuser_code;
        private System.Windows.Forms.Label label3;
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
            this.txt_department = new System.Windows.Forms.TextBox();
            this.lbd = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.rich_address = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rich_notes = new System.Windows.Forms.RichTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bbrwoser = new System.Windows.Forms.Button();
            this.textBoximage = new System.Windows.Forms.TextBox();
            this.txtuser_code = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_department
            // 
            this.txt_department.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.txt_department.Location = new System.Drawing.Point(15, 31);
            this.txt_department.Multiline = true;
            this.txt_department.Name = "txt_department";
            this.txt_department.Size = new System.Drawing.Size(271, 29);
            this.txt_department.TabIndex = 36;
            this.txt_department.TextChanged += new System.EventHandler(this.txt_department_TextChanged);
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(12, 9);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(84, 20);
            this.lbd.TabIndex = 35;
            this.lbd.Text = "Site Name:";
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.Enabled = false;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(15, 417);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 37;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // rich_address
            // 
            this.rich_address.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.rich_address.Location = new System.Drawing.Point(16, 91);
            this.rich_address.Name = "rich_address";
            this.rich_address.Size = new System.Drawing.Size(281, 62);
            this.rich_address.TabIndex = 38;
            this.rich_address.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(12, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 20);
            this.label1.TabIndex = 39;
            this.label1.Text = "Address:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label2.Location = new System.Drawing.Point(12, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 20);
            this.label2.TabIndex = 41;
            this.label2.Text = "Notes:";
            // 
            // rich_notes
            // 
            this.rich_notes.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.rich_notes.Location = new System.Drawing.Point(16, 185);
            this.rich_notes.Name = "rich_notes";
            this.rich_notes.Size = new System.Drawing.Size(281, 62);
            this.rich_notes.TabIndex = 40;
            this.rich_notes.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(16, 253);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 97);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 42;
            this.pictureBox1.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // bbrwoser
            // 
            this.bbrwoser.AutoSize = true;
            this.bbrwoser.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.bbrwoser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bbrwoser.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.bbrwoser.Location = new System.Drawing.Point(16, 356);
            this.bbrwoser.Name = "bbrwoser";
            this.bbrwoser.Size = new System.Drawing.Size(71, 30);
            this.bbrwoser.TabIndex = 43;
            this.bbrwoser.Text = "Browser";
            this.bbrwoser.UseVisualStyleBackColor = false;
            this.bbrwoser.Visible = false;
            this.bbrwoser.Click += new System.EventHandler(this.bbrwoser_Click);
            // 
            // textBoximage
            // 
            this.textBoximage.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.textBoximage.Location = new System.Drawing.Point(103, 357);
            this.textBoximage.Multiline = true;
            this.textBoximage.Name = "textBoximage";
            this.textBoximage.Size = new System.Drawing.Size(271, 29);
            this.textBoximage.TabIndex = 44;
            this.textBoximage.Visible = false;
            // 
            // txtuser_code
            // 
            this.txtuser_code.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.txtuser_code.Location = new System.Drawing.Point(306, 31);
            this.txtuser_code.Multiline = true;
            this.txtuser_code.Name = "txtuser_code";
            this.txtuser_code.Size = new System.Drawing.Size(271, 29);
            this.txtuser_code.TabIndex = 46;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label3.Location = new System.Drawing.Point(303, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 20);
            this.label3.TabIndex = 45;
            this.label3.Text = "User Code:";
            // 
            // Fr_Sites_add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 473);
            this.Controls.Add(this.txtuser_code);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoximage);
            this.Controls.Add(this.bbrwoser);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rich_notes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rich_address);
            this.Controls.Add(this.txt_department);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.b_save);
            this.Name = "Fr_Sites_add";
            this.Text = "Fr_AddDepart";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_AddDepart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
