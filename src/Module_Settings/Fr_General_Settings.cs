using System;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    public partial class Fr_General_Settings : Form
    {

        public Fr_General_Settings()
        {
            InitializeComponent();
        }
    }
}
