/*
 * Event handlers of a WinForms panel that move settings between its controls and a CANopen node,
 * reading with canOpen.SdoUl and writing with canOpen.SdoDl, always at canNode.NodeId with the
 * shared sdoTimeout. Security bits round-trip through a plain-text .sec file: saving writes one
 * BitN:value line per checkbox, and loading parses those lines back into the same checkboxes and
 * then runs btnWriteSafeOperation_Click. Combo box and radio button selections decide which object
 * index a read or write addresses, so the selection must be set before the matching read or write
 * button is used. Handlers report a failure as error text on a control through errorProvider and
 * clear that text after success.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using VelbeFen.Communication;
using VelbeFen.CanPlugin;

namespace SybeLio
{
    public partial class Panel : CanPluginBase
    {
        #region --> load security settings from file

        /// <summary>
        /// Reads the whole chosen file, splits it on '\r' and passes the pieces to
        /// getSecurityDataChk once per checkbox, chkSM0 to chkSM21, each with the key for its bit.
        /// Any exception from opening, reading or parsing is caught and shown on the load button.
        /// Checkboxes handled before the failing step keep their new state, and those after it are
        /// left unchanged.
        /// </summary>
        private void btnLoadSafetyModule_Click(object sender, EventArgs e)
        {
            int iCount = 0;
            string[] safetyData;
            string sReadData;
            StreamReader reader;

            // Filter and FileName are set on each click, so the dialog opens showing .sec files
            // first.
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Filter = "security files (*.sec)|*.sec|All files (*.*)|*.*";
            openFileDialog1.FileName = "*.sec";
            openFileDialog1.ShowDialog();
            try
            {
                reader = new StreamReader(openFileDialog1.FileName);
                sReadData = reader.ReadToEnd();
                reader.Dispose();
                // btnSaveSecurity_Click ends every line with \r\n, so splitting on '\r' leaves
                // each line after the first starting with '\n'. That is why every key below begins
                // with "\n". For example "Head\r\n\r\nBit0:1//reserved\r\n" splits into "Head",
                // "\n", "\nBit0:1//reserved" and "\n".
                safetyData = sReadData.Split('\r');
                // GetLength(0) of a one-dimensional array is the same as its Length.
                iCount = safetyData.GetLength(0);
                // The key number always matches the checkbox suffix, so chkSM7 is paired with
                // "\nBit7".
                getSecurityDataChk(chkSM0, safetyData, "\nBit0", iCount);
                getSecurityDataChk(chkSM1, safetyData, "\nBit1", iCount);
                getSecurityDataChk(chkSM2, safetyData, "\nBit2", iCount);
                getSecurityDataChk(chkSM3, safetyData, "\nBit3", iCount);
                getSecurityDataChk(chkSM4, safetyData, "\nBit4", iCount);
                getSecurityDataChk(chkSM5, safetyData, "\nBit5", iCount);

                getSecurityDataChk(chkSM6, safetyData, "\nBit6", iCount);
                getSecurityDataChk(chkSM7, safetyData, "\nBit7", iCount);
                getSecurityDataChk(chkSM8, safetyData, "\nBit8", iCount);
                getSecurityDataChk(chkSM9, safetyData, "\nBit9", iCount);

                getSecurityDataChk(chkSM10, safetyData, "\nBit10", iCount);
                getSecurityDataChk(chkSM11, safetyData, "\nBit11", iCount);
                getSecurityDataChk(chkSM12, safetyData, "\nBit12", iCount);
                getSecurityDataChk(chkSM13, safetyData, "\nBit13", iCount);

                getSecurityDataChk(chkSM14, safetyData, "\nBit14", iCount);
                getSecurityDataChk(chkSM15, safetyData, "\nBit15", iCount);
                getSecurityDataChk(chkSM16, safetyData, "\nBit16", iCount);
                getSecurityDataChk(chkSM17, safetyData, "\nBit17", iCount);


                getSecurityDataChk(chkSM18, safetyData, "\nBit18", iCount);
                getSecurityDataChk(chkSM19, safetyData, "\nBit19", iCount);

                getSecurityDataChk(chkSM20, safetyData, "\nBit20", iCount);
                getSecurityDataChk(chkSM21, safetyData, "\nBit21", iCount);
                // Loading a file runs the same step as pressing the safe-operation write button,
                // with the same sender and arguments. An exception escaping that handler is
                // reported here, on the load button.
                this.btnWriteSafeOperation_Click(sender, e);
                errorProvider.SetError(btnLoadSafetyModule, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnLoadSafetyModule, ex.Message);
            }

        }
        #endregion

        #region --> write security settings to file

        /// <summary>
        /// Maps a checkbox to the single character stored after "BitN:" in a .sec file: "1" when
        /// checked and "0" otherwise.
        /// </summary>
        private string getCheckBoxData(CheckBox chkCheckBox)
        {
            if (chkCheckBox.Checked == true)
                return "1";
            else
                return "0";
        }
        /// <summary>
        /// Builds the whole .sec text in memory first and writes it only when the user confirms the
        /// save dialog. The text is a header line and a blank line, then one BitN:V line with a //
        /// note per bit, then a closing blank line.
        /// </summary>
        private void btnSaveSecurity_Click(object sender, EventArgs e)
        {
            // Bit numbers and checkbox suffixes match one to one from 0 to 21. Changing a line's
            // prefix or its \r\n ending breaks the matching key in btnLoadSafetyModule_Click.
            string sReadData =
                "Security Settings Module 3002h\r\n" +
                "\r\n" +
                "Bit0:"+getCheckBoxData(chkSM0)+"//reserved\r\n" +
                "Bit1:" + getCheckBoxData(chkSM1)+"//PP Mode Disabled\r\n"+
                "Bit2:" +getCheckBoxData(chkSM2)+ "//reserved\r\n" +
                "Bit3:"+ getCheckBoxData(chkSM3)+"//PV Mode Disabled\r\n"+
                "Bit4:"+getCheckBoxData(chkSM4)+"//TQ Mode Disabled\r\n"+
                "Bit5:"+getCheckBoxData(chkSM5)+"//reserved\r\n" +
               "Bit6:"+getCheckBoxData(chkSM6)+"//HM Mode Disabled\r\n"+
                "Bit7:" + getCheckBoxData(chkSM7)+"//IP Mode Disabled\r\n" +
                "Bit8:" + getCheckBoxData(chkSM8)+"//FF Mode Disabled\r\n"+
                "Bit9:"+getCheckBoxData(chkSM9)+"//FF Ramps Disabled\r\n"+
                "Bit10:"+getCheckBoxData(chkSM10)+"//Default Values Disabled\r\n"+
                "Bit11:" +getCheckBoxData(chkSM11)+"//Motor Setup Disabled\r\n"+
                "Bit12:" +getCheckBoxData(chkSM12)+"//Limits Disabled\r\n"+
                "Bit13:"+getCheckBoxData(chkSM13)+"//Input Mapping Disabled\r\n"+
                "Bit14:" + getCheckBoxData(chkSM14)+"//Factor Group Disabled\r\n"+
                "Bit15:"+getCheckBoxData(chkSM15)+"//Option Code Disabled\r\n"+
                "Bit16:"+getCheckBoxData(chkSM16)+"//In Deb. Time Disabled\r\n"+
                "Bit17:" + getCheckBoxData(chkSM17)+"//Analog Settings Disabled\r\n" +
               "Bit18:"+getCheckBoxData(chkSM18)+"//Chopper Settings Disabled\r\n"+
               "Bit19:"+getCheckBoxData(chkSM19)+"//FF Mode Safe Operation\r\n"+
                "Bit20:"+getCheckBoxData(chkSM20)+"//Access to EEProm Disabled\r\n"+
                "Bit21:"+getCheckBoxData(chkSM21)+"//Cam Controller Disabled\r\n"+
                "\r\n";
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Filter = "security files (*.sec)|*.sec|All files (*.*)|*.*";
            saveFileDialog1.FileName = "*.sec";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter writer;

                // A StreamWriter given a path creates or overwrites that file. Dispose flushes the
                // buffered text, so it must come after Write.
                writer = new StreamWriter(saveFileDialog1.FileName);
                writer.Write(sReadData);
                writer.Dispose();

            }
        }
        #endregion

        #region --> write cam controller settings

        /// <summary>
        /// Each combo entry maps to one object index, 0x2014 + SelectedIndex + 1, so the first
        /// entry reads 0x2015 and the third reads 0x2017. Subindex 1 fills the on position,
        /// subindex 2 the off position, and subindex 3 sets chkCamState. Only CanOpenException is
        /// caught.
        /// </summary>
        private void comCamController_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                tebOnPosition.Text = canOpen.SdoUl(canNode.NodeId, 0x2014 + comCamController.SelectedIndex + 1, 1, sdoTimeout).ToString();
                tebOffPosition.Text = canOpen.SdoUl(canNode.NodeId, 0x2014 + comCamController.SelectedIndex + 1, 2, sdoTimeout).ToString();
                // Any value above zero checks the box, and zero or a negative value clears it.
                if (canOpen.SdoUl(canNode.NodeId, 0x2014 + comCamController.SelectedIndex + 1, 3, sdoTimeout) > 0)
                {
                    chkCamState.Checked = true;
                }
                else
                {
                    chkCamState.Checked = false;
                }
                errorProvider.SetError(comCamController, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(comCamController, ex.Message);
            }
        }

        /// <summary>
        /// Writes only subindexes 1 and 2 of the selected entry's index, taking each value from its
        /// text box through strToInt. chkCamState is shown by the read but is not written here. The
        /// on position is sent before the off position, so if the second write fails, the first has
        /// already changed the node.
        /// </summary>
        private void btnWriteCamController_Click(object sender, EventArgs e)
        {
            try
            {
                canOpen.SdoDl(canNode.NodeId, 0x2014 + comCamController.SelectedIndex + 1, 0x01, 0x04, strToInt(tebOnPosition.Text), sdoTimeout);
                canOpen.SdoDl(canNode.NodeId, 0x2014 + comCamController.SelectedIndex + 1, 0x02, 0x04, strToInt(tebOffPosition.Text), sdoTimeout);
                errorProvider.SetError(btnWriteCamController, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnWriteCamController, ex.Message);
            }

        }

        /// <summary>
        /// Re-reading reuses the selection handler, so it reads whichever entry the combo box
        /// currently shows.
        /// </summary>
        private void btnReadCamContorller_Click(object sender, EventArgs e)
        {
            comCamController_SelectedIndexChanged(sender, e);
        }


        /// <summary>
        /// Captures the chart control tchDemo1 at its current size into a bitmap and saves it to
        /// the chosen path. Errors appear on the save button.
        /// </summary>
        private void btnSaveData_Click(object sender, EventArgs e)
        {
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Filter = "graphics (*.bmp)|*.bmp|All files (*.*)|*.*";
            saveFileDialog1.FileName = "*.bmp";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Bitmap bmp;
                // The bitmap has the control's size, so the capture rectangle below covers it
                // exactly.
                bmp = new Bitmap(tchDemo1.Width, tchDemo1.Height);

                // Buffering is turned off for the capture and turned back on afterwards, also
                // when Save throws.
                try
                {
                tchDemo1.Graphics3D.UseBuffer = false;
                tchDemo1.DrawToBitmap(bmp, new Rectangle(0, 0, tchDemo1.Width, tchDemo1.Height));
                bmp.Save(saveFileDialog1.FileName);
                errorProvider.SetError(btnSaveData, "");
                }
                catch (Exception ex)
                {
                    errorProvider.SetError(btnSaveData, ex.Message);
                }
                finally
                {
                tchDemo1.Graphics3D.UseBuffer = true;
                }
            }
        }
        #endregion

        #region --> clear monitor curves
        /// <summary>
        /// Empties all four line series and resets iMonitorCounter in the same call, so the curves
        /// and the counter restart together.
        /// </summary>
        public void clearMonitor()
        {
            fastLine1.Clear();
            fastLine2.Clear();
            fastLine3.Clear();
            fastLine4.Clear();
            iMonitorCounter = 0;
        }
        #endregion
        /// <summary>
        /// This button only clears the monitor curves and the counter.
        /// </summary>
        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            clearMonitor();
        }
        #region --> motor type setting
        /// <summary>
        /// Writes the value 3 to object 0x6402 subindex 0, then calls readMotorType even when the
        /// write failed. The displayed type therefore follows what the node holds, not what was
        /// clicked.
        /// </summary>
        private void rdbMotorT2_Click(object sender, EventArgs e)
        {
            try
            {
                canOpen.SdoDl(canNode.NodeId, 0x6402, 0x00, 0x02, 3, sdoTimeout);
                errorProvider.SetError(rdbMotorT2, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(rdbMotorT2, ex.Message);
            }
            readMotorType();
        }

        /// <summary>
        /// Same sequence as the T2 handler, writing the value 7 instead of 3.
        /// </summary>
        private void rdbMotorT1_Click(object sender, EventArgs e)
        {
            try
            {
                canOpen.SdoDl(canNode.NodeId, 0x6402, 0x00, 0x02, 7, sdoTimeout);
                errorProvider.SetError(rdbMotorT2, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(rdbMotorT2, ex.Message);
            }
            readMotorType();
        }

        #endregion

        #region --> Cam Controller cycle data

        /// <summary>
        /// Writes teb1Curve to object 0x2128 subindex 2 and teb2Curve to subindex 3, in that order.
        /// Every exception type is caught here, not only CanOpenException, so any failure in
        /// writeTebInt32Data is shown on the button.
        /// </summary>
        private void btnWriteCycleData_Click(object sender, EventArgs e)
        {
            try
            {
                writeTebInt32Data(0x2128, 2, 2, teb1Curve);
                writeTebInt32Data(0x2128, 3, 2, teb2Curve);
                errorProvider.SetError(btnWriteCycleData, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnWriteCycleData, ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Reads the sync state for the selected mark. Entry 6 takes its mode from bits 2 and 3 of
        /// 0x2130 subindex 1. Entries 0 to 5 read a per-mark object, 0x2120 + SelectedIndex or
        /// 0x212A for entry 5, whose subindex 9 picks the radio button and subindex 10 gives the
        /// sync position. Every entry then reads the three counters from 0x2130.
        /// </summary>
        private void comSyncMark_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iData = 0;
            int iIndex = 0;
            try
            {
                labSyncIst.Text = "Sync Ist: "+canOpen.SdoUl(canNode.NodeId, 0x2129, 0, sdoTimeout).ToString();
                // For entry 6 the correction box is unchecked and disabled; the else branch
                // enables it again when another entry is chosen.
                if (comSyncMark.SelectedIndex == 6)
                {
                    chkCorrOn.Checked = false;
                    chkCorrOn.Enabled = false;
                    iData = canOpen.SdoUl(canNode.NodeId, 0x2130, 1, sdoTimeout);
                    if ((iData & 0x0001) == 1)
                    {
                        chkSyncOn.Checked = true;
                    }
                    else
                    {
                        chkSyncOn.Checked = false;
                    }

                    // Bits 2 and 3 encode the mode: 0x0C means P4, 0x04 alone P2, 0x08 alone P3,
                    // and neither P1. The 0x0C test must come first. With iData = 0x0D both 0x04
                    // and 0x08 are set, and testing 0x04 first would select P2 instead of P4.
                    if ((iData & 0x0C) == 0x0C)
                    {
                        rdbSyncP4.Checked = true;
                    }
                    else if ((iData & 0x04) == 0x04)
                    {
                        rdbSyncP2.Checked = true;
                    }
                    else if ((iData & 0x08) == 0x08)
                    {
                        rdbSyncP3.Checked = true;
                    }
                    else
                    {
                        rdbSyncP1.Checked = true;
                    }


                }
                else
                {
                    chkCorrOn.Enabled = true;
                    if (comSyncMark.SelectedIndex == 5)
                    {
                        iIndex = 0x212A;
                    }
                    else
                    {
                        // For example SelectedIndex 3 addresses 0x2123, while entry 5 uses 0x212A
                        // instead of 0x2125.
                        iIndex = 0x2120 + comSyncMark.SelectedIndex;
                    }
                    iData = canOpen.SdoUl(canNode.NodeId, iIndex, 9, sdoTimeout);
                    tebSynPos.Text = canOpen.SdoUl(canNode.NodeId, iIndex, 10, sdoTimeout).ToString();
                    // tebMaxMark comes from the shared 0x2130 subindex 2, whichever mark is
                    // selected.
                    tebMaxMark.Text = canOpen.SdoUl(canNode.NodeId, 0x2130, 2, sdoTimeout).ToString();
                    // Subindex 9 holds 0 to 3 for P1 to P4. Any other value leaves the radio
                    // buttons as they were.
                    if (iData == 0)
                        rdbSyncP1.Checked = true;
                    if (iData == 1)
                        rdbSyncP2.Checked = true;
                    if (iData == 2)
                        rdbSyncP3.Checked = true;
                    if (iData == 3)
                        rdbSyncP4.Checked = true;
                    // Bit 0 of 0x2130 subindex 1 drives the sync box and bit 1 drives the
                    // correction box, the same layout btnWriteSync_Click builds.
                    iData = canOpen.SdoUl(canNode.NodeId, 0x2130, 1, sdoTimeout);
                    if ((iData & 0x0001) == 1)
                    {
                        chkSyncOn.Checked = true;
                    }
                    else
                    {
                        chkSyncOn.Checked = false;
                    }
                    if ((iData & 0x0002) == 0x0002)
                    {
                        chkCorrOn.Checked = true;
                    }
                    else
                    {
                        chkCorrOn.Checked = false;
                    }

                    // Each mark owns two subindexes of 0x2131: SelectedIndex * 2 + 1 for window
                    // open and SelectedIndex * 2 + 2 for window close. Entry 2 reads subindexes 5
                    // and 6, and entry 5 reads 11 and 12.
                    iData = canOpen.SdoUl(canNode.NodeId, 0x2131, comSyncMark.SelectedIndex * 2 + 1, sdoTimeout);
                    labWinOpen.Text = "Window Open: "+ iData.ToString();
                    iData = canOpen.SdoUl(canNode.NodeId, 0x2131, comSyncMark.SelectedIndex * 2 + 2, sdoTimeout);
                    labWindowClose.Text = "Window Close: " + iData.ToString();
                }
                    // Counter
                    iData = canOpen.SdoUl(canNode.NodeId, 0x2130, 5, sdoTimeout);
                    // The error, OK and lost counters come from 0x2130 subindexes 5, 3 and 4. They
                    // are shown for every entry, including 6.
                    labSyncErrorCounter.Text = "Sync Error Counter: " + iData.ToString();
                    iData = canOpen.SdoUl(canNode.NodeId, 0x2130, 3, sdoTimeout);
                    labSyncOk.Text = "Sync OK Counter: " + iData.ToString();
                    iData = canOpen.SdoUl(canNode.NodeId, 0x2130, 4, sdoTimeout);
                    labSyncLost.Text = "Sync Lost Counter: " + iData.ToString();
                    errorProvider.SetError(comSyncMark, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(comSyncMark, ex.Message);
            }
        }

        private void btnReadSync_Click(object sender, EventArgs e)
        {
            comSyncMark_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Builds the 0x2130 subindex 1 word from the controls and writes it last, after
        /// tebMaxMark. Bit 0 is sync on, bit 1 is correction (entries 0 to 5 only), and bits 2 and
        /// 3 hold the mode as comSyncMark_SelectedIndexChanged reads it back. Example: sync on,
        /// correction on and P3 give 1 | 2 | 0x08 = 0x0B.
        /// </summary>
        private void btnWriteSync_Click(object sender, EventArgs e)
        {
            int iData = 0;
            int iIndex=0;
            try
            {
                if (comSyncMark.SelectedIndex == 6)
                {
                    if (chkSyncOn.Checked == true) iData |= 1;

                    if (rdbSyncP2.Checked) iData |= 0x04;

                    if (rdbSyncP3.Checked) iData |= 0x08;

                    // P4 sets both mode bits at once, so 0x0C is one code rather than two flags;
                    // P1 leaves both bits clear.
                    if (rdbSyncP4.Checked) iData |= 0x0C;
                }
                else
                {

                    if (chkSyncOn.Checked == true) iData |= 1;
                    if (chkCorrOn.Checked == true) iData |= 2;
                    if (comSyncMark.SelectedIndex == 5)
                    {
                        iIndex = 0x212A;
                    }
                    else
                    {
                        iIndex = 0x2120 + comSyncMark.SelectedIndex;
                    }
                    // For entries 0 to 5 the mode is stored twice: as 0 to 3 in the mark's own
                    // subindex 9 and as bits in iData for 0x2130. The sync position is written
                    // first, so if it throws, no mode value is sent.
                    writeTebInt32Data(iIndex, 10, 4, tebSynPos);
                    if (rdbSyncP1.Checked)
                        canOpen.SdoDl(canNode.NodeId, iIndex, 9, 4, 0, sdoTimeout);
                    if (rdbSyncP2.Checked)
                    {
                        canOpen.SdoDl(canNode.NodeId, iIndex, 9, 4, 1, sdoTimeout);
                        iData |= 0x04;
                    }
                    if (rdbSyncP3.Checked)
                    {
                      canOpen.SdoDl(canNode.NodeId, iIndex, 9, 4, 2, sdoTimeout);
                      iData |= 0x08; 
                    }
                    if (rdbSyncP4.Checked)
                    {
                        canOpen.SdoDl(canNode.NodeId, iIndex, 9, 4, 3, sdoTimeout);
                        iData |= 0x0C;
                    }
                    
                }// comSyncMark.SelectedIndex == 6
                // These two writes run for every entry. If writing tebMaxMark throws, the flag
                // word below is never sent.
                writeTebInt32Data(0x2130, 2, 2, tebMaxMark);
                canOpen.SdoDl(canNode.NodeId, 0x2130, 1, 2, iData, sdoTimeout);

                errorProvider.SetError(btnWriteSync, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnWriteSync, ex.Message);
            }

        }

        /// <summary>
        /// Like the other CAN handlers, a CanOpenException raised here is shown on the button's
        /// error provider.
        /// </summary>
        private void btnReadDataOMR_Click(object sender, EventArgs e)
        {
            // Each 64-bit value is built from two 32-bit reads, with the lower half from one
            // subindex and the upper half from the next: 9/10 and 11/12 on both 0x2140 and 0x2141.
            ulong ulData=0;
            ulong ulTemp;
            try
            {

           
            // Casting through uint stops sign extension: a read of -1 becomes 0xFFFFFFFF, not
            // 0xFFFFFFFFFFFFFFFF, so adding it cannot spill into the upper half. With low
            // 0xFFFFFFFF and high 1, the result is 0x1FFFFFFFF.
            ulTemp = (uint)canOpen.SdoUl(canNode.NodeId, 0x2140, 9, sdoTimeout);
            ulData = (((ulong)(uint)canOpen.SdoUl(canNode.NodeId, 0x2140, 10, sdoTimeout)) << 32) + ulTemp;
            // Convert.ToString on a long in base 2 or 16 prints the two's complement bits, so a
            // value with bit 63 set still shows all its bits instead of a minus sign. Leading
            // zeros are not printed.
            labOmr1Data.Text = Convert.ToString((long)ulData, 2);
            labHexOmr1.Text = "  0x" + Convert.ToString((long)ulData, 16);
            
            ulTemp = (uint)canOpen.SdoUl(canNode.NodeId, 0x2141, 9, sdoTimeout);
            ulData = (((ulong)(uint)canOpen.SdoUl(canNode.NodeId, 0x2141, 10, sdoTimeout))<<32)+ulTemp;
            labOmr2Data.Text = Convert.ToString((long)ulData, 2);
            labHexOmr2.Text = "  0x" + Convert.ToString((long)ulData, 16);

            ulTemp = (uint)canOpen.SdoUl(canNode.NodeId, 0x2140, 11, sdoTimeout);
            ulData = (((ulong)(uint)canOpen.SdoUl(canNode.NodeId, 0x2140, 12, sdoTimeout)) << 32) + ulTemp;
            labOmr11Data.Text = Convert.ToString((long)ulData, 2);
            labHexOmr11.Text = "  0x" + Convert.ToString((long)ulData, 16);

            ulTemp = (uint)canOpen.SdoUl(canNode.NodeId, 0x2141, 11, sdoTimeout);
            ulData = (((ulong)(uint)canOpen.SdoUl(canNode.NodeId, 0x2141, 12, sdoTimeout)) << 32) + ulTemp;
            labOmr21Data.Text = Convert.ToString((long)ulData, 2);
            labHexOmr21.Text = "  0x" + Convert.ToString((long)ulData, 16);
            errorProvider.SetError(btnReadDataOMR, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnReadDataOMR, ex.Message);
            }
        }

        /// <summary>
        /// Writes the shared text boxes and combo boxes to 0x2140 when rdbOMR1 is checked, or to
        /// 0x2141 when rdbOMR2 is. With neither checked nothing is sent, yet the error text is
        /// still cleared. Subindexes 1 to 7 are written first, then the two combo values through
        /// strToInt to subindexes 14 and 15.
        /// </summary>
        private void btnWriteOmrSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (rdbOMR1.Checked)
                {
                    writeTebInt32Data(0x2140, 1, 4, teb1OMR);
                    writeTebInt32Data(0x2140, 2, 4, teb2OMR);
                    writeTebInt32Data(0x2140, 3, 4, teb3OMR);
                    writeTebInt32Data(0x2140, 4, 4, teb4OMR);
                    writeTebInt32Data(0x2140, 5, 4, teb5OMR);
                    // teb7OMR goes to subindex 6 and teb6OMR to subindex 7.
                    // btnReadOmrSettings_Click uses the same crossed mapping, so values come back
                    // into the same boxes.
                    writeTebInt32Data(0x2140, 6, 4, teb7OMR);
                    writeTebInt32Data(0x2140, 7, 4, teb6OMR);
                    canOpen.SdoDl(canNode.NodeId, 0x2140, 14, 4, strToInt(comb1Lk0.Text), sdoTimeout);
                    canOpen.SdoDl(canNode.NodeId, 0x2140, 15, 4, strToInt(comb1Lk1.Text), sdoTimeout);
                }
                if (rdbOMR2.Checked)
                {
                    writeTebInt32Data(0x2141, 1, 4, teb1OMR);
                    writeTebInt32Data(0x2141, 2, 4, teb2OMR);
                    writeTebInt32Data(0x2141, 3, 4, teb3OMR);
                    writeTebInt32Data(0x2141, 4, 4, teb4OMR);
                    writeTebInt32Data(0x2141, 5, 4, teb5OMR);
                    writeTebInt32Data(0x2141, 6, 4, teb7OMR);
                    writeTebInt32Data(0x2141, 7, 4, teb6OMR);
                    canOpen.SdoDl(canNode.NodeId, 0x2141, 14, 4, strToInt(comb1Lk0.Text), sdoTimeout);
                    canOpen.SdoDl(canNode.NodeId, 0x2141, 15, 4, strToInt(comb1Lk1.Text), sdoTimeout);
                }

                errorProvider.SetError(btnWriteOmrSettings, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnWriteOmrSettings, ex.Message);
            }
        }


        /// <summary>
        /// Mirrors btnWriteOmrSettings_Click: fills the same controls from 0x2140 or 0x2141,
        /// depending on the checked radio button, with the same subindex mapping.
        /// </summary>
        private void btnReadOmrSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (rdbOMR1.Checked)
                {
                    teb1OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2140, 1, sdoTimeout).ToString();
                    teb2OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2140, 2, sdoTimeout).ToString();
                    teb3OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2140, 3, sdoTimeout).ToString();
                    teb4OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2140, 4, sdoTimeout).ToString();
                    teb5OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2140, 5, sdoTimeout).ToString();
                    teb6OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2140, 7, sdoTimeout).ToString();
                    teb7OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2140, 6, sdoTimeout).ToString();
                    comb1Lk0.Text = canOpen.SdoUl(canNode.NodeId, 0x2140, 14, sdoTimeout).ToString();
                    comb1Lk1.Text = canOpen.SdoUl(canNode.NodeId, 0x2140, 15, sdoTimeout).ToString();
                }

                if (rdbOMR2.Checked)
                {
                    teb1OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2141, 1, sdoTimeout).ToString();
                    teb2OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2141, 2, sdoTimeout).ToString();
                    teb3OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2141, 3, sdoTimeout).ToString();
                    teb4OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2141, 4, sdoTimeout).ToString();
                    teb5OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2141, 5, sdoTimeout).ToString();
                    teb6OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2141, 7, sdoTimeout).ToString();
                    teb7OMR.Text = canOpen.SdoUl(canNode.NodeId, 0x2141, 6, sdoTimeout).ToString();
                    comb1Lk0.Text = canOpen.SdoUl(canNode.NodeId, 0x2141, 14, sdoTimeout).ToString();
                    comb1Lk1.Text = canOpen.SdoUl(canNode.NodeId, 0x2141, 15, sdoTimeout).ToString();
                }
                errorProvider.SetError(btnReadOmrSettings, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnReadOmrSettings, ex.Message);
            }
        }

        /// <summary>
        /// Changing the OMR selection reloads both the settings and the mode bits for the chosen
        /// object. Switching raises CheckedChanged on both radio buttons, so the reads may run
        /// twice; each run uses whichever button is checked at that moment.
        /// </summary>
        private void rdbOMR2_CheckedChanged(object sender, EventArgs e)
        {
            btnReadOmrSettings_Click(sender, e);
            btnReadOMRMode_Click(sender, e);
        }

        private void rdbOMR1_CheckedChanged(object sender, EventArgs e)
        {
            btnReadOmrSettings_Click(sender, e);
            btnReadOMRMode_Click(sender, e);
        }

        /// <summary>
        /// Reads subindex 8 of 0x2140 or 0x2141 and shows bits 0 to 7 on chkOmrM1 to chkOmrM8, so
        /// 0x85 checks M1, M3 and M8. With neither radio button checked, iData stays 0 and every
        /// box is cleared.
        /// </summary>
        private void btnReadOMRMode_Click(object sender, EventArgs e)
        {
            int iData=0;

            try
            {
                if (rdbOMR1.Checked)
                {
                    iData = canOpen.SdoUl(canNode.NodeId, 0x2140, 8, sdoTimeout);
                }
                if (rdbOMR2.Checked)
                {
                    iData = canOpen.SdoUl(canNode.NodeId, 0x2141, 8, sdoTimeout);
                }
                // Testing > 0 here gives the same result as the == tests used for the other bits.
                if ((iData & 0x1) > 0)
                {
                    chkOmrM1.Checked = true;
                }
                else
                {
                    chkOmrM1.Checked = false;
                }

                if ((iData & 0x2) == 0x2)
                {
                    chkOmrM2.Checked = true;
                }
                else
                {
                    chkOmrM2.Checked = false;
                }

                if ((iData & 0x4) == 0x04)
                {
                    chkOmrM3.Checked = true;
                }
                else
                {
                    chkOmrM3.Checked = false;
                }
                if ((iData & 0x8) == 0x08)
                {
                    chkOmrM4.Checked = true;
                }
                else
                {
                    chkOmrM4.Checked = false;
                }
                if ((iData & 0x10) == 0x10)
                {
                    chkOmrM5.Checked = true;
                }
                else
                {
                    chkOmrM5.Checked = false;
                }
                if ((iData & 0x20) == 0x20)
                {
                    chkOmrM6.Checked = true;
                }
                else
                {
                    chkOmrM6.Checked = false;
                }
                if ((iData & 0x40) == 0x40)
                {
                    chkOmrM7.Checked = true;
                }
                else
                {
                    chkOmrM7.Checked = false;
                }
                if ((iData & 0x80) == 0x80)
                {
                    chkOmrM8.Checked = true;
                }
                else
                {
                    chkOmrM8.Checked = false;
                }


                errorProvider.SetError(btnReadOMRMode, "");
            }
            catch (CanOpenException ex)
            {

                errorProvider.SetError(btnReadOMRMode, ex.Message);
            }
        }
        /// <summary>
        /// Packs chkOmrM1 to chkOmrM8 into bits 0 to 7. Each flag is a distinct bit, so += gives
        /// the same result as |=. Example: M1, M3 and M8 give 0x1 + 0x4 + 0x80 = 0x85, which is
        /// written to subindex 8 of the object the checked radio button selects.
        /// </summary>
        private void btnWriteOMRMode_Click(object sender, EventArgs e)
        {
            int iData = 0;

            try
            {
                if (chkOmrM1.Checked)
                {
                    iData += 0x1;
                }
                if (chkOmrM2.Checked)
                {
                    iData += 0x2;
                }
                if (chkOmrM3.Checked)
                {
                    iData += 0x4;
                }
                if (chkOmrM4.Checked)
                {
                    iData += 0x8;
                }
                if (chkOmrM5.Checked)
                {
                    iData += 0x10;
                }
                if (chkOmrM6.Checked)
                {
                    iData += 0x20;
                }
                if (chkOmrM7.Checked)
                {
                    iData += 0x40;
                }
                if (chkOmrM8.Checked)
                {
                    iData += 0x80;
                }

                if (rdbOMR1.Checked)
                {
                    canOpen.SdoDl(canNode.NodeId, 0x2140, 8, 4,iData, sdoTimeout);
                    
                }
                if (rdbOMR2.Checked)
                {
                    canOpen.SdoDl(canNode.NodeId, 0x2141, 8, 4, iData, sdoTimeout);
                }


                errorProvider.SetError(btnWriteOMRMode, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnWriteOMRMode, ex.Message);
            }
        }

        private void grbOMRStatus_Enter(object sender, EventArgs e)
        {

        }
    }

}
