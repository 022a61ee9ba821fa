namespace POS.Module_Reports
{
    /// <summary>
    /// The orders of the range and branch: number, date, user, customer, type, total and status.
    /// </summary>
    public partial class Fr_rep_tickets_report : Fr_rep_base_report
    {

        public Fr_rep_tickets_report()
        {
            InitializeComponent();
            Report = "rep_tickets_report";
        }
    }
}
