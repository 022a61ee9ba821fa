using System;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    public partial class Fr_SMS_Getway : Form
    {

        public Fr_SMS_Getway()
        {
            InitializeComponent();
        }
    }
}
