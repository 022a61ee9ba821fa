using System;
using System.Windows.Forms;

namespace POS.Module_Reports
{
    public partial class Fr_rep_tickets_report : Form
    {

        public Fr_rep_tickets_report()
        {
            InitializeComponent();
        }
    }
}
