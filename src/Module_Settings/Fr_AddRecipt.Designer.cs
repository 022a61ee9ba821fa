namespace POS.Module_Settings
{
    partial class Fr_AddRecipt
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.TextBox txt_recipt_name;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer1;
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
            this.txt_recipt_name = new System.Windows.Forms.TextBox();
            this.lbd = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_recipt_name
            // 
            this.txt_recipt_name.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_recipt_name.Location = new System.Drawing.Point(16, 37);
            this.txt_recipt_name.Multiline = true;
            this.txt_recipt_name.Name = "txt_recipt_name";
            this.txt_recipt_name.Size = new System.Drawing.Size(271, 29);
            this.txt_recipt_name.TabIndex = 36;
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(13, 15);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(122, 20);
            this.lbd.TabIndex = 35;
            this.lbd.Text = "Template Name:";
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.Enabled = false;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(17, 337);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 37;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(17, 114);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(270, 199);
            this.richTextBox1.TabIndex = 38;
            this.richTextBox1.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(13, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 20);
            this.label1.TabIndex = 39;
            this.label1.Text = "Template:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.richTextBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.b_save);
            this.splitContainer1.Panel1.Controls.Add(this.lbd);
            this.splitContainer1.Panel1.Controls.Add(this.txt_recipt_name);
            this.splitContainer1.Size = new System.Drawing.Size(768, 516);
            this.splitContainer1.SplitterDistance = 438;
            this.splitContainer1.TabIndex = 40;
            // 
            // Fr_AddRecipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 516);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Fr_AddRecipt";
            this.Text = "Fr_AddRecipt";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_AddRecipt_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
