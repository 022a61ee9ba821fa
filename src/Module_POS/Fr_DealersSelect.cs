using System;
using System.Data;
using POS.Modulation_Classes;

namespace POS.Module_POS
{
    /// <summary>
    /// One button per insurer; a click starts a new order in the open work period, stores the
    /// insurer on it and opens the sales screen.
    /// </summary>
    public partial class Fr_DealersSelect : Fr_Transaction_type_Select
    {

        public Fr_DealersSelect()
        {
            InitializeComponent();
            indexvalue = "0";
        }

        protected override void Mymethod(object sender, EventArgs e)
        {
            DataTable period = new WorkPeriod_Module().WorkPeriod_Select_ByStates(0).Tables[0];
            if (period.Rows.Count == 0)
            {
                Messages msg = new Messages();
                msg.lbmessage.Text = "No work period is open. \r\nStart a work period first.";
                msg.flag = 1;
                msg.ShowDialog();
                return;
            }
            OrderId = new POS_Module().Order_insertNew(new Basic_Module().GetDataServer(), Convert.ToInt32(Variables.userID), Convert.ToInt32(Variables.branchID),
                1, period.Rows[0]["serial"].ToString(), 0, Convert.ToInt32(Variables.machineID));
            base.Mymethod(sender, e);
        }
    }
}
