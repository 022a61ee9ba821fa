namespace POS
{
    partial class Fr_Transaction_type_Select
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
            this.pan_Tables = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pan_Tables
            // 
            this.pan_Tables.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pan_Tables.Location = new System.Drawing.Point(12, 12);
            this.pan_Tables.Name = "pan_Tables";
            this.pan_Tables.Size = new System.Drawing.Size(822, 459);
            this.pan_Tables.TabIndex = 19;
            // 
            // Fr_Transaction_type_Select
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.ClientSize = new System.Drawing.Size(861, 514);
            this.ControlBox = false;
            this.Controls.Add(this.pan_Tables);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fr_Transaction_type_Select";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fr_Table";
            this.Load += new System.EventHandler(this.Fr_Table_Load);
            this.ResumeLayout(false);

        }

        #endregion

       
        private System.Windows.Forms.FlowLayoutPanel pan_Tables;
    }
}
