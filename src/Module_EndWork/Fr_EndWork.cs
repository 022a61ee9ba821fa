using System;
using System.Windows.Forms;

namespace POS.Module_EndWork
{
    public partial class Fr_EndWork : Form
    {
        public string indexvale;

        public Fr_EndWork()
        {
            InitializeComponent();
        }
    }
}
