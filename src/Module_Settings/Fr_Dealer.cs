using System;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    public partial class Fr_Dealer : Form
    {

        public Fr_Dealer()
        {
            InitializeComponent();
        }
    }
}
