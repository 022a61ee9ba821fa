namespace POS.Module_Reports
{
    /// <summary>
    /// Returned lines per product (or policy package) in the range.
    /// </summary>
    public partial class Fr_rep_Products_Return_Report : Fr_rep_base_report
    {

        public Fr_rep_Products_Return_Report()
        {
            InitializeComponent();
            Report = "rep_Products_Return_Report";
        }
    }
}
