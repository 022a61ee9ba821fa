namespace POS.Module_Reports
{
    /// <summary>
    /// Stock per product of the branch: the stock rows less the counts sold.
    /// </summary>
    public partial class Fr_rep_inventory_report : Fr_rep_base_report
    {

        public Fr_rep_inventory_report()
        {
            InitializeComponent();
            Report = "rep_inventory_report";
            ByDate = false;
        }
    }
}
