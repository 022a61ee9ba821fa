namespace POS.Module_Reports
{
    /// <summary>
    /// Customers with phone, address and points.
    /// </summary>
    public partial class Fr_rep_customer_information_report : Fr_rep_base_report
    {

        public Fr_rep_customer_information_report()
        {
            InitializeComponent();
            Report = "rep_customer_information_report";
            ByDate = false;
            ByBranch = false;
        }
    }
}
