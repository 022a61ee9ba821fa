using System;
using System.Windows.Forms;

namespace POS.Module_Reports
{
    public partial class Fr_rep_Warehouse_Report : Form
    {

        public Fr_rep_Warehouse_Report()
        {
            InitializeComponent();
        }
    }
}
