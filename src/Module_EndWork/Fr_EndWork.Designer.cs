namespace POS.Module_EndWork
{
    partial class Fr_EndWork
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
            this.lbp = new System.Windows.Forms.Label();
            this.lb_name = new System.Windows.Forms.Label();
            this.lbs = new System.Windows.Forms.Label();
            this.lb_start = new System.Windows.Forms.Label();
            this.lbd = new System.Windows.Forms.Label();
            this.txt_descript = new System.Windows.Forms.TextBox();
            this.bew = new System.Windows.Forms.Button();
            this.b_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbp
            // 
            this.lbp.AutoSize = true;
            this.lbp.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbp.Location = new System.Drawing.Point(23, 13);
            this.lbp.Name = "lbp";
            this.lbp.Size = new System.Drawing.Size(92, 20);
            this.lbp.TabIndex = 0;
            this.lbp.Text = "Work Period:";
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold);
            this.lb_name.Location = new System.Drawing.Point(140, 13);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(0, 20);
            this.lb_name.TabIndex = 1;
            // 
            // lbs
            // 
            this.lbs.AutoSize = true;
            this.lbs.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbs.Location = new System.Drawing.Point(23, 40);
            this.lbs.Name = "lbs";
            this.lbs.Size = new System.Drawing.Size(77, 20);
            this.lbs.TabIndex = 2;
            this.lbs.Text = "Started at:";
            // 
            // lb_start
            // 
            this.lb_start.AutoSize = true;
            this.lb_start.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold);
            this.lb_start.Location = new System.Drawing.Point(140, 40);
            this.lb_start.Name = "lb_start";
            this.lb_start.Size = new System.Drawing.Size(0, 20);
            this.lb_start.TabIndex = 3;
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(23, 67);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(89, 20);
            this.lbd.TabIndex = 4;
            this.lbd.Text = "Description:";
            // 
            // txt_descript
            // 
            this.txt_descript.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_descript.Location = new System.Drawing.Point(26, 89);
            this.txt_descript.Multiline = true;
            this.txt_descript.Name = "txt_descript";
            this.txt_descript.Size = new System.Drawing.Size(271, 29);
            this.txt_descript.TabIndex = 5;
            // 
            // bew
            // 
            this.bew.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.bew.Location = new System.Drawing.Point(26, 124);
            this.bew.Name = "bew";
            this.bew.Size = new System.Drawing.Size(201, 42);
            this.bew.TabIndex = 6;
            this.bew.Text = "End Work Period";
            this.bew.UseVisualStyleBackColor = true;
            this.bew.Click += new System.EventHandler(this.bew_Click);
            // 
            // b_cancel
            // 
            this.b_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_cancel.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.b_cancel.Location = new System.Drawing.Point(254, 124);
            this.b_cancel.Name = "b_cancel";
            this.b_cancel.Size = new System.Drawing.Size(201, 42);
            this.b_cancel.TabIndex = 7;
            this.b_cancel.Text = "Cancel";
            this.b_cancel.UseVisualStyleBackColor = true;
            this.b_cancel.Click += new System.EventHandler(this.b_cancel_Click);
            // 
            // Fr_EndWork
            // 
            this.AcceptButton = this.bew;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.b_cancel;
            this.ClientSize = new System.Drawing.Size(850, 418);
            this.ControlBox = false;
            this.Controls.Add(this.b_cancel);
            this.Controls.Add(this.bew);
            this.Controls.Add(this.txt_descript);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.lb_start);
            this.Controls.Add(this.lbs);
            this.Controls.Add(this.lb_name);
            this.Controls.Add(this.lbp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fr_EndWork";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fr_EndWork";
            this.Load += new System.EventHandler(this.Fr_EndWork_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbp;
        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.Label lbs;
        private System.Windows.Forms.Label lb_start;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.TextBox txt_descript;
        private System.Windows.Forms.Button bew;
        private System.Windows.Forms.Button b_cancel;
    }
}
