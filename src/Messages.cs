using System.Windows.Forms;

namespace POS
{
    /// <summary>
    /// The program's modal message: the text in lbmessage, OK and Cancel give the DialogResult.
    /// </summary>
    public partial class Messages : Form
    {
        public int flag;

        public Messages()
        {
            InitializeComponent();
        }
    }
}
