namespace POS.Module_Reports
{
    /// <summary>
    /// Products with menu, barcode, price, cost and status.
    /// </summary>
    public partial class Fr_rep_Products_List_Report : Fr_rep_base_report
    {

        public Fr_rep_Products_List_Report()
        {
            InitializeComponent();
            Report = "rep_Products_List_Report";
            ByDate = false;
            ByBranch = false;
        }
    }
}
