namespace POS.Module_Products
{
    partial class Fr_Add_Products_Batches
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
            this.label3 = new System.Windows.Forms.Label();
            this.com_group_code = new System.Windows.Forms.ComboBox();
            this.b_save = new System.Windows.Forms.Button();
            this.rich_data = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label3.Location = new System.Drawing.Point(17, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 20);
            this.label3.TabIndex = 17;
            this.label3.Text = "Group Code:";
            // 
            // com_group_code
            // 
            this.com_group_code.DropDownHeight = 100;
            this.com_group_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_group_code.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.com_group_code.Font = new System.Drawing.Font("Tahoma", 11F);
            this.com_group_code.FormattingEnabled = true;
            this.com_group_code.IntegralHeight = false;
            this.com_group_code.ItemHeight = 18;
            this.com_group_code.Location = new System.Drawing.Point(21, 32);
            this.com_group_code.Name = "com_group_code";
            this.com_group_code.Size = new System.Drawing.Size(156, 26);
            this.com_group_code.TabIndex = 16;
            // 
            // b_save
            // 
            this.b_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(21, 347);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 18;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // rich_data
            // 
            this.rich_data.AcceptsTab = true;
            this.rich_data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rich_data.Location = new System.Drawing.Point(21, 84);
            this.rich_data.Name = "rich_data";
            this.rich_data.Size = new System.Drawing.Size(156, 257);
            this.rich_data.TabIndex = 19;
            this.rich_data.Text = "";
            // 
            // Fr_Add_Products_Batches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 524);
            this.Controls.Add(this.rich_data);
            this.Controls.Add(this.b_save);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.com_group_code);
            this.Name = "Fr_Add_Products_Batches";
            this.Text = "Fr_Add_Products_Batches";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Add_Products_Batches_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox com_group_code;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.RichTextBox rich_data;
    }
}
