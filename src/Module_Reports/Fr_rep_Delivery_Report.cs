using System;
using System.Windows.Forms;

namespace POS.Module_Reports
{
    public partial class Fr_rep_Delivery_Report : Form
    {

        public Fr_rep_Delivery_Report()
        {
            InitializeComponent();
        }
    }
}
