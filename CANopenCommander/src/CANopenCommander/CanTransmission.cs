/*
 * Form with three tabs that send traffic through the CANopen object of an assigned Connection: raw
 * CAN frames, SDO upload and download of one object entry, and NMT commands. The Connection
 * property must be set before any button is clicked, because every handler reads
 * connection.CanOpen and treats a null CanOpen as not connected. Each handler parses its inputs
 * from the controls, calls the matching CanOpen method, and reports problems through
 * MainForm.ShowError. The byte-field arrays built in the constructor let the length handler and
 * the send handler address the eight data boxes by position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CANopenCommander
{
    public partial class CanTransmission : Form
    {
        private Connection connection;
        /// <summary>
        /// Index-aligned with canDataLabels: entry i is the text box for data byte i, so
        /// byteFieldEnable and btnSendCan can loop by byte number.
        /// </summary>
        private TextBox[] canDataBytes;
        private Label[] canDataLabels;

        public CanTransmission()
        {
            InitializeComponent();

            canDataBytes = new TextBox[8];
            canDataBytes[0] = txtbxByte0;
            canDataBytes[1] = txtbxByte1;
            canDataBytes[2] = txtbxByte2;
            canDataBytes[3] = txtbxByte3;
            canDataBytes[4] = txtbxByte4;
            canDataBytes[5] = txtbxByte5;
            canDataBytes[6] = txtbxByte6;
            canDataBytes[7] = txtbxByte7;

            canDataLabels = new Label[8];
            canDataLabels[0] = labByte0;
            canDataLabels[1] = labByte1;
            canDataLabels[2] = labByte2;
            canDataLabels[3] = labByte3;
            canDataLabels[4] = labByte4;
            canDataLabels[5] = labByte5;
            canDataLabels[6] = labByte6;
            canDataLabels[7] = labByte7;

            // Preselects "1" of the items 1, 2 and 4, so btnSdoDl always finds a parsable size in
            // cmbobxSize.Text.
            cmbobxSize.SelectedIndex = 0;
        }

        public Connection Connection
        {
            get { return this.connection; }
            set { this.connection = value; }
        }

        /// <summary>
        /// The outer try catches parse failures and shows InvalidInputs. The inner try catches
        /// failures of the transfer itself and shows that exception's message instead. The node id
        /// comes from a spinner limited to 1–127.
        /// </summary>
        private void btnSdoUl_Click(object sender, EventArgs e)
        {
            if (connection.CanOpen != null)
            {
                int nodeid = 0;
                int index = 0;
                int subindex = 0;

                try
                {
                    nodeid = Convert.ToInt32(numNodeId.Value);
                    index = CustomConvert.StrToInt(txtbxIndex.Text);
                    subindex = CustomConvert.StrToInt(txtbxSubindex.Text);

                    try
                    {
                        int val = connection.CanOpen.SdoUl(nodeid, index, subindex, Properties.Settings.Default.CanTimeout);
                        // Shown as uppercase hex with a prefix, e.g. an uploaded 255 becomes
                        // "0xFF", which the index and value boxes also accept as input through
                        // StrToInt.
                        txtbxValue.Text = "0x" + val.ToString("X");
                    }
                    catch (Exception ex)
                    {
                        MainForm.ShowError(ex.Message);
                    }
                }
                catch (Exception)
                {
                    MainForm.ShowError(strings.InvalidInputs);
                }
            }
            else
            {
                MainForm.ShowError(strings.NotConnected);
            }
        }

        /// <summary>
        /// Parses the same fields as upload plus size and value, then sends them with the
        /// configured timeout. Input errors and transfer errors are reported separately, as in
        /// btnSdoUl_Click.
        /// </summary>
        private void btnSdoDl_Click(object sender, EventArgs e)
        {
            if (connection.CanOpen != null)
            {
                int nodeid = 0;
                int index = 0;
                int subindex = 0;
                int size = 0;
                int value = 0;

                try
                {
                    nodeid = Convert.ToInt32(numNodeId.Value);
                    index = CustomConvert.StrToInt(txtbxIndex.Text);
                    subindex = CustomConvert.StrToInt(txtbxSubindex.Text);
                    size = Convert.ToInt32(cmbobxSize.Text);
                    value = CustomConvert.StrToInt(txtbxValue.Text);

                    try
                    {
                        connection.CanOpen.SdoDl(nodeid, index, subindex, size, value, Properties.Settings.Default.CanTimeout);
                    }
                    catch (Exception ex)
                    {
                        MainForm.ShowError(ex.Message);
                    }
                }
                catch (Exception)
                {
                    MainForm.ShowError(strings.InvalidInputs);
                }
            }
            else
            {
                MainForm.ShowError(strings.NotConnected);
            }
        }

        /// <summary>
        /// Greys out or restores one data byte box and its label. Disabling also clears the text,
        /// so a byte beyond the frame length never keeps a stale value.
        /// </summary>
        private void byteFieldEnable(int byteIndex, bool enable)
        {
            if (enable)
            {
                canDataBytes[byteIndex].BackColor = SystemColors.Window;
            }
            else
            {
                canDataBytes[byteIndex].BackColor = SystemColors.ButtonFace;
                canDataBytes[byteIndex].Text = "";
            }
            canDataBytes[byteIndex].Enabled = enable;
            canDataLabels[byteIndex].Enabled = enable;
        }

        private void btnSendCan_Click(object sender, EventArgs e)
        {
            if (connection.CanOpen != null)
            {
                try
                {
                    // Only the first length boxes are read. With length 3, boxes 0–2 are parsed
                    // and 3–7 are ignored even if they hold text.
                    int cobid = CustomConvert.StrToInt(txtbxCobId.Text);
                    int length = Convert.ToInt32(numLength.Value);
                    byte[] data = new byte[length];
                    for (int i = 0; i < length; i++)
                    {
                        data[i] = (byte)CustomConvert.StrToInt(canDataBytes[i].Text);
                    }

                    connection.CanOpen.SendCan(cobid, data, length);
                }
                catch (Exception)
                {
                    MainForm.ShowError(strings.InvalidInputs);
                }
            }
            else
            {
                MainForm.ShowError(strings.NotConnected);
            }
        }

        /// <summary>
        /// Box i is enabled exactly when the length is greater than i. Box 0 is never touched
        /// because the spinner's minimum is 1. For example, length 3 enables boxes 1 and 2 and
        /// disables and clears boxes 3–7.
        /// </summary>
        private void numLength_ValueChanged(object sender, EventArgs e)
        {
            if (numLength.Value > 1)
            {
                byteFieldEnable(1, true);
            }
            else
            {
                byteFieldEnable(1, false);
            }

            if (numLength.Value > 2)
            {
                byteFieldEnable(2, true);
            }
            else
            {
                byteFieldEnable(2, false);
            }

            if (numLength.Value > 3)
            {
                byteFieldEnable(3, true);
            }
            else
            {
                byteFieldEnable(3, false);
            }

            if (numLength.Value > 4)
            {
                byteFieldEnable(4, true);
            }
            else
            {
                byteFieldEnable(4, false);
            }

            if (numLength.Value > 5)
            {
                byteFieldEnable(5, true);
            }
            else
            {
                byteFieldEnable(5, false);
            }

            if (numLength.Value > 6)
            {
                byteFieldEnable(6, true);
            }
            else
            {
                byteFieldEnable(6, false);
            }

            if (numLength.Value > 7)
            {
                byteFieldEnable(7, true);
            }
            else
            {
                byteFieldEnable(7, false);
            }
        }

        /// <summary>
        /// Shared by all five NMT buttons: each button's Tag holds its command code as text (1, 2,
        /// 128, 129 or 130). That code is converted to a byte and cast to NmtCommands. The node id
        /// spinner allows 0–127.
        /// </summary>
        private void nmtCommand_Click(object sender, EventArgs e)
        {
            if (connection.CanOpen != null)
            {
                byte nmtCommand = (byte)Convert.ToInt32(((Button)sender).Tag);

                connection.CanOpen.SendNmt((int)numNmtNodeId.Value, (VelbeFen.Communication.NmtCommands)nmtCommand);
            }
            else
            {
                MainForm.ShowError(strings.NotConnected);
            }
        }
    }
}
