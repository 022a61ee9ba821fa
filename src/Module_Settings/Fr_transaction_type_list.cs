using System;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    public partial class Fr_transaction_type_list : Form
    {

        public Fr_transaction_type_list()
        {
            InitializeComponent();
        }
    }
}
