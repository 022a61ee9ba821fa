namespace POS
{
    partial class Fr_Transaction_type_Select_1
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Fr_Transaction_type_Select_1
            // 
            this.Name = "Fr_Transaction_type_Select_1";
            this.Text = "Fr_Transaction_type_Select_1";
            this.ResumeLayout(false);
        }
    }
}
