using System;
using System.Windows.Forms;

namespace POS.Module_Policy
{
    public partial class Fr_Tickets : Form
    {

        public Fr_Tickets()
        {
            InitializeComponent();
        }
    }
}
