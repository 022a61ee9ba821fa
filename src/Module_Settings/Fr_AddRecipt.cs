/*
 * Template entry form: the constructor builds the designer layout, and the load handler does
 * nothing.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace POS.Module_Settings
{
    public partial class Fr_AddRecipt : Form
    {
        public Fr_AddRecipt()
        {
            InitializeComponent();
        }

        private void Fr_AddRecipt_Load(object sender, EventArgs e)
        {

        }
   
    }
}
