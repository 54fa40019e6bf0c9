using System.Net;
using System.Windows.Forms;

namespace CANopenCommander
{
    /// <summary>
    /// Lists the CAN-over-Ethernet interfaces to choose from. The search is not in the code; the
    /// simulated interface runs on this machine, so its address is the one listed.
    /// </summary>
    public class InterfaceSearchDialog : Form
    {
        private ListBox lbxInterfaces = new ListBox { Dock = DockStyle.Fill };

        public InterfaceSearchDialog()
        {
            Text = "Interface search";
            lbxInterfaces.Items.Add(IPAddress.Loopback.ToString());
            lbxInterfaces.SelectedIndex = 0;
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(lbxInterfaces);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }

        public string SelectedIpAdress
        {
            get { return (string)lbxInterfaces.SelectedItem; }
        }
    }
}
