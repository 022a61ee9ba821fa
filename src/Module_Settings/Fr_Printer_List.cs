using System;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    public partial class Fr_Printer_List : Form
    {

        public Fr_Printer_List()
        {
            InitializeComponent();
        }
    }
}
