namespace POS.Module_Users
{
    partial class Fr_User_Machine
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

        private void InitializeComponent()
        {
            this.b_save = new System.Windows.Forms.Button();
            this.lbd = new System.Windows.Forms.Label();
            this.List_Machines = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(12, 241);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 34;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(8, 10);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(104, 20);
            this.lbd.TabIndex = 30;
            this.lbd.Text = "Machines List:";
            // 
            // List_Machines
            // 
            this.List_Machines.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.List_Machines.FormattingEnabled = true;
            this.List_Machines.ItemHeight = 28;
            this.List_Machines.Location = new System.Drawing.Point(12, 33);
            this.List_Machines.Name = "List_Machines";
            this.List_Machines.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.List_Machines.Size = new System.Drawing.Size(372, 200);
            this.List_Machines.TabIndex = 36;
            // 
            // Fr_User_Machine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 564);
            this.Controls.Add(this.List_Machines);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.b_save);
            this.Name = "Fr_Assign_Machine";
            this.Text = "Fr_Assign_Machine";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Assign_Machine_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.ListBox List_Machines;
    }
}
