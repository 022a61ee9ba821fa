using System;
using System.Windows.Forms;

namespace POS.Module_Settings
{
    /// <summary>
    /// Hub of the general settings: each button opens its settings form in a tab.
    /// </summary>
    public partial class Fr_General_Settings : Form
    {

        public Fr_General_Settings()
        {
            InitializeComponent();
        }

        private void bm_number_format_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_Add_generatorNo(), " Number Format");
        }

        private void bm_receipt_Click(object sender, EventArgs e)
        {
            Global.Form_Tab_Execute(tabControl1, new Fr_AddRecipt(), " Receipt Template");
        }
    }
}
