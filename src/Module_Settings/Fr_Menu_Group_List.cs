using System;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    public partial class Fr_Menu_Group_List : Form
    {

        public Fr_Menu_Group_List()
        {
            InitializeComponent();
        }
    }
}
