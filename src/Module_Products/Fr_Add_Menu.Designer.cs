namespace POS.Module_Products
{
    partial class Fr_Add_Menu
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
            this.rich_note = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.check_d = new System.Windows.Forms.CheckBox();
            this.chk_flag = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // rich_note
            // 
            this.rich_note.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_note.Location = new System.Drawing.Point(12, 82);
            this.rich_note.Name = "rich_note";
            this.rich_note.Size = new System.Drawing.Size(324, 119);
            this.rich_note.TabIndex = 81;
            this.rich_note.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label3.Location = new System.Drawing.Point(11, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 20);
            this.label3.TabIndex = 82;
            this.label3.Text = "Notes:";
            // 
            // txt_name
            // 
            this.txt_name.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_name.Location = new System.Drawing.Point(10, 27);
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
            this.label2.Location = new System.Drawing.Point(7, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 79;
            this.label2.Text = "Menu:";
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(10, 279);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 76;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // check_d
            // 
            this.check_d.AutoSize = true;
            this.check_d.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.check_d.Location = new System.Drawing.Point(10, 237);
            this.check_d.Name = "check_d";
            this.check_d.Size = new System.Drawing.Size(74, 24);
            this.check_d.TabIndex = 89;
            this.check_d.Text = "Disable";
            this.check_d.UseVisualStyleBackColor = true;
            // 
            // chk_flag
            // 
            this.chk_flag.AutoSize = true;
            this.chk_flag.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.chk_flag.Location = new System.Drawing.Point(10, 207);
            this.chk_flag.Name = "chk_flag";
            this.chk_flag.Size = new System.Drawing.Size(222, 24);
            this.chk_flag.TabIndex = 90;
            this.chk_flag.Text = "Display The Name in receipt?";
            this.chk_flag.UseVisualStyleBackColor = true;
            // 
            // Fr_Add_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 402);
            this.Controls.Add(this.chk_flag);
            this.Controls.Add(this.check_d);
            this.Controls.Add(this.rich_note);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.b_save);
            this.Name = "Fr_Add_Menu";
            this.Text = "Fr_Add_Menu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Add_Menu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.RichTextBox rich_note;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.CheckBox check_d;
        private System.Windows.Forms.CheckBox chk_flag;

    }
}
