namespace POS.Module_POS
{
    partial class Fr_Make_Add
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_make = new System.Windows.Forms.TextBox();
            this.b_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(13, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 20);
            this.label1.TabIndex = 30;
            this.label1.Text = "Make:";
            // 
            // txt_make
            // 
            this.txt_make.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_make.Location = new System.Drawing.Point(16, 34);
            this.txt_make.Multiline = true;
            this.txt_make.Name = "txt_make";
            this.txt_make.Size = new System.Drawing.Size(271, 29);
            this.txt_make.TabIndex = 31;
            this.txt_make.TextChanged += new System.EventHandler(this.txt_make_TextChanged);
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.Enabled = false;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(16, 91);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 32;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // Fr_Make_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 504);
            this.Controls.Add(this.b_save);
            this.Controls.Add(this.txt_make);
            this.Controls.Add(this.label1);
            this.Name = "Fr_Make_Add";
            this.Text = "Fr_Make_Add";
            this.Load += new System.EventHandler(this.Fr_Make_Add_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_make;
        private System.Windows.Forms.Button b_save;
    }
}
