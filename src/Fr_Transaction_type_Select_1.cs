using System;
using System.Windows.Forms;

namespace POS
{
    /// <summary>
    /// The insurance types of the insurer in indexvalue; the choice is stored on the order with
    /// level '1'.
    /// </summary>
    public partial class Fr_Transaction_type_Select_1 : Fr_Transaction_type_Select
    {
        public Fr_Transaction_type_Select_1()
        {
            InitializeComponent();
            level = "1";
        }
    }
}
