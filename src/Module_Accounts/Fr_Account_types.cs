using System;
using System.Windows.Forms;

namespace POS.Module_Accounts
{
    public partial class Fr_Account_types : Form
    {

        public Fr_Account_types()
        {
            InitializeComponent();
        }
    }
}
