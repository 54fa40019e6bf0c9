using System.Windows.Forms;

namespace CANopenCommander
{
    /// <summary>
    /// The advanced connection settings dialog; its settings are not in the code, so it holds only
    /// its OK button.
    /// </summary>
    public class AdvancedConnectionSettings : Form
    {
        public AdvancedConnectionSettings()
        {
            Text = "Advanced connection settings";
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }
    }
}
