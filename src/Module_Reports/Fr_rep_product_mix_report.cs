namespace POS.Module_Reports
{
    /// <summary>
    /// Quantity and amount sold per product (or policy package) in the range.
    /// </summary>
    public partial class Fr_rep_product_mix_report : Fr_rep_base_report
    {

        public Fr_rep_product_mix_report()
        {
            InitializeComponent();
            Report = "rep_product_mix_report";
        }
    }
}
