/*
 * Reads and writes drive parameters over CANopen SDO transfers and mirrors them in the panel's
 * Windows Forms controls. Every transfer targets canNode.NodeId with sdoTimeout, and the read and
 * write helpers report failures through errorProvider on the control involved. The readers convert
 * the raw int from SdoUl into text by data type or as 16.16 fixed point; the writers parse text,
 * then download it. enableDisableDriveMode uses the drive's mode bitmask and the chkSM boxes to
 * decide which mode radios and combo entries are offered. readMode then selects the active mode's
 * radio, tab caption and combo text. ui32ProductCode changes labels for product 3246 and blocks
 * row 4 of the control grid for 3244 and 3247.
 */
using System;
using System.Windows.Forms;
using VelbeFen.Communication;
using VelbeFen.CanPlugin;

namespace SybeLio
{
    #region Panel
	public partial class Panel : CanPluginBase
	{
        #region Panel
        /// <summary>
        /// InitializeComponent runs before any control property is set; the display name and image
        /// are set as plugin properties, and the label shows the executing assembly's four-part
        /// version.
        /// </summary>
        public Panel()
		{
			InitializeComponent();

			// set properties
			displayName = "CALRENOR Drive Setup Panel";
			displayImage = Resource.gear;

			labPluginVersion.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // One password dialog is created here and kept in a field for the panel's lifetime.
            passwordentry = new frmPassword();
        }
        #endregion    

        #region private Variables
        private byte[] segDataBuffer0 = new byte[40000];
        private byte[] segDataBuffer1 = new byte[40000];
        private byte[] segDataBuffer2 = new byte[40000];
        private byte[] segDataBuffer3 = new byte[40000];
        private int iEcoderIncrementsPerRevolution = 4096;
        private int iCurveSize = 20000;
        private int iPosition = 30000;
        private int iVelocitiy = 1000;
        private int iChange = -1;
        private int iDir = 1;
        private int iSollEncoderError = 1;
        private int iCycleValue = 1000;
        private string UnitAutotest = "mm";
        private int HallErrorCounter = -1;
        #endregion

        #region strTo
        /// <summary>
        /// Text starting with lowercase "0x" is parsed as hex, anything else as decimal with an
        /// optional sign: "0x10" gives 16, "-10" gives -10. Convert accepts the "0x" prefix in base
        /// 16, and "0xFFFFFFFF" becomes -1 through two's complement. "0X10" goes to the decimal
        /// branch and throws FormatException, and null text throws at StartsWith.
        /// </summary>
        private int strToInt(string temp)
        {
            if (temp.StartsWith("0x") == true)
            {
                return Convert.ToInt32(temp, 16);
            }
            else
            {
                return Convert.ToInt32(temp, 10);
            }
        }
        /// <summary>
        /// Uses the same prefix rule as strToInt but yields an unsigned value: "0xFFFFFFFF" gives
        /// 4294967295. Negative decimal text such as "-1" throws OverflowException.
        /// </summary>
        private uint strToUInt(string temp)
        {
            if (temp.StartsWith("0x") == true)
            {
                return Convert.ToUInt32(temp, 16);
            }
            else
            {
                return Convert.ToUInt32(temp, 10);
            }
        }
        #endregion

        #region enableDisableDriveMode
        /// <summary>
        /// Reads the supported-modes bitmask at 0x6502 and gives each mode one bit: 0x0001 pp,
        /// 0x0002 vl, 0x0004 pv, 0x0008 tq, 0x0020 hm, 0x0040 ip, 0x0080 csp, 0x0100 csv, 0x0200
        /// cst, 0x10000 ff. A mode is disabled when its bit is clear or its chkSM box is checked.
        /// For example, mask 0x0025 with no boxes checked enables pp, pv and hm and disables the
        /// rest. There is no catch here, so a CanOpenException from the read reaches the caller.
        /// </summary>
        private void enableDisableDriveMode()
        {
            int tempi32SM;
            tempi32SM = canOpen.SdoUl(canNode.NodeId, 0x6502, 0, sdoTimeout);
            // Items.Remove does nothing when the text is absent, so hiding a mode twice is
            // harmless; the Contains check before each Add keeps repeated calls from adding
            // duplicates.
            if ( (((tempi32SM & 0x0001) == 0) || (chkSM1.Checked == true)) ) 
            {
				rdbMode2.Enabled = false;
                comFCMode.Items.Remove("Position Mode (pp)");
            }
			else
			{
				rdbMode2.Enabled = true;
                if (comFCMode.Items.Contains("Position Mode (pp)") == false)
                {
                    comFCMode.Items.Add("Position Mode (pp)");
                }
            }

			if ((tempi32SM & 0x0002) == 0)
			{
				rdbMode3.Enabled = false;
			}
			else
			{
				rdbMode3.Enabled = true;
                if (comFCMode.Items.Contains("Speed Mode (vl)") == false)
                {
                    comFCMode.Items.Add("Speed Mode (vl)");
                }
            }

            if (((tempi32SM & 0x0004) == 0) || (chkSM3.Checked == true))
			{
				rdbMode4.Enabled = false;
                comFCMode.Items.Remove("Speed Mode (pv)");
            }
			else
			{
				rdbMode4.Enabled = true;
                if (comFCMode.Items.Contains("Speed Mode (pv)") == false)
                {
                    comFCMode.Items.Add("Speed Mode (pv)");
                }
            }

            if (((tempi32SM & 0x0008) == 0) || (chkSM4.Checked == true))
			{
				rdbMode5.Enabled = false;
                comFCMode.Items.Remove("Torque Mode (tq)");
            }
			else
			{
				rdbMode5.Enabled = true;
                if (comFCMode.Items.Contains("Torque Mode (tq)") == false)
                {
                    comFCMode.Items.Add("Torque Mode (tq)");
                }
            }

            if (((tempi32SM & 0x0020) == 0) || (chkSM6.Checked == true))
			{
				rdbMode6.Enabled = false;
                comFCMode.Items.Remove("Initialize (hm)");
            }
			else
			{
				rdbMode6.Enabled = true;
                if (comFCMode.Items.Contains("Initialize (hm)") == false)
                {
                    comFCMode.Items.Add("Initialize (hm)");
                }
            }

            if (((tempi32SM & 0x0040) == 0) || (chkSM7.Checked == true))
			{
				rdbMode7.Enabled = false;
                comFCMode.Items.Remove("Interpolated (ip)");
            }
			else
			{
				rdbMode7.Enabled = true;
                if (comFCMode.Items.Contains("Interpolated (ip)") == false)
                {
                    comFCMode.Items.Add("Interpolated (ip)");
                }
            }
            if (((tempi32SM & 0x0080) == 0) || (chkSM25.Checked == true))
            {
                rdbMode8.Enabled = false;
                comFCMode.Items.Remove("Cyc Sync Pos (csp)");
            }
            else
            {
                rdbMode8.Enabled = true;
                if (comFCMode.Items.Contains("Cyc Sync Pos (csp)") == false)
                {
                    comFCMode.Items.Add("Cyc Sync Pos (csp)");
                }
            }
            if (((tempi32SM & 0x0100) == 0) || (chkSM26.Checked == true))
            {
                rdbMode9.Enabled = false;
                comFCMode.Items.Remove("Cyc Sync Vel (csv)");
            }
            else
            {
                rdbMode9.Enabled = true;
                if (comFCMode.Items.Contains("Cyc Sync Vel (csv)") == false)
                {
                    comFCMode.Items.Add("Cyc Sync Vel (csv)");
                }
            }
            if (((tempi32SM & 0x0200) == 0) || (chkSM27.Checked == true))
            {
                rdbMode10.Enabled = false;
                comFCMode.Items.Remove("Cyc Sync Tor (cst)");
            }
            else
            {
                rdbMode10.Enabled = true;
                if (comFCMode.Items.Contains("Cyc Sync Tor (cst)") == false)
                {
                    comFCMode.Items.Add("Cyc Sync Tor (cst)");
                }
            }
            if (((tempi32SM & 0x10000) == 0) || (chkSM8.Checked == true))
			{
				rdbMode1.Enabled = false;
                comFCMode.Items.Remove("Force Feedback (ff)");
            }
			else
			{
				rdbMode1.Enabled = true;
                // Product 3246 lists this mode as "Fenvitec Mode (hb)" instead of "Force Feedback
                // (ff)". The hide branch above removes only the "Force Feedback (ff)" text.
                if (ui32ProductCode == 3246)
                {
                    if (comFCMode.Items.Contains("Fenvitec Mode (hb)") == false)
                    {
                        comFCMode.Items.Add("Fenvitec Mode (hb)");
                    }
                } 
                else
                {
                    if (comFCMode.Items.Contains("Force Feedback (ff)") == false)
                    {
                        comFCMode.Items.Add("Force Feedback (ff)");
                    }
                }
            }
        }
        #endregion

        #region Initialize
        public override void Initialize()
        {
        }
        #endregion

        #region read integer controls
        /// <summary>
        /// Reads one entry and reinterprets the int from SdoUl by Type. UINT prints it unchanged.
        /// INT keeps the low 16 bits as signed, so 0xFFFF shows -1. USINT keeps the low 16 bits as
        /// unsigned, so 0x1FFFF shows 65535. UDINT shows -1 as 4294967295. A Type outside these
        /// cases leaves the text unchanged but still clears the error.
        /// </summary>
        private void readTebIntData(int iIndex, int iSubindex, TextBox sender, int Type)
        {
            int tempi32Data = 0;

            try
            {
                switch (Type)
                {
                    case (int)Data.UINT:
                        sender.Text = canOpen.SdoUl(canNode.NodeId, iIndex, iSubindex, sdoTimeout).ToString("D");
                        break;
                    case (int)Data.INT:
                        sender.Text = ((Int16)canOpen.SdoUl(canNode.NodeId, iIndex, iSubindex, sdoTimeout)).ToString("D");
                        break;
                    case (int)Data.USINT:
                        sender.Text = ((UInt16)canOpen.SdoUl(canNode.NodeId, iIndex, iSubindex, sdoTimeout)).ToString("D");
                        break;
                    case (int)Data.UDINT:
                        sender.Text = ((UInt32)canOpen.SdoUl(canNode.NodeId, iIndex, iSubindex, sdoTimeout)).ToString("D");
                        break;
                    case (int)Data.SINT:
                        tempi32Data = canOpen.SdoUl(canNode.NodeId, iIndex, iSubindex, sdoTimeout);
                        // Turns an 8-bit two's-complement value into a signed one: 200 becomes 200
                        // - 256 = -56, while 127 stays 127.
                        if (tempi32Data > 127)
                        {
                            tempi32Data -= 256;
                        }
                        sender.Text = tempi32Data.ToString("D");
                        break;
                }
                errorProvider.SetError(sender, "");
            }
            catch (CanOpenException f)
            {
                sender.Text = "";
                errorProvider.SetError(sender, f.Message);
            }
        }
        #endregion

        #region read float controls
        /// <summary>
        /// Decodes a 16.16 fixed-point value. The upper 16 bits are the integer part and the lower
        /// 16 bits are divided by 65535. For example, 0x00018000 gives 1 + 32768/65535 ≈ 1.500008,
        /// shown as "1.5000", and 0x0001FFFF shows "2.0000".
        /// </summary>
        private void readTebFloatData(int iIndex, int iSubindex, TextBox sender)
        {
            UInt32 tempui32Data;
            float tempFloatData = 0;

            try
            {
                tempui32Data = (UInt32)canOpen.SdoUl(canNode.NodeId, iIndex, iSubindex, sdoTimeout);
                tempFloatData = ((float)(tempui32Data >> 16)) + (((float)(tempui32Data & 0x0000FFFF)) / 65535);
                sender.Text = tempFloatData.ToString("F4");
                errorProvider.SetError(sender, "");
            }
            catch (CanOpenException f)
            {
                sender.Text = "";
                errorProvider.SetError(sender, f.Message);
            }
        }
        /// <summary>
        /// Same decoding as readTebFloatData, but on the signed int. The shift sign-extends the
        /// integer part, and the fraction is still added as a positive amount. For example,
        /// 0xFFFF8000 gives -1 + 32768/65535, shown as "-0.5000".
        /// </summary>
        private void readTebFloatNegData(int iIndex, int iSubindex, TextBox sender)
        {
            int temp;
            float tempFloatData = 0;

            try
            {
                temp = canOpen.SdoUl(canNode.NodeId, iIndex, iSubindex, sdoTimeout);
                tempFloatData = ((float)(temp >> 16)) + (((float)(temp & 0x0000FFFF)) / 65535);
                sender.Text = tempFloatData.ToString("F4");
                errorProvider.SetError(sender, "");
            }
            catch (CanOpenException f)
            {
                sender.Text = "";
                errorProvider.SetError(sender, f.Message);
            }
        }
        #endregion

        #region write controls
        /// <summary>
        /// Passes the text through checkIq16Data with the bounds 32767 and -32767, then downloads
        /// the result as iSize bytes. Catching every Exception means conversion errors clear the
        /// box and show a message just as transfer errors do.
        /// </summary>
        private void writeTebIq16Data(int iIndex, int iSubindex, int iSize, TextBox sender)
        {
            try
            {
                int tempData = checkIq16Data(sender.Text, 32767, -32767);
                canOpen.SdoDl(canNode.NodeId, iIndex, iSubindex, iSize, tempData, sdoTimeout);
                errorProvider.SetError(sender, "");
            }
            catch (Exception f)
            {
                sender.Text = "";
                errorProvider.SetError(sender, f.Message);
            }
        }
        /// <summary>
        /// The parsed unsigned value is cast to int without a range check, so its bit pattern is
        /// kept for SdoDl: "4294967295" is sent as -1. Text that does not parse, or a failed
        /// download, blanks the box and sets the error.
        /// </summary>
        private void writeTebUInt32Data(int iIndex, int iSubindex, int iSize, TextBox sender)
        {
            try
            {
                canOpen.SdoDl(canNode.NodeId, iIndex, iSubindex, iSize, (int)this.strToUInt(sender.Text), sdoTimeout);
                errorProvider.SetError(sender, "");
            }
            catch (Exception f)
            {
                sender.Text = "";
                errorProvider.SetError(sender, f.Message);
            }
        }
        /// <summary>
        /// Parses with strToInt, so hex text such as "0xFFFFFFFF" is sent as -1 and decimal text
        /// may carry a sign. Any exception blanks the box and shows its message.
        /// </summary>
        private void writeTebInt32Data(int iIndex, int iSubindex, int iSize, TextBox sender)
        {
            try
            {
                canOpen.SdoDl(canNode.NodeId, iIndex, iSubindex, iSize, this.strToInt(sender.Text), sdoTimeout);
                errorProvider.SetError(sender, "");
            }
            catch (Exception f)
            {
                sender.Text = "";
                errorProvider.SetError(sender, f.Message);
            }
        }
        #endregion

        #region readMode
        /// <summary>
        /// The mode-1 radio label is set for product 3246 before the read, so it is correct even if
        /// the read fails.
        /// </summary>
        private void readMode()
        {
            if (ui32ProductCode == 3246)
            {
                rdbMode1.Text = "Fenvitec Mode (hb) (-1)";
            }

            try
            {
                // Reads the displayed mode at 0x6061 into the shared iDriveMode field; each value
                // then selects its radio, tab caption and combo text.
                iDriveMode = canOpen.SdoUl(canNode.NodeId, 0x6061, 0, sdoTimeout);

                if (iDriveMode == 1)
                {
                    rdbMode2.Checked = true;
                    this.tabPage2.Text = "Control Position (pp)";
                    comFCMode.Text = "Position Mode (pp)";
                }
                if (iDriveMode == 2)
                {
                    rdbMode3.Checked = true;
                    this.tabPage2.Text = "Control Speed (vl)";
                    comFCMode.Text = "Speed Mode (vl)";
                }
                if (iDriveMode == 3)
                {
                    rdbMode4.Checked = true;
                    this.tabPage2.Text = "Control Speed (pv)";
                    comFCMode.Text = "Speed Mode (pv)";
                }
                if (iDriveMode == 4)
                {
                    rdbMode5.Checked = true;
                    this.tabPage2.Text = "Control Torque (tq)";
                    comFCMode.Text = "Torque Mode (tq)";
                }
                if (iDriveMode == 6)
                {
                    rdbMode6.Checked = true;
                    this.tabPage2.Text = "Home Position (hm)";
                    comFCMode.Text = "Initialize (hm)";
                }
                if (iDriveMode == 7)
                {
                    rdbMode7.Checked = true;
                    this.tabPage2.Text = "External Master (ip)";
                    comFCMode.Text = "Interpolated (ip)";
                }
                if (iDriveMode == 8)
                {
                    rdbMode8.Checked = true;
                    this.tabPage2.Text = "CSP Mode (csp)";
                    comFCMode.Text = "Cyc Sync Pos (csp)";
                }
                if (iDriveMode == 9)
                {
                    rdbMode9.Checked = true;
                    this.tabPage2.Text = "CSV Mode (csv)";
                    comFCMode.Text = "Cyc Sync Vel (csv)";
                }
                if (iDriveMode == 10)
                {
                    rdbMode10.Checked = true;
                    this.tabPage2.Text = "CST Mode (cst)";
                    comFCMode.Text = "Cyc Sync Tor (cst)";
                }
                // 255 is the byte pattern of -1, which is why the captions show "(-1)". Values
                // with no branch, such as 0 or 5, change none of the three controls, but
                // setOpSpecificBits still runs.
                if (iDriveMode == 255)
                {
                    rdbMode1.Checked = true;
                    if (ui32ProductCode == 3246)
                    {
                        this.tabPage2.Text = "Fenvitec Mode (-1)";
                        comFCMode.Text = "Fenvitec Mode (hb)";
                    } else {
                        this.tabPage2.Text = "Force Feedback (-1)";
                        comFCMode.Text = "Force Feedback (ff)";
                    }
                }

                setOpSpecificBits();

                errorProvider.SetError(btnReadMode, "");
            }
            catch (CanOpenException f)
            {
                errorProvider.SetError(btnReadMode, f.Message);
            }
        }
        #endregion

        #region Setup for Control Mode
        /// <summary>
        /// Shows or hides seven label, text box and unit rows, one per array entry. The array needs
        /// at least seven elements or an IndexOutOfRangeException is thrown. For example, {true,
        /// false, false, false, false, false, false} shows row 1 only.
        /// </summary>
        private void setControlModeComponentsVisibility(bool[] bElemnt)
        {
            if (bElemnt[0] == true)
            {
                lab1ControlMode.Visible = true;
                teb1ControlMode.Visible = true;
                lab1UnitControl.Visible = true;
            }
            else
            {
                lab1ControlMode.Visible = false;
                teb1ControlMode.Visible = false;
                lab1UnitControl.Visible = false;
            }
            if (bElemnt[1] == true)
            {
                lab2ControlMode.Visible = true;
                teb2ControlMode.Visible = true;
                lab2UnitControl.Visible = true;
            }
            else
            {
                lab2ControlMode.Visible = false;
                teb2ControlMode.Visible = false;
                lab2UnitControl.Visible = false;
            }
            if (bElemnt[2] == true)
            {
                lab3ControlMode.Visible = true;
                teb3ControlMode.Visible = true;
                lab3UnitControl.Visible = true;
            }
            else
            {
                lab3ControlMode.Visible = false;
                teb3ControlMode.Visible = false;
                lab3UnitControl.Visible = false;
            }
            if (bElemnt[3] == true)
            {
                // For products 3244 and 3247 a true entry is ignored, so row 4 keeps whatever
                // visibility it already had instead of being shown. A false entry still hides it.
                if ((ui32ProductCode != 3244) && (ui32ProductCode != 3247))
                {                    
                    lab4ControlMode.Visible = true;
                    teb4ControlMode.Visible = true;
                    lab4UnitControl.Visible = true;
                }
            }
            else
            {
                lab4ControlMode.Visible = false;
                teb4ControlMode.Visible = false;
                lab4UnitControl.Visible = false;
            }
            if (bElemnt[4] == true)
            {
                lab5ControlMode.Visible = true;
                teb5ControlMode.Visible = true;
                lab5UnitControl.Visible = true;
            }
            else
            {
                lab5ControlMode.Visible = false;
                teb5ControlMode.Visible = false;
                lab5UnitControl.Visible = false;
            }
            if (bElemnt[5] == true)
            {
                lab6ControlMode.Visible = true;
                teb6ControlMode.Visible = true;
                lab6UnitControl.Visible = true;
            }
            else
            {
                lab6ControlMode.Visible = false;
                teb6ControlMode.Visible = false;
                lab6UnitControl.Visible = false;
            }
            if (bElemnt[6] == true)
            {
                lab7ControlMode.Visible = true;
                teb7ControlMode.Visible = true;
                lab7UnitControl.Visible = true;
            }
            else
            {
                lab7ControlMode.Visible = false;
                teb7ControlMode.Visible = false;
                lab7UnitControl.Visible = false;
            }
        }
        #endregion
    }
    #endregion    
}
