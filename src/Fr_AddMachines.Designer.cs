namespace POS
{
    partial class Fr_AddMachines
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
            this.txt_machine_id = new System.Windows.Forms.TextBox();
            this.lbd = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.txt_machine_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txt_machine_id
            // 
            this.txt_machine_id.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_machine_id.Location = new System.Drawing.Point(16, 87);
            this.txt_machine_id.Multiline = true;
            this.txt_machine_id.Name = "txt_machine_id";
            this.txt_machine_id.Size = new System.Drawing.Size(271, 29);
            this.txt_machine_id.TabIndex = 31;
            this.txt_machine_id.TextChanged += new System.EventHandler(this.txt_machine_id_TextChanged);
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(13, 65);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(87, 20);
            this.lbd.TabIndex = 30;
            this.lbd.Text = "Machine ID:";
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.Enabled = false;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(16, 145);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 34;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // txt_machine_name
            // 
            this.txt_machine_name.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_machine_name.Location = new System.Drawing.Point(16, 34);
            this.txt_machine_name.Multiline = true;
            this.txt_machine_name.Name = "txt_machine_name";
            this.txt_machine_name.Size = new System.Drawing.Size(271, 29);
            this.txt_machine_name.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(14, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 20);
            this.label1.TabIndex = 35;
            this.label1.Text = "Machine Name:";
            // 
            // Fr_AddMachines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 504);
            this.Controls.Add(this.txt_machine_name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_machine_id);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.b_save);
            this.Name = "Fr_AddMachines";
            this.Text = "Fr_AddMachines";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_AddMachines_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_machine_id;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.TextBox txt_machine_name;
        private System.Windows.Forms.Label label1;
    }
}
