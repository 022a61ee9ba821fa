namespace POS
{
    partial class Messages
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
            this.lbmessage = new System.Windows.Forms.Label();
            this.b_ok = new System.Windows.Forms.Button();
            this.b_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbmessage
            // 
            this.lbmessage.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbmessage.Location = new System.Drawing.Point(12, 12);
            this.lbmessage.Name = "lbmessage";
            this.lbmessage.Size = new System.Drawing.Size(360, 90);
            this.lbmessage.TabIndex = 0;
            this.lbmessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // b_ok
            // 
            this.b_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_ok.Location = new System.Drawing.Point(104, 112);
            this.b_ok.Name = "b_ok";
            this.b_ok.Size = new System.Drawing.Size(84, 30);
            this.b_ok.TabIndex = 1;
            this.b_ok.Text = "OK";
            // 
            // b_cancel
            // 
            this.b_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_cancel.Location = new System.Drawing.Point(196, 112);
            this.b_cancel.Name = "b_cancel";
            this.b_cancel.Size = new System.Drawing.Size(84, 30);
            this.b_cancel.TabIndex = 2;
            this.b_cancel.Text = "Cancel";
            // 
            // Messages
            // 
            this.AcceptButton = this.b_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.b_cancel;
            this.ClientSize = new System.Drawing.Size(384, 154);
            this.Controls.Add(this.lbmessage);
            this.Controls.Add(this.b_ok);
            this.Controls.Add(this.b_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Messages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label lbmessage;
        private System.Windows.Forms.Button b_ok;
        private System.Windows.Forms.Button b_cancel;
    }
}
