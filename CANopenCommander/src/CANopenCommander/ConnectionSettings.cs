/*
 * Lets the user pick Ethernet, serial port or USB HID as the connection type and edit each type's
 * settings, starting from and writing back to the public connSettings object. The constructor
 * fills the fixed choice lists; Load shows connSettings, selecting the type panel by calling the
 * same click handler the user would; FormClosing, only when the dialog ends with OK, copies the
 * controls back into connSettings and calls Save. The three click handlers set the one shared
 * field selectedConnType, which the hover handlers read so they never repaint the selected panel.
 * The port lists are filled again by the two search methods, at Load and from the search buttons.
 */
using System;
using VelbeFen.Communication;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net;
using System.Text.RegularExpressions;
using System.Linq;

namespace CANopenCommander
{
    public partial class ConnectionSettings : Form
    {
        /// <summary>
        /// Hover colour is the selected colour's RGB with alpha 110, so a hovered panel shows a
        /// lighter tint of the selection colour.
        /// </summary>
        private Color connTypeMouseOverColor = Color.FromArgb(110, 128, 172, 35);
        private Color connTypeSelectedColor = Color.FromArgb(128, 172, 35);
        /// <summary>
        /// The order in which the constructor adds these three strings fixes the gateway indices
        /// stored in Properties.Settings.Default.CanGateway, so reordering the adds changes what a
        /// saved index means.
        /// </summary>
        private String portGateway = "Port EtherCAN";
        private String calrenorGateway = "Velmeto Elektronik E2CAN";
        private String ixxatgateway = "IXXAT CAN@net";

        /// <summary>
        /// Callers set this before showing the dialog; Load reads it, and an OK close updates it
        /// and saves it.
        /// </summary>
        public ConnSettings connSettings = new ConnSettings();

        /// <summary>
        /// Both dialogs are created once in the constructor and shown again on every button click,
        /// so they keep their state between openings.
        /// </summary>
        InterfaceSearchDialog ifSearchDialog;
        AdvancedConnectionSettings advConnSettings;
        private ConnectionType selectedConnType;

        public ConnectionSettings()
        {
            InitializeComponent();
            // Enter triggers OK and Esc triggers Cancel; the designer gives btnOk a DialogResult
            // of OK, which FormClosing checks before saving.
            AcceptButton = btnOk;
            CancelButton = btnCancel;

            // Fill the baudrate list.
            foreach (int value in Enum.GetValues(typeof(SerialPortBaudrates)))
            {
                // The baudrate lists hold the enum values as boxed ints, which Load and
                // FormClosing match and cast back with (int).
                cmbobxSpBaudrate.Items.Add(value);
            }

            foreach (int value in Enum.GetValues(typeof(CanBaudrates)))
            {
                cobxCanBaudrate.Items.Add(value);
            }

            foreach (String value in Enum.GetNames(typeof(StopBits)))
            {
                // Stop bits, parity and handshake hold enum names as strings; FormClosing turns
                // the selected name back into the enum with Enum.Parse, and the designer's Sorted
                // flag lists them alphabetically.
                cmbobxStopBits.Items.Add(value);
            }

            foreach (String value in Enum.GetNames(typeof(System.IO.Ports.Parity)))
            {
                cmbobxParity.Items.Add(value);
            }

            foreach (String value in Enum.GetNames(typeof(Handshake)))
            {
                cmbobxHandshake.Items.Add(value);
            }

            cmbobxCanGateway.Items.Add(calrenorGateway);
            cmbobxCanGateway.Items.Add(ixxatgateway);
            cmbobxCanGateway.Items.Add(portGateway);

            ifSearchDialog = new InterfaceSearchDialog();
            advConnSettings = new AdvancedConnectionSettings();
        }

        /// <summary>
        /// Used as the sort key in searchCOMDevices; a digit run beyond the Int32 range makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public Int32 PortNameToPortNumber(String portName)
        {
            // Takes the number at the end of the name: "COM12" gives 12, "/dev/ttyS3" gives 3, and
            // a name without one gives 0.
            return Convert.ToInt32("0" + Regex.Match(portName, @"\d*$").Value);
        }

        /// <summary>
        /// Calling the click handlers sets the panel colours, enables the matching group box and
        /// sets selectedConnType. If ConnType is none of the three, no panel is highlighted and
        /// selectedConnType keeps its default.
        /// </summary>
        private void ConnectionSettings_Load(object sender, EventArgs e)
        {
            // Show the current settings.
            if (connSettings.ConnType == (ConnectionType.Ethernet))
            {
                ethernet_Click(sender, e);
            }
            if (connSettings.ConnType == (ConnectionType.SerialPort))
            {
                serialPort_Click(sender, e);
            }
            if (connSettings.ConnType == (ConnectionType.UsbHid))
            {
                hid_Click(sender, e);
            }

            // Setting this index raises SelectedIndexChanged, which overwrites txtbxPort with a
            // default port, so the saved port must be written after this line, as the next lines
            // do.
            cmbobxCanGateway.SelectedIndex = Properties.Settings.Default.CanGateway;

            txtbxIpAdr.Text = connSettings.EthSettings.IpAdr.ToString();
            txtbxPort.Text = connSettings.EthSettings.Port.ToString();

            // Assigning Text on these drop-down lists selects the item whose text matches the
            // stored value.
            cmbobxSpBaudrate.Text = connSettings.SpSettings.Baudrate.ToString();
            cmbobxStopBits.Text = connSettings.SpSettings.StopBits.ToString();
            cmbobxParity.Text = connSettings.SpSettings.Parity.ToString();
            cmbobxHandshake.Text = connSettings.SpSettings.Handshake.ToString();

            // Must run after connSettings is available, because it preselects the stored serial
            // port name.
            searchCOMDevices();

            checkBoxListUnknownCalrenorDevices.Checked = connSettings.UsbSettings.ListUnknownUsbDevices;
            searchHIDDevices();

            cobxCanBaudrate.SelectedItem = connSettings.EthSettings.CanBaudrate;

            // Move the focus to the OK button.
            btnOk.Select();
        }

        private void ConnectionSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save connection settings to config file.
            if (DialogResult == DialogResult.OK)
            {
                // The controls of all three types are saved, not only those of the selected type.
                connSettings.ConnType = selectedConnType;
                EthernetSettings ethSets = connSettings.EthSettings;
                SerialPortSettings spSets = connSettings.SpSettings;
                UsbHidSettings usbSetting = connSettings.UsbSettings;
                Properties.Settings.Default.CanGateway = cmbobxCanGateway.SelectedIndex;
                // Only the gateway string held in ixxatgateway selects the Ixxat protocol; both
                // other entries use Horch.
                if (cmbobxCanGateway.Text == ixxatgateway)
                {
                    // IXXAT CAN@net/CAN B@sic 3 is used
                    ethSets.Protocol = CanOverEthernetProtocolType.Ixxat;
                }
                else
                {
                    // Velmeto Elektronik E2CAN or Port EtherCAN is used
                    ethSets.Protocol = CanOverEthernetProtocolType.Horch;
                }

                // Check validity of given IP adress. If wrong show error message and cancel this dialog.
                IPAddress ipAdr;
                // TryParse only validates; the address is kept as the typed text. Setting e.Cancel
                // keeps the dialog open after the error message.
                if (IPAddress.TryParse(txtbxIpAdr.Text, out ipAdr))
                {
                    ethSets.IpAdr = txtbxIpAdr.Text;
                }
                else
                {
                    MainForm.ShowError(strings.InvalidIpAdr);
                    e.Cancel = true;
                }

                Int32 port;
                if (Int32.TryParse(txtbxPort.Text, out port))
                {
                    ethSets.Port = port;
                }
                else
                {
                    MainForm.ShowError(strings.MissingPortNr);
                    e.Cancel = true;
                }
                ethSets.CanBaudrate = (int)cobxCanBaudrate.SelectedItem;

                spSets.SerialPortName = this.cmbobxSerialPort.Text;
                spSets.Baudrate = Convert.ToInt32(cmbobxSpBaudrate.Text);
                spSets.StopBits = (StopBits)Enum.Parse(typeof(StopBits), (String)cmbobxStopBits.SelectedItem);
                spSets.Parity = (Parity)Enum.Parse(typeof(Parity), (String)(cmbobxParity.SelectedItem));
                spSets.Handshake = (Handshake)Enum.Parse(typeof(Handshake), (String)(cmbobxHandshake.SelectedItem));

                // With no device selected, the previously stored path and device name are kept.
                if (cmbobxUsbPort.SelectedIndex != -1)
                {
                    HidDevice device = (HidDevice)cmbobxUsbPort.SelectedItem;
                    usbSetting.PortName = device.Path;
                    usbSetting.DeviceName = device.Name;
                }

                // The USB settings share the one CAN baudrate selection with the Ethernet
                // settings.
                usbSetting.CanBaudrate = (int)cobxCanBaudrate.SelectedItem;
                usbSetting.ListUnknownUsbDevices = checkBoxListUnknownCalrenorDevices.Checked;

                connSettings.EthSettings = ethSets;
                connSettings.SpSettings = spSets;
                connSettings.UsbSettings = usbSetting;

                connSettings.Save();
            }
        }

        /// <summary>
        /// Rebuilds the device list each call. The checkbox value is read only here, so toggling it
        /// takes effect on the next search.
        /// </summary>
        private void searchHIDDevices() {
            cmbobxUsbPort.Items.Clear();
            HidDevice[] hidDevices = CommUsbHid.FindCALRENORDevices(checkBoxListUnknownCalrenorDevices.Checked);
            cmbobxUsbPort.Items.AddRange(hidDevices);

            bool found = false;
            for (int i = 0; i < hidDevices.Length; i++)
            {
                // Reselects the device whose path equals the saved one; otherwise the first device
                // is chosen, or nothing when the list is empty.
                if (hidDevices[i].Path.Equals(connSettings.UsbSettings.PortName))
                {
                    cmbobxUsbPort.SelectedIndex = i;
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                if (cmbobxUsbPort.Items.Count > 0)
                {
                    cmbobxUsbPort.SelectedIndex = 0;
                }
                else
                {
                    cmbobxUsbPort.SelectedIndex = -1;
                }
            }
        }

        private void searchCOMDevices() {
            // Search all com ports in the system.
            String[] comDevices = SerialPort.GetPortNames();
            // Sorts by the trailing number, so "COM2" comes before "COM10" rather than after it as
            // a text sort would put it. Array.Sort is not stable, so names with equal numbers may
            // appear in any order.
            Array.Sort(comDevices, (a, b) => PortNameToPortNumber(a).CompareTo(PortNameToPortNumber(b)));
            this.cmbobxSerialPort.Items.Clear();
            this.cmbobxSerialPort.Items.AddRange(comDevices);
            // If the saved port name is not in the list, no index is set here.
            for (Int32 i = 0; i < this.cmbobxSerialPort.Items.Count; i++)
            {
                if (cmbobxSerialPort.Items[i].ToString() == connSettings.SpSettings.SerialPortName)
                {
                    cmbobxSerialPort.SelectedIndex = i;
                    break;
                }
            }
        }

        private void btnIpSearch_Click(object sender, EventArgs e)
        {
            if (ifSearchDialog.ShowDialog() == DialogResult.OK)
            {
                txtbxIpAdr.Text = ifSearchDialog.SelectedIpAdress;
            }
        }

        /// <summary>
        /// The hover handlers skip the selected panel so its selection colour is not replaced by
        /// the hover or base colour.
        /// </summary>
        private void ethernet_MouseLeave(object sender, EventArgs e)
        {
            if (selectedConnType != ConnectionType.Ethernet)
            {
                panEthernet.BackColor = panConnTypes.BackColor;
            }
        }

        private void ethernet_MouseMove(object sender, MouseEventArgs e)
        {
            if (selectedConnType != ConnectionType.Ethernet)
            {
                panEthernet.BackColor = connTypeMouseOverColor;
            }
        }

        private void serialPort_MouseLeave(object sender, EventArgs e)
        {
            if (selectedConnType != ConnectionType.SerialPort)
            {
                panSerialPort.BackColor = panConnTypes.BackColor;
            }
        }

        private void serialPort_MouseMove(object sender, MouseEventArgs e)
        {
            if (selectedConnType != ConnectionType.SerialPort)
            {
                panSerialPort.BackColor = connTypeMouseOverColor;
            }
        }

        private void usbHid_MouseLeave(object sender, EventArgs e)
        {
            if (selectedConnType != ConnectionType.UsbHid)
            {
                panUsbHid.BackColor = panConnTypes.BackColor;
            }
        }

        private void usbHid_MouseMove(object sender, MouseEventArgs e)
        {
            if (selectedConnType != ConnectionType.UsbHid)
            {
                panUsbHid.BackColor = connTypeMouseOverColor;
            }
        }

        /// <summary>
        /// Each click handler highlights exactly one panel, enables exactly one group box and
        /// records the type that FormClosing saves.
        /// </summary>
        private void ethernet_Click(object sender, EventArgs e)
        {
            panEthernet.BackColor = connTypeSelectedColor;
            panSerialPort.BackColor = panConnTypes.BackColor;
            panUsbHid.BackColor = panConnTypes.BackColor;

            grpbxEthernetSettings.Enabled = true;
            grpbxSerialPortSettings.Enabled = false;
            grpbxUsbHidSettings.Enabled = false;

            selectedConnType = ConnectionType.Ethernet;
        }

        private void serialPort_Click(object sender, EventArgs e)
        {
            panSerialPort.BackColor = connTypeSelectedColor;
            panEthernet.BackColor = panConnTypes.BackColor;
            panUsbHid.BackColor = panConnTypes.BackColor;

            grpbxEthernetSettings.Enabled = false;
            grpbxSerialPortSettings.Enabled = true;
            grpbxUsbHidSettings.Enabled = false;

            selectedConnType = ConnectionType.SerialPort;
        }

        private void hid_Click(object sender, EventArgs e)
        {
            panEthernet.BackColor = panConnTypes.BackColor;
            panSerialPort.BackColor = panConnTypes.BackColor;
            panUsbHid.BackColor = connTypeSelectedColor;

            grpbxEthernetSettings.Enabled = false;
            grpbxSerialPortSettings.Enabled = false;
            grpbxUsbHidSettings.Enabled = true;

            selectedConnType = ConnectionType.UsbHid;
        }

        private void btnAdvSettings_Click(object sender, EventArgs e)
        {
            advConnSettings.ShowDialog();
        }

        /// <summary>
        /// Any gateway change, including the one Load causes, replaces a typed port with that
        /// protocol's default port.
        /// </summary>
        private void cmbobxCanGateway_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbobxCanGateway.Text == ixxatgateway)
            {
                txtbxPort.Text = connSettings.DefaultIxxatPort.ToString();
            }
            else
            {
                txtbxPort.Text = connSettings.DefaultHorchPort.ToString();
            }
        }

        private void buttonSerialDefaults_Click(object sender, EventArgs e)
        {
            // Sets 115200 baud, one stop bit, no parity and no handshake through Text, which
            // selects the matching list entries.
            cmbobxSpBaudrate.Text = "115200";
            cmbobxStopBits.Text = StopBits.One.ToString();
            cmbobxParity.Text = Parity.None.ToString();
            cmbobxHandshake.Text = Handshake.None.ToString();
        }

        private Boolean usb_isCompositeDevice(String usbPath)
        {
            // Matches "&mi_" plus two lowercase letters or digits, so "...&mi_01#..." matches; the
            // match is case-sensitive, so "&MI_01" does not.
            Regex pattern = new Regex(@"&mi_([a-z0-9]{2})");
            return pattern.Match(usbPath).Success;
        }

        private Boolean usb_isFirstCompositeInterface(String usbPath)
        {
            // True only for interface 00; like the pattern above it is case-sensitive.
            Regex pattern = new Regex(@"&mi_00");
            return pattern.Match(usbPath).Success;
        }

        private void btnComSearch_Click(object sender, EventArgs e) {
            searchCOMDevices();
        }

        private void btnHidSearch_Click(object sender, EventArgs e) {
            searchHIDDevices();
        }

        /// <summary>
        /// Read-only pair of a ushort id and a display name, fixed at construction.
        /// </summary>
        private class UShortItem
        {
            private ushort id;
            private String name;

            public UShortItem(ushort id, String name)
            {
                this.id = id;
                this.name = name;
            }

            public String Name
            {
                get { return name; }
            }
            public ushort Id
            {
                get { return id; }
            }
        }
    }
}
