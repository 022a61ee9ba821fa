namespace POS
{
    partial class Fr_StartWork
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
            this.lbd = new System.Windows.Forms.Label();
            this.txt_descript = new System.Windows.Forms.TextBox();
            this.bsw = new System.Windows.Forms.Button();
            this.b_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(23, 13);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(89, 20);
            this.lbd.TabIndex = 0;
            this.lbd.Text = "Description:";
            // 
            // txt_descript
            // 
            this.txt_descript.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_descript.Location = new System.Drawing.Point(26, 35);
            this.txt_descript.Multiline = true;
            this.txt_descript.Name = "txt_descript";
            this.txt_descript.Size = new System.Drawing.Size(271, 29);
            this.txt_descript.TabIndex = 1;
            // 
            // bsw
            // 
            this.bsw.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bsw.Location = new System.Drawing.Point(26, 70);
            this.bsw.Name = "bsw";
            this.bsw.Size = new System.Drawing.Size(201, 42);
            this.bsw.TabIndex = 2;
            this.bsw.Text = "Start Work Period";
            this.bsw.UseVisualStyleBackColor = true;
            this.bsw.Click += new System.EventHandler(this.bsw_Click);
            // 
            // b_cancel
            // 
            this.b_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_cancel.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.b_cancel.Location = new System.Drawing.Point(254, 70);
            this.b_cancel.Name = "b_cancel";
            this.b_cancel.Size = new System.Drawing.Size(201, 42);
            this.b_cancel.TabIndex = 3;
            this.b_cancel.Text = "Cancel";
            this.b_cancel.UseVisualStyleBackColor = true;
            this.b_cancel.Click += new System.EventHandler(this.b_cancel_Click);
            // 
            // Fr_StartWork
            // 
            this.AcceptButton = this.bsw;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.b_cancel;
            this.ClientSize = new System.Drawing.Size(850, 418);
            this.ControlBox = false;
            this.Controls.Add(this.b_cancel);
            this.Controls.Add(this.bsw);
            this.Controls.Add(this.txt_descript);
            this.Controls.Add(this.lbd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fr_StartWork";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fr_StartWork";
            this.Load += new System.EventHandler(this.Fr_StartWork_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.TextBox txt_descript;
        private System.Windows.Forms.Button bsw;
        private System.Windows.Forms.Button b_cancel;
    }
}
