using System;
using System.Windows.Forms;

namespace POS.Module_HR
{
    public partial class Fr_Add_Employee : Form
    {
        public string indexvaluep;

        public Fr_Add_Employee()
        {
            InitializeComponent();
        }
    }
}
