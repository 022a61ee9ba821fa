using System;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    public partial class Fr_ConnectionString : Form
    {

        public Fr_ConnectionString()
        {
            InitializeComponent();
        }
    }
}
