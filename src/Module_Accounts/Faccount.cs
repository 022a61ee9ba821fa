using System;
using System.Windows.Forms;

namespace POS
{
    public partial class Faccount : Form
    {

        public Faccount()
        {
            InitializeComponent();
        }
    }
}
