using System;
using System.Windows.Forms;

namespace POS.Module_Reports
{
    public partial class Fr_rep_product_mix_report : Form
    {

        public Fr_rep_product_mix_report()
        {
            InitializeComponent();
        }
    }
}
