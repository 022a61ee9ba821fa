namespace POS.Module_POS
{
    partial class Fr_DealersSelect
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Fr_DealersSelect
            // 
            this.Name = "Fr_DealersSelect";
            this.Text = "Fr_DealersSelect";
            this.ResumeLayout(false);
        }
    }
}
