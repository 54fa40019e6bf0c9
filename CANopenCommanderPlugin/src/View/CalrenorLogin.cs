using System.Windows.Forms;

namespace CANopenCommanderPlugin.View
{
    /// <summary>
    /// Modal password dialog for the protected pages; ShowDialog returns OK or Cancel.
    /// </summary>
    public partial class CalrenorLogin : Form
    {
        public CalrenorLogin()
        {
            InitializeComponent();
        }

        public string Password
        {
            get { return tbxPassword.Text; }
        }
    }
}
