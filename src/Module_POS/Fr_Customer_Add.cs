using System;
using System.Windows.Forms;

namespace POS.Module_POS
{
    public partial class Fr_Customer_Add : Form
    {
        public string OrderId;
        public string indexvalue;

        public Fr_Customer_Add()
        {
            InitializeComponent();
        }
    }
}
