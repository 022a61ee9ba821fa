using System;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    public partial class Fr_Positions_List : Form
    {

        public Fr_Positions_List()
        {
            InitializeComponent();
        }
    }
}
