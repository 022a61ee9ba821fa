using System;
using System.Windows.Forms;

namespace POS.Module_Customers
{
    public partial class Fr_Customers : Form
    {
        public string flag;

        public Fr_Customers()
        {
            InitializeComponent();
        }
    }
}
