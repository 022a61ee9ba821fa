namespace POS.Module_Reports
{
    /// <summary>
    /// Stock per product and branch.
    /// </summary>
    public partial class Fr_rep_Warehouse_Report : Fr_rep_base_report
    {

        public Fr_rep_Warehouse_Report()
        {
            InitializeComponent();
            Report = "rep_Warehouse_Report";
            ByDate = false;
        }
    }
}
