using System;
using System.Windows.Forms;

namespace POS.Module_POS
{
    public partial class PolicyPrint : Form
    {
        public string trans_serial;
        public string indexvalue;

        public PolicyPrint()
        {
            InitializeComponent();
        }
    }
}
