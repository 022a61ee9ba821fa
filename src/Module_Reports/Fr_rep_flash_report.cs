namespace POS.Module_Reports
{
    /// <summary>
    /// The range's totals by order type: orders, total, discount, gift and returns.
    /// </summary>
    public partial class Fr_rep_flash_report : Fr_rep_base_report
    {

        public Fr_rep_flash_report()
        {
            InitializeComponent();
            Report = "rep_flash_report";
        }
    }
}
