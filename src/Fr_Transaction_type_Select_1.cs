using System;
using System.Windows.Forms;

namespace POS
{
    public partial class Fr_Transaction_type_Select_1 : Form
    {
        public string OrderId;
        public string indexvalue;

        public Fr_Transaction_type_Select_1()
        {
            InitializeComponent();
        }
    }
}
