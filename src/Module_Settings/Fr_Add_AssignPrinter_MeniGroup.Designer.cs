namespace POS.Module_Settings
{
    partial class Fr_Add_AssignPrinter_MeniGroup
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
            this.List_Printer = new System.Windows.Forms.ListBox();
            this.lbd = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // List_Printer
            this.List_Printer.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.List_Printer.FormattingEnabled = true;
            this.List_Printer.ItemHeight = 28;
            this.List_Printer.Location = new System.Drawing.Point(12, 27);
            this.List_Printer.Name = "List_Printer";
            this.List_Printer.Size = new System.Drawing.Size(372, 200);
            this.List_Printer.TabIndex = 45;
            // lbd
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(8, 4);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(90, 20);
            this.lbd.TabIndex = 43;
            this.lbd.Text = "Printer List:";
            // b_save
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(12, 235);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 44;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // Fr_Add_AssignPrinter_MeniGroup
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 491);
            this.Controls.Add(this.List_Printer);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.b_save);
            this.Name = "Fr_Add_AssignPrinter_MeniGroup";
            this.Text = "Fr_Add_AssignPrinter_MeniGroup";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Add_AssignPrinter_MeniGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox List_Printer;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.Button b_save;
    }
}
