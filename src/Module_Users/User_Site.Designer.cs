namespace POS.Module_Users
{
    partial class User_Site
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
            this.List_Branches = new System.Windows.Forms.ListBox();
            this.lbd = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // List_Branches
            // 
            this.List_Branches.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.List_Branches.FormattingEnabled = true;
            this.List_Branches.ItemHeight = 28;
            this.List_Branches.Location = new System.Drawing.Point(12, 32);
            this.List_Branches.Name = "List_Branches";
            this.List_Branches.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.List_Branches.Size = new System.Drawing.Size(372, 200);
            this.List_Branches.TabIndex = 39;
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(8, 9);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(103, 20);
            this.lbd.TabIndex = 37;
            this.lbd.Text = "Branches List:";
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(12, 240);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 38;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // User_Site
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 501);
            this.Controls.Add(this.List_Branches);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.b_save);
            this.Name = "Assign_Departments";
            this.Text = "Assign_Departments";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Assign_Departments_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListBox List_Branches;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.Button b_save;
    }
}
