using System;
using System.Windows.Forms;

namespace POS.Module_POS
{
    public partial class Fr_DealersSelect : Form
    {

        public Fr_DealersSelect()
        {
            InitializeComponent();
        }
    }
}
