namespace POS.Module_Settings
{
    partial class Fr_ConnectionString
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_connection = new System.Windows.Forms.TextBox();
            this.b_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Connection String";
            // 
            // txt_connection
            // 
            this.txt_connection.Location = new System.Drawing.Point(20, 40);
            this.txt_connection.Name = "txt_connection";
            this.txt_connection.Size = new System.Drawing.Size(600, 20);
            this.txt_connection.TabIndex = 0;
            // 
            // b_save
            // 
            this.b_save.Location = new System.Drawing.Point(20, 75);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(100, 30);
            this.b_save.TabIndex = 1;
            this.b_save.Text = "Save";
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // Fr_ConnectionString
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_connection);
            this.Controls.Add(this.b_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fr_ConnectionString";
            this.Text = "Connection String";
            this.Load += new System.EventHandler(this.Fr_ConnectionString_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_connection;
        private System.Windows.Forms.Button b_save;
    }
}
