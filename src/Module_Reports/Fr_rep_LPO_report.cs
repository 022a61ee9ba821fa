namespace POS.Module_Reports
{
    /// <summary>
    /// The stock received in the range: the stock rows with their dates.
    /// </summary>
    public partial class Fr_rep_LPO_report : Fr_rep_base_report
    {

        public Fr_rep_LPO_report()
        {
            InitializeComponent();
            Report = "rep_LPO_report";
        }
    }
}
