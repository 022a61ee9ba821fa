using System;
using System.Windows.Forms;

namespace POS
{
    public partial class Fr_Package_Add : Form
    {
        public string cc1;
        public string indexvalue;

        public Fr_Package_Add()
        {
            InitializeComponent();
        }
    }
}
