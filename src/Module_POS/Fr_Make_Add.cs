using System;
using System.Windows.Forms;

namespace POS.Module_POS
{
    public partial class Fr_Make_Add : Form
    {
        public string OrderId;
        public string indexvalue;

        public Fr_Make_Add()
        {
            InitializeComponent();
        }
    }
}
