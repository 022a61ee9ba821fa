using System;
using System.Windows.Forms;

namespace POS.Module_Accounts
{
    public partial class Fr_Accounts : Form
    {

        public Fr_Accounts()
        {
            InitializeComponent();
        }
    }
}
