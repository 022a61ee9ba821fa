using System;
using System.Windows.Forms;

namespace POS
{
    public partial class frm_login : Form
    {

        public frm_login()
        {
            InitializeComponent();
        }
    }
}
