/*
 * Runs the service page of a WinForms panel that talks to one CANopen node. It reads and writes
 * identity data, fan type, the link-voltage calibration offset, raw EEPROM words, test-mode bits,
 * a 29-bit safe-operation mask and the chopper enable flag. Most EEPROM handlers wrap their work
 * between DisablePwProtection and EnablePwProtection. Each handler clears errorProvider on its
 * control when it succeeds and shows the exception message there when it fails. The shared field
 * ui32ProductCode, which btnReadIdentity sets from object 4120 sub-index 2, chooses which EEPROM
 * addresses the later handlers use. Several writes end with an NMT reset node and a pause before
 * the new state is read back.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using VelbeFen.Communication;
using VelbeFen.CanPlugin;

namespace SybeLio
{
    public partial class Panel : CanPluginBase
    {
        /// <summary>
        /// Reads the product code first, then the revision, variant and serial number from the
        /// EEPROM addresses that belong to that code, and puts them into the identity controls.
        /// </summary>
        private void btnReadIdentity_Click(object sender, EventArgs e)
        {
            // Starts at zero; parsing "0" in base 10 gives 0.
            int i32TempData = Convert.ToInt32("0", 10);

            try
            {
                DisablePwProtection();
                // Uses a fixed timeout of 20 here rather than the sdoTimeout field. The result is
                // stored in the shared ui32ProductCode, which the other handlers in this file
                // branch on.
                ui32ProductCode = (uint)canOpen.SdoUl(canNode.NodeId, 4120, 2, 20);
                // Taken by every product code except the ten listed. Because this test fails, only
                // 0xDA7 and 0xFAA can reach the next branch. The other eight listed codes (0xCAE,
                // 0xCB0, 0xCAA, 0xCB1, 0xCAB, 0xCAC, 0xCAD, 0xCAF) fall to the final else.
                if ((ui32ProductCode != 0xCAE) && (ui32ProductCode != 0xCB0) && (ui32ProductCode != 0xDA7) && (ui32ProductCode != 0xFAA) && (ui32ProductCode != 0xCAA) && (ui32ProductCode != 0xCB1) && (ui32ProductCode != 0xCAB) && (ui32ProductCode != 0xCAC) && (ui32ProductCode != 0xCAD) && (ui32ProductCode != 0xCAF))
                {
                    i32TempData = ReadEepromData(11);
                    // 65535 is the value the erase routine fills every word with, so it is treated
                    // as an unset revision and replaced by 0 on the device as well.
                    if (i32TempData == 65535)
                    {
                        i32TempData = 0;
                        WriteEepromData(11, 0);
                    }
                    tebRevision.Text = Convert.ToString(i32TempData);
                    i32TempData = ReadEepromData(10);
                    // Variant indices of 20 or more are stored with 80 added by btnWriteIdentity.
                    // A stored 100 therefore selects index 20, while stored values of 20 or less
                    // are used directly as the index.
                    if (i32TempData > 20)
                    {
                        comVaraian.SelectedIndex = i32TempData - 80;
                    }
                    else
                    {
                        comVaraian.SelectedIndex = i32TempData;
                    }
                    i32TempData = ReadEepromData(12);
                    // The serial number is split across two 16-bit words, low word first. For
                    // example, 4660 at address 12 and 2 at address 13 give 2 * 65536 + 4660 =
                    // 135732.
                    i32TempData += (ReadEepromData(13) * 65536);
                }
                else if ((ui32ProductCode != 0xCAE) && (ui32ProductCode != 0xCB0) && (ui32ProductCode != 0xCAA) && (ui32ProductCode != 0xCB1) && (ui32ProductCode != 0xCAB) && (ui32ProductCode != 0xCAC) && (ui32ProductCode != 0xCAD) && (ui32ProductCode != 0xCAF))
                {
                    // Reached only for 0xDA7 and 0xFAA. These codes keep their identity block at
                    // 964–967 instead of 10–13.
                    i32TempData = ReadEepromData(967);
                    if (i32TempData == 65535)
                    {
                        i32TempData = 0;
                        WriteEepromData(967, 0);
                    }
                    tebRevision.Text = Convert.ToString(i32TempData);
                    i32TempData = ReadEepromData(966);
                    // A variant above 18 is treated as invalid: it is forced to 1 and written back
                    // before the combo box is set.
                    if (i32TempData > 18)
                    {
                        i32TempData = 1;
                        WriteEepromData(966, 1);
                    }
                    comVaraian.SelectedIndex =i32TempData;
                    i32TempData = ReadEepromData(964);
                    i32TempData += (ReadEepromData(965) * 65536);
                }
                else
                {
                    // The eight codes 0xCAE, 0xCB0, 0xCAA, 0xCB1, 0xCAB, 0xCAC, 0xCAD and 0xCAF
                    // use addresses 10–13 like the first branch. Here, though, an out-of-range
                    // variant is reset to 1 instead of having 80 subtracted.
                    i32TempData = ReadEepromData(11);
                    if (i32TempData == 65535)
                    {
                        i32TempData = 0;
                        WriteEepromData(11, 0);
                    }
                    tebRevision.Text = Convert.ToString(i32TempData);
                    i32TempData = ReadEepromData(10);
                    if (i32TempData > 18)
                    {
                        i32TempData = 1;
                        WriteEepromData(10, 1);
                    }
                    comVaraian.SelectedIndex = i32TempData;
                    i32TempData = ReadEepromData(12);
                    i32TempData += (ReadEepromData(13) * 65536);
                }
                tebSerienumber.Text = Convert.ToString(i32TempData);
                // Runs only when every read above succeeded. An exception jumps straight to the
                // catch without this call.
                EnablePwProtection();
                errorProvider.SetError(btnReadIdentity, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnReadIdentity, ex.Message);
            }
        }

        /// <summary>
        /// Writes the identity controls back to the EEPROM addresses that btnReadIdentity reads for
        /// the current ui32ProductCode. It relies on that field already having been set.
        /// </summary>
        private void btnWriteIdentity_Click(object sender, EventArgs e)
        {
            try
            {
                DisablePwProtection();
                // Excludes seven codes. Unlike the read, this branch also covers 0xCB1, 0xCAE and
                // 0xCB0. All three use addresses 10–13 either way, but here a variant index of 20
                // or more is stored plus 80.
                if ((ui32ProductCode != 0xDA7) && (ui32ProductCode != 0xFAA) && (ui32ProductCode != 0xCAA) && (ui32ProductCode != 0xCAB) && (ui32ProductCode != 0xCAC) && (ui32ProductCode != 0xCAD) && (ui32ProductCode != 0xCAF))
                {
                    WriteEepromData(11, strToInt(tebRevision.Text));
                    // Stores index 20 as 100. The read side maps any stored value above 20 back by
                    // subtracting 80, so the value round-trips.
                    if (comVaraian.SelectedIndex >= 20)
                    {
                        WriteEepromData(10, comVaraian.SelectedIndex + 80);
                    }
                    else
                    {
                        WriteEepromData(10, comVaraian.SelectedIndex); 
                    }
                    // strToInt parses the serial text twice, once for each half. 135732 is written
                    // as 4660 (low word) and 2 (high word).
                    WriteEepromData(12, strToInt(tebSerienumber.Text) & 0xFFFF);
                    WriteEepromData(13, strToInt(tebSerienumber.Text) >> 16);
                }
                else if ((ui32ProductCode != 0xCAA) && (ui32ProductCode != 0xCB1) && (ui32ProductCode != 0xCAB) && (ui32ProductCode != 0xCAC) && (ui32ProductCode != 0xCAD) && (ui32ProductCode != 0xCAF))
                {
                    WriteEepromData(964, strToInt(tebSerienumber.Text) & 0xFFFF);
                    WriteEepromData(965, strToInt(tebSerienumber.Text) >> 16);
                    WriteEepromData(966, comVaraian.SelectedIndex);
                    WriteEepromData(967, strToInt(tebRevision.Text));
                }
                else
                {
                    // Reached by 0xCAA, 0xCAB, 0xCAC, 0xCAD and 0xCAF. They store the variant
                    // index unchanged.
                    WriteEepromData(12, strToInt(tebSerienumber.Text) & 0xFFFF);
                    WriteEepromData(13, strToInt(tebSerienumber.Text) >> 16);
                    WriteEepromData(10, comVaraian.SelectedIndex);
                    WriteEepromData(11, strToInt(tebRevision.Text));
                }
                EnablePwProtection();
                errorProvider.SetError(btnWriteIdentity, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnWriteIdentity, ex.Message);
            }
        }

        /// <summary>
        /// Reads the fan-type code stored under 12290 and checks the matching radio button.
        /// </summary>
        private void btnReadFanType_Click(object sender, EventArgs e)
        {
            int i32TempData = Convert.ToInt32("0", 10);

            try
            {
                DisablePwProtection();
                i32TempData = ReadEepromData(12290, 0, 0);
                // The mapping is 0 = two fans, 1 = three fans, 2 = one fan, 3 = four fans, and the
                // click handlers below write the same codes. Any other value leaves every radio
                // button as it was.
                switch (i32TempData)
                {
                    case 0:
                        rdb2Fan.Checked = true;
                        break;
                    case 1:
                        rdb3Fan.Checked = true;
                        break;
                    case 2:
                        rdb1Fan.Checked = true;
                        break;
                    case 3:
                        rdb4Fan.Checked = true;
                        break;
                }
                EnablePwProtection();
                errorProvider.SetError(btnReadFanType, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnReadFanType, ex.Message);
            }
        }

        /// <summary>
        /// Each fan radio button writes its code straight to the device on click. There is no
        /// separate write button.
        /// </summary>
        private void rdb1Fan_Click(object sender, EventArgs e)
        {
            try
            {
                DisablePwProtection();
                WriteEepromData(12290, 0, 0 , 2);
                EnablePwProtection();
                errorProvider.SetError(rdb1Fan, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(rdb1Fan, ex.Message);
            }
        }

        private void rdb2Fan_Click(object sender, EventArgs e)
        {
            try
            {
                DisablePwProtection();
                WriteEepromData(12290, 0, 0, 0);
                EnablePwProtection();
                errorProvider.SetError(rdb2Fan, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(rdb2Fan, ex.Message);
            }
        }

        private void rdb3Fan_Click(object sender, EventArgs e)
        {
            try
            {
                DisablePwProtection();
                WriteEepromData(12290, 0, 0, 1);
                EnablePwProtection();
                errorProvider.SetError(rdb3Fan, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(rdb3Fan, ex.Message);
            }
        }

        private void rdb4Fan_Click(object sender, EventArgs e)
        {
            try
            {
                DisablePwProtection();
                WriteEepromData(12290, 0, 0, 3);
                EnablePwProtection();
                errorProvider.SetError(rdb4Fan, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(rdb4Fan, ex.Message);
            }
        }

        /// <summary>
        /// Calibrates the DC-link voltage measurement. It averages 20 raw readings taken at a known
        /// input voltage, checks that the average is plausible, and then stores a corrected offset
        /// in EEPROM. After that it resets the node and checks the voltage that is reported
        /// afterwards.
        /// </summary>
        private void btnAdjustLinkVoltage_Click(object sender, EventArgs e)
        {
            int i32TempData = Convert.ToInt32("0", 10);
            int i32Tension = Convert.ToInt32("0", 10);

            try
            {
                // Object 8242 sub-index 3 is read as a raw value. Dividing by 10 gives the figure
                // shown in the label, so a raw 2830 displays as 283.
                i32Tension = canOpen.SdoUl(canNode.NodeId, 8242, 3, sdoTimeout) / 10;
                // The value read from 12313 is discarded.
                canOpen.SdoUl(canNode.NodeId, 12313, 0, sdoTimeout);
                labInVDC.Text = "Input Power Not Adj.: " + Convert.ToString(i32Tension);
                if ((ui32ProductCode == 0xEAC) || (ui32ProductCode == 0xEAD))
                {
                    System.Windows.Forms.MessageBox.Show("Set Input Voltage to 210VAC");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Set Input Voltage to 200VAC");
                }
                // Twenty samples taken 30 ms apart, about 0.6 s in total. They are summed as raw
                // values, without the divide by 10.
                for (int i32Cnt = 0; i32Cnt < 20; i32Cnt++)
                {
                    System.Threading.Thread.Sleep(30);
                    i32Tension = canOpen.SdoUl(canNode.NodeId, 8242, 3, sdoTimeout);
                    i32TempData += i32Tension;
                }
                i32TempData /= 20;
                // An average outside 2000–3800 raw aborts the calibration. The offset is zeroed
                // instead of adjusted, and the node is reset so it restarts with that zero offset.
                if ((i32TempData > 3800) || (i32TempData < 2000))
                {
                    DisablePwProtection();
                    // The eight codes 0xDA7, 0xFAA, 0xCAA, 0xCB1, 0xCAB, 0xCAC, 0xCAD and 0xCAF
                    // keep the offset in 968 and 969. All other codes, including 0xCAE and 0xCB0,
                    // have 116 cleared here, even though the adjust branch uses 398 for those two.
                    if ((ui32ProductCode != 0xDA7) && (ui32ProductCode != 0xFAA) && (ui32ProductCode != 0xCAA) && (ui32ProductCode != 0xCB1) && (ui32ProductCode != 0xCAB) && (ui32ProductCode != 0xCAC) && (ui32ProductCode != 0xCAD) && (ui32ProductCode != 0xCAF))
                    {
                        WriteEepromData(116, 0);
                    }
                    else
                    {
                        WriteEepromData(968, 0);
                        WriteEepromData(969, 0);
                    }
                    EnablePwProtection();
                    canOpen.SendNmt(canNode.NodeId, NmtCommands.ResetNode);
                    System.Windows.Forms.MessageBox.Show("Abort! Set Offset=0 please set Input Voltage to 200VAC and try again");
                    System.Threading.Thread.Sleep(1200);
                }
                else
                {
                    DisablePwProtection();
                    // The new offset is target + (old offset - average). With target 2830, stored
                    // offset 10 and average 2800, it gives 2830 + 10 - 2800 = 40. The target is
                    // 2400 for 0xEA6, 2810 for 0xCB0 and 0xCAE, and 2830 for every other code.
                    if ((ui32ProductCode != 0xDA7) && (ui32ProductCode != 0xFAA) && (ui32ProductCode != 0xCAA) && (ui32ProductCode != 0xCB1) && (ui32ProductCode != 0xCAB) && (ui32ProductCode != 0xCAC) && (ui32ProductCode != 0xCAD) && (ui32ProductCode != 0xCAF) && (ui32ProductCode != 0xCB0) && (ui32ProductCode != 0xCAE))
                    {
                        // The cast to short sign-extends the stored 16-bit word, so a negative
                        // offset stored as 65526 is used as -10.
                        i32Tension = (short)ReadEepromData(116);
                        if (ui32ProductCode == 0xEA6)
                        {
                            i32TempData = Convert.ToInt32("2400", 10) + (i32Tension - i32TempData);
                        }
                        else
                        {
                            i32TempData = Convert.ToInt32("2830", 10) + (i32Tension - i32TempData);
                        }
                        WriteEepromData(116, i32TempData);
                    }
                    else if ((ui32ProductCode == 0xCB0) || (ui32ProductCode == 0xCAE))
                    {
                        i32Tension = (short)ReadEepromData(398);
                        i32TempData = Convert.ToInt32("2810", 10) + (i32Tension - i32TempData);
                        WriteEepromData(398, i32TempData);
                    }
                    else
                    {
                        i32Tension = (short)ReadEepromData(968);
                        i32TempData = Convert.ToInt32("2830", 10) + (i32Tension - i32TempData);
                        WriteEepromData(968, i32TempData);
                        // The same offset is written to both 968 and 969 for these codes.
                        WriteEepromData(969, i32TempData);
                    }
                    EnablePwProtection();
                    // The pauses before and after the reset give the EEPROM write and the node
                    // restart time to finish. The measurement that follows is taken after the node
                    // has applied the new offset.
                    System.Threading.Thread.Sleep(200);
                    canOpen.SendNmt(canNode.NodeId, NmtCommands.ResetNode);
                    System.Threading.Thread.Sleep(2600);
                    i32Tension = canOpen.SdoUl(canNode.NodeId, 8242, 3, sdoTimeout) / 10;
                    if (ui32ProductCode == 0xEA6)
                    {
                        // The acceptance window is exclusive: 221–259 for 0xEA6 and 276–290 for
                        // other codes, in the divided-by-10 units.
                        if ((i32Tension > 220) && (i32Tension < 260))
                        {
                            labInVDC.Text = "Input Vol. Adj. (VDC): " + Convert.ToString(i32Tension) + " (MDS)";
                        }
                        else
                        {
                            labInVDC.Text = "Adjust Error (VDC): " + Convert.ToString(i32Tension) + " (MDS)";
                        }
                    }
                    else
                    {
                        if ((i32Tension > 275) && (i32Tension < 291))
                        {
                            labInVDC.Text = "Input Vol. Adj. (VDC): " + Convert.ToString(i32Tension);
                        }
                        else
                        {
                            labInVDC.Text = "Adjust Error (VDC): " + Convert.ToString(i32Tension);
                        }
                    }
                }
                errorProvider.SetError(btnAdjustLinkVoltage, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnAdjustLinkVoltage, ex.Message);
            }
        }

        /// <summary>
        /// Reads one EEPROM word at the address chosen in numAdressEEProm and shows it as a decimal
        /// number.
        /// </summary>
        private void btnReadDataEEProm_Click(object sender, EventArgs e)
        {
            try
            {
                DisablePwProtection();
                tebDataEEProm.Text = Convert.ToString(ReadEepromData((int)numAdressEEProm.Value));
                EnablePwProtection();
                errorProvider.SetError(btnReadDataEEProm, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnReadDataEEProm, ex.Message);
            }
        }

        /// <summary>
        /// Clears the device's stored configuration and then resets the node. How much is cleared
        /// depends on ui32ProductCode.
        /// </summary>
        private void btnErase_Click(object sender, EventArgs e)
        {
            int i32Numbers = 256;
            int i32Cnt;
            try
            {
                btnErase.Text = "Wait";
                DisablePwProtection();
                // For these eight codes only one word is zeroed: address 1 for 0xCAA and 0xCB1,
                // address 960 for the rest. No full erase or default values are written.
                if ((ui32ProductCode == 0xDA7) || (ui32ProductCode == 0xFAA) || (ui32ProductCode == 0xCAA) || (ui32ProductCode == 0xCB1) || (ui32ProductCode == 0xCAB) || (ui32ProductCode == 0xCAC) || (ui32ProductCode == 0xCAD) || (ui32ProductCode == 0xCAF))
                {
                    if ((ui32ProductCode == 0xCAA) || (ui32ProductCode == 0xCB1))
                    {
                        WriteEepromData(1, 0);
                    }
                    else
                    {
                        WriteEepromData(960, 0);
                    }
                }
                else
                {
                    if ((ui32ProductCode == 0xEA6) || (ui32ProductCode == 0xEAA) || (ui32ProductCode == 0xEAB) || (ui32ProductCode == 0xEAC) || (ui32ProductCode == 0xEAD))
                    {
                        // 0xEA6, 0xEAA, 0xEAB, 0xEAC and 0xEAD erase 1024 words. Every other code
                        // erases the default 256 words.
                        i32Numbers = 1024;
                        for (int i32Idx = 0; i32Idx < i32Numbers; i32Idx++)
                        {
                            // The button text changes every 25 iterations within each block of
                            // 100. DoEvents processes pending window messages, so the new text is
                            // painted and other handlers can run while the loop continues.
                            if ((i32Idx % 100) == 0)
                            {
                                btnErase.Text = "Wait.";
                                System.Windows.Forms.Application.DoEvents();
                            }
                            if ((i32Idx % 100) == 25)
                            {
                                btnErase.Text = "Wait..";
                                System.Windows.Forms.Application.DoEvents();
                            }
                            if ((i32Idx % 100) == 50)
                            {
                                btnErase.Text = "Wait...";
                                System.Windows.Forms.Application.DoEvents();
                            }
                            if ((i32Idx % 100) == 75)
                            {
                                btnErase.Text = "Wait....";
                                System.Windows.Forms.Application.DoEvents();
                            }
                            // Each word becomes 65535, the value btnReadIdentity treats as an
                            // unset revision.
                            WriteEepromData(i32Idx, 65535);
                        }
                    }
                    else
                    {
                        for (i32Cnt = 0; i32Cnt < i32Numbers; i32Cnt++)
                        {
                            if ((i32Cnt % 100) == 0)
                            {
                                btnErase.Text = "Wait.";
                                System.Windows.Forms.Application.DoEvents();
                            }
                            if ((i32Cnt % 100) == 25)
                            {
                                btnErase.Text = "Wait..";
                                System.Windows.Forms.Application.DoEvents();
                            }
                            if ((i32Cnt % 100) == 50)
                            {
                                btnErase.Text = "Wait...";
                                System.Windows.Forms.Application.DoEvents();
                            }
                            if ((i32Cnt % 100) == 75)
                            {
                                btnErase.Text = "Wait....";
                                System.Windows.Forms.Application.DoEvents();
                            }
                            WriteEepromData(i32Cnt, 65535);
                        }
                    }
                    // After the blanket fill, selected words get fixed starting values. These
                    // include zero for the identity block 10–13 and for the safe-operation mask at
                    // 180/181, 1 at 118 and 50 at 226. Address 58 is written twice.
                    WriteEepromData(180, 0);
                    WriteEepromData(181, 0);
                    WriteEepromData(10, 0);
                    WriteEepromData(11, 0);
                    WriteEepromData(12, 0);
                    WriteEepromData(13, 0);
                    WriteEepromData(50, 0);
                    WriteEepromData(58, 0);
                    WriteEepromData(58, 0);
                    WriteEepromData(115, 0);
                    WriteEepromData(116, 0);
                    WriteEepromData(117, 0);
                    WriteEepromData(118, 1);
                    WriteEepromData(226, 50);
                }
                EnablePwProtection();
                // Errors from the erase are shown on btnWriteDataEEProm's icon, not on btnErase.
                errorProvider.SetError(btnWriteDataEEProm, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnWriteDataEEProm, ex.Message);
            }
            // This second try block runs whether or not the erase succeeded. It writes a fixed
            // four-byte value to object 4113 sub-index 1, then resets the node after a short
            // pause.
            try
            {
                Thread.Sleep(100);
                System.Windows.Forms.Application.DoEvents();
                canOpen.SdoDl(canNode.NodeId, 4113, 1, 4, 0x64616F6C, sdoTimeout);
                Thread.Sleep(30);
                System.Windows.Forms.Application.DoEvents();
                canOpen.SendNmt(canNode.NodeId, NmtCommands.ResetNode);
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnWriteDataEEProm, ex.Message);
            }
            // Restores the label after both blocks, so it also happens when either one fails.
            btnErase.Text = "ERASE";
        }

        /// <summary>
        /// Writes the text value as one EEPROM word at the chosen address. There is no range check
        /// here beyond what strToInt and WriteEepromData enforce.
        /// </summary>
        private void btnWriteDataEEProm_Click(object sender, EventArgs e)
        {
            try
            {
                DisablePwProtection();
                WriteEepromData((int)numAdressEEProm.Value, strToInt(tebDataEEProm.Text));
                EnablePwProtection();
                errorProvider.SetError(btnWriteDataEEProm, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnWriteDataEEProm, ex.Message);
            }
        }

        /// <summary>
        /// Starts and stops periodic polling of the two angle readings.
        /// </summary>
        private void chkScanAngles_CheckedChanged(object sender, EventArgs e)
        {
            if (chkScanAngles.Checked == true)
            {
                timReadAngles.Enabled = true;
            }
            else
            {
                timReadAngles.Enabled = false;
            }
        }

        /// <summary>
        /// On each timer tick, reads the resolver position and the motor position and shows each as
        /// degrees, as a pie chart and as a second number. The pies are cleared first so each tick
        /// draws fresh data.
        /// </summary>
        private void timReadAngles_Tick(object sender, EventArgs e)
        {
            float fPosMotor;
            int i32TempData;
            int i32Angle;
            pie1.Clear();
            pie2.Clear();
            try
            {
                //******************
                // Resolver Position
                i32TempData = canOpen.SdoUl(canNode.NodeId, 8293, 0, sdoTimeout);
                // The low 16 bits represent one full turn. 16384 gives (360 * 16384) >> 16 = 90
                // degrees. The pie gets the remainder and the angle as its two slices.
                i32Angle = (360 * i32TempData)>>16;
                pie1.Add(360 - i32Angle);
                pie1.Add(i32Angle);
                labRes1.Text = Convert.ToString(i32Angle) + "°";
                // Scales the 16-bit position to encoder increments. With 4096 increments per
                // revolution, 32768 gives 32768 * 4096 / 65535 = 2048.
                labRes2.Text = Convert.ToString((i32TempData * iEcoderIncrementsPerRevolution) / 65535);
               
                //************************
                // Position Motor(Incremet)
                i32TempData = canOpen.SdoUl(canNode.NodeId, 8294, 0, sdoTimeout);
                i32Angle = (360 * i32TempData) >> 16;
                pie2.Add(360 - i32Angle);
                pie2.Add(i32Angle);
                labMot1.Text = Convert.ToString(i32Angle) + "°";
                // Reads the value as 16.16 fixed point: whole turns in the high word and the
                // fraction in the low word divided by 65535. 0x00018000 shows as 1.500.
                fPosMotor = (float)(i32TempData >> 16) + (float)(i32TempData & 0xFFFF) / 65535;
                labMot2.Text = fPosMotor.ToString("F3");
                errorProvider.SetError(chkScanAngles, "");
            }
            catch (Exception ex)
            {
                // Unchecking the box raises CheckedChanged, which disables the timer. A
                // communication failure therefore stops polling instead of repeating the error on
                // every tick.
                chkScanAngles.Checked = false;
                errorProvider.SetError(chkScanAngles, ex.Message);
            }
        }

        /// <summary>
        /// Packs the twelve test checkboxes into a bit mask, bit 0 for chkTestM1 up to bit 11
        /// (2048) for chkTestM12. It writes the mask and two parameters to objects 8291 and 8292.
        /// </summary>
        private void btnWriteTestMode_Click(object sender, EventArgs e)
        {
            int i32Data = Convert.ToInt32("0", 10);

            try
            {
                //**************
                // Test Command
                if (chkTestM1.Checked == true)
                {
                    i32Data += Convert.ToInt32("1", 10);
                }
                if (chkTestM2.Checked == true)
                {
                    i32Data += Convert.ToInt32("2", 10);
                }
                if (chkTestM3.Checked == true)
                {
                    i32Data += Convert.ToInt32("4", 10);
                }
                if (chkTestM4.Checked == true)
                {
                    i32Data += Convert.ToInt32("8", 10);
                }
                if (chkTestM5.Checked == true)
                {
                    i32Data += Convert.ToInt32("16", 10);
                }
                if (chkTestM6.Checked == true)
                {
                    i32Data += Convert.ToInt32("32", 10);
                }
                if (chkTestM7.Checked == true)
                {
                    i32Data += Convert.ToInt32("64", 10);
                }
                if (chkTestM8.Checked == true)
                {
                    i32Data += Convert.ToInt32("128", 10);
                }
                if (chkTestM9.Checked == true)
                {
                    i32Data += Convert.ToInt32("256", 10);
                }
                if (chkTestM10.Checked == true)
                {
                    i32Data += Convert.ToInt32("512", 10);
                }
                if (chkTestM11.Checked == true)
                {
                    i32Data += Convert.ToInt32("1024", 10);
                }
                if (chkTestM12.Checked == true)
                {
                    i32Data += Convert.ToInt32("2048", 10);
                }
                // The mask is sent as a 2-byte value to 8291 sub-index 1. All twelve bits fit,
                // since the largest total is 4095.
                canOpen.SdoDl(canNode.NodeId, 8291, 1, 2, i32Data, sdoTimeout);

                //**************************
                // Test Command 2 parameter
                canOpen.SdoDl(canNode.NodeId, 8291, 2, 2, strToInt(tebTestm1.Text), sdoTimeout);

                //**************************
                // Test Command 3 parameter
                writeTebIq16Data(8292, 0, 4, tebTestm2);
                
                errorProvider.SetError(btnWriteTestMode, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnWriteTestMode, ex.Message);
            }
        }

        /// <summary>
        /// Checks the checkbox when the given bit is set in i32Data and clears it otherwise.
        /// i32Data is widened to Int64 for the AND.
        /// </summary>
        void SetCheckBox(CheckBox chkCheckBox, Int64 iBit, int i32Data)
        {
            if ((i32Data & iBit) > 0)
            {
                chkCheckBox.Checked = true;
            }
            else
            {
                chkCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Adds iBit to i32Data when the box is checked. Adding acts as setting the bit only
        /// because every caller starts from 0 and passes distinct powers of two.
        /// </summary>
        int writeFromCheckBox(CheckBox chkCheckBox, int iBit, int i32Data)
        {
            if (chkCheckBox.Checked == true)
            {
                i32Data += iBit;
            }
            return i32Data;
        }

        void ReadTestMode()
        {
            Int16 i16Data1; 
            Int16 i16Data2;
            int i32Data;
            float fData;

            // Only these encoder types and product codes expose the test command objects; others
            // show two signed 16-bit values from object 8240 instead.
            if ((iEncoderType == 0) || (iEncoderType == 1) || (iEncoderType == 5) || (iEncoderType == 7) || (ui32ProductCode == 0xCB0) || (ui32ProductCode == 0xCAE))
            {
                try
                {
                    //**************
                    // Test Command
                    i32Data = canOpen.SdoUl(canNode.NodeId, 8291, 1, sdoTimeout);
                    // Decodes the same bit layout that btnWriteTestMode builds: value 5 checks
                    // chkTestM1 and chkTestM3 only.
                    SetCheckBox(chkTestM1, 1, i32Data);
                    SetCheckBox(chkTestM2, 2, i32Data);
                    SetCheckBox(chkTestM3, 4, i32Data);
                    SetCheckBox(chkTestM4, 8, i32Data);
                    SetCheckBox(chkTestM5, 16, i32Data);
                    SetCheckBox(chkTestM6, 32, i32Data);
                    SetCheckBox(chkTestM7, 64, i32Data);
                    SetCheckBox(chkTestM8, 128, i32Data);
                    SetCheckBox(chkTestM9, 256, i32Data);
                    SetCheckBox(chkTestM10, 512, i32Data);
                    SetCheckBox(chkTestM11, 1024, i32Data);
                    SetCheckBox(chkTestM12, 2048, i32Data);
                    
                    //**************************
                    // Test Command 2 parameter
                    tebTestm1.Text = Convert.ToString(canOpen.SdoUl(canNode.NodeId, 8291, 2, sdoTimeout));
                    
                    //**************************
                    // Test Command 3 parameter
                    i32Data = canOpen.SdoUl(canNode.NodeId, 8292, 0, sdoTimeout);
                    // Splits the value as 16.16 fixed point. 0x00028000 becomes 2 + 32768 / 65535,
                    // shown as 2.5000.
                    fData = (float)(i32Data >> 16) + (float)(i32Data & 0xFFFF) / 65535;
                    tebTestm2.Text = fData.ToString("F4");

                    errorProvider.SetError(btnReadTestMode, "");
                }
                catch (Exception ex)
                {
                    errorProvider.SetError(btnReadTestMode, ex.Message);
                }
            }
            else
            {
                try
                {
                    // The cast keeps the low 16 bits as a signed number, so a value read as 65535
                    // is shown as -1.
                    i16Data1 = (Int16)canOpen.SdoUl(canNode.NodeId, 8240, 2, sdoTimeout);
                    i16Data2 = (Int16)canOpen.SdoUl(canNode.NodeId, 8240, 3, sdoTimeout);
                    tebTestm1.Text = Convert.ToString(i16Data1);
                    tebTestm2.Text = Convert.ToString(i16Data2);
                    errorProvider.SetError(btnReadTestMode, "");
                }
                catch (Exception ex)
                {
                    errorProvider.SetError(btnReadTestMode, ex.Message);
                }
            }
        }

        private void btnReadTestMode_Click(object sender, EventArgs e)
        {
            ReadTestMode();
        }

        private void btnStartResolverAdjust_Click(object sender, EventArgs e)
        {
        }

        private void btnStopResolverAdjust_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a 29-bit mask from chkSM0 (bit 0) to chkSM28 (bit 28) and stores it in EEPROM as
        /// two 16-bit words, low word first. It then resets the node and reads the mask back to
        /// refresh the page.
        /// </summary>
        private void btnWriteSafeOperation_Click(object sender, EventArgs e)
        {
            int i32Data = Convert.ToInt32("0", 10);
            try
            {
                i32Data = writeFromCheckBox(chkSM0, 1, i32Data);
                i32Data = writeFromCheckBox(chkSM1, 2, i32Data);
                i32Data = writeFromCheckBox(chkSM2, 4, i32Data);
                i32Data = writeFromCheckBox(chkSM3, 8, i32Data);
                i32Data = writeFromCheckBox(chkSM4, 16, i32Data);
                i32Data = writeFromCheckBox(chkSM5, 32, i32Data);
                i32Data = writeFromCheckBox(chkSM6, 64, i32Data);
                i32Data = writeFromCheckBox(chkSM7, 128, i32Data);
                i32Data = writeFromCheckBox(chkSM8, 256, i32Data);
                i32Data = writeFromCheckBox(chkSM9, 512, i32Data);
                i32Data = writeFromCheckBox(chkSM10, 1024, i32Data);
                i32Data = writeFromCheckBox(chkSM11, 2048, i32Data);
                i32Data = writeFromCheckBox(chkSM12, 4096, i32Data);
                i32Data = writeFromCheckBox(chkSM13, 8192, i32Data);
                i32Data = writeFromCheckBox(chkSM14, 16384, i32Data);
                i32Data = writeFromCheckBox(chkSM15, 32768, i32Data);
                i32Data = writeFromCheckBox(chkSM16, 65536, i32Data);
                i32Data = writeFromCheckBox(chkSM17, 131072, i32Data);
                i32Data = writeFromCheckBox(chkSM18, 262144, i32Data);
                i32Data = writeFromCheckBox(chkSM19, 524288, i32Data);
                i32Data = writeFromCheckBox(chkSM20, 1048576, i32Data);
                i32Data = writeFromCheckBox(chkSM21, 2097152, i32Data);
                i32Data = writeFromCheckBox(chkSM22, 4194304, i32Data);
                i32Data = writeFromCheckBox(chkSM23, 8388608, i32Data);
                i32Data = writeFromCheckBox(chkSM24, 16777216, i32Data);
                i32Data = writeFromCheckBox(chkSM25, 33554432, i32Data);
                i32Data = writeFromCheckBox(chkSM26, 67108864, i32Data);
                i32Data = writeFromCheckBox(chkSM27, 134217728, i32Data);
                i32Data = writeFromCheckBox(chkSM28, 268435456, i32Data);

                // The ten excluded codes use other addresses. Every other code stores the mask at
                // 180/181, the pair the erase routine zeroes.
                if ((ui32ProductCode != 0xDA7) && (ui32ProductCode != 0xFAA) && (ui32ProductCode != 0xCAA) && (ui32ProductCode != 0xCB1) && (ui32ProductCode != 0xCAB) && (ui32ProductCode != 0xCAC) && (ui32ProductCode != 0xCAD) && (ui32ProductCode != 0xCAF) && (ui32ProductCode != 0xCB0) && (ui32ProductCode != 0xCAE))
                {
                    DisablePwProtection();
                    WriteEepromData(180, i32Data & 0xFFFF);
                    // The mask fits in 29 bits, so the high word holds at most 0x1FFF.
                    WriteEepromData(181, i32Data >> 16);
                    EnablePwProtection();
                }
                else if ((ui32ProductCode != 0xCAA) && (ui32ProductCode != 0xCB1) && (ui32ProductCode != 0xCAB) && (ui32ProductCode != 0xCAC) && (ui32ProductCode != 0xCAD) && (ui32ProductCode != 0xCAF) && (ui32ProductCode != 0xCB0) && (ui32ProductCode != 0xCAE))
                {
                    DisablePwProtection();
                    WriteEepromData(988, i32Data & 0xFFFF);
                    WriteEepromData(989, i32Data >> 16);
                    EnablePwProtection();
                }
                else
                {
                    DisablePwProtection();
                    WriteEepromData(20, i32Data & 0xFFFF);
                    WriteEepromData(21, i32Data >> 16);
                    EnablePwProtection();
                }
                // The 2 s pause after the reset lets the node restart before the read handler
                // below queries it. The page then shows what the node reports, not what was just
                // written.
                canOpen.SendNmt(canNode.NodeId, NmtCommands.ResetNode);
                System.Threading.Thread.Sleep(2000);
                btnReadSafeOperation_Click(sender, e);
                errorProvider.SetError(btnWriteSafeOperation, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnWriteSafeOperation, ex.Message);
            }
        }

        /// <summary>
        /// Reads the safe-operation mask from object 12291 and sets each chkSM box from its bit.
        /// Several bits also disable, hide or remove parts of the panel. Bits 1–5, 7, 8, 10, 20 and
        /// 24–28 only update their checkbox.
        /// </summary>
        private void btnReadSafeOperation_Click(object sender, EventArgs e)
        {
            int i32TempData = Convert.ToInt32("0", 10);
            try
            {
                i32TempData = canOpen.SdoUl(canNode.NodeId, 12291, 0, sdoTimeout);
                SetCheckBox(chkSM0, 1, i32TempData);
                if (chkSM0.Checked == true)
                {
                    grbSelectMotorType.Enabled = false;
                }
                else
                {
                    grbSelectMotorType.Enabled = true;
                }

                SetCheckBox(chkSM1, 2, i32TempData);
                SetCheckBox(chkSM2, 4, i32TempData);
                SetCheckBox(chkSM3, 8, i32TempData);
                SetCheckBox(chkSM4, 16, i32TempData);
                SetCheckBox(chkSM5, 32, i32TempData);
                SetCheckBox(chkSM6, 64, i32TempData);
                // When bit 6 is set, the control-mode group is disabled only if iDriveMode is -1
                // or 255. In any other drive mode its enabled state is left as it was. When the
                // bit is clear, the group is always enabled.
                if (chkSM6.Checked == true)
                {
                    if ((iDriveMode == -1) || (iDriveMode == 255))
                    {
                        grbControlModeSettings.Enabled = false;
                    }
                }
                else
                {
                    grbControlModeSettings.Enabled = true;
                }

                SetCheckBox(chkSM7, 128, i32TempData);
                SetCheckBox(chkSM8, 256, i32TempData);
                SetCheckBox(chkSM9, 512, i32TempData);
                if (chkSM9.Checked == true)
                {
                    grbRamp.Enabled = false;
                }
                else
                {
                    grbRamp.Enabled = true;
                }

                SetCheckBox(chkSM10, 1024, i32TempData);
                SetCheckBox(chkSM11, 2048, i32TempData);
                // Bit 11 removes the tab page. When the bit is clear, the page is added back if it
                // is missing, and the motor parameters and the flux, torque and position PID sets
                // are read on every refresh.
                if (chkSM11.Checked == true)
                {
                    comSelectMonitor.TabPages.Remove(tabPage6);
                }
                else
                {
                    if (comSelectMonitor.TabPages.Contains(tabPage6) == false)
                    {
                        // TabPages.Add appends, so a restored page appears after the pages that
                        // are already shown.
                        comSelectMonitor.TabPages.Add(tabPage6);
                    }
                    readGenMotParam();
                    readFluxPid();
                    readTorqPid();
                    readPosPid();
                }
                
                SetCheckBox(chkSM12, 4096, i32TempData);
                if (chkSM12.Checked == true)
                {
                    grbControlModeLimits.Enabled = false;
                }
                else
                {
                    grbControlModeLimits.Enabled = true;
                }

                SetCheckBox(chkSM13, 8192, i32TempData);
                if (chkSM13.Checked == true)
                {
                    grbInputMapping.Enabled = false;
                }
                else
                {
                    grbInputMapping.Enabled = true;
                }

                SetCheckBox(chkSM14, 16384, i32TempData);
                if (chkSM14.Checked == true)
                {
                    comSelectMonitor.TabPages.Remove(tabPage3);
                }
                else
                {
                    if (comSelectMonitor.TabPages.Contains(tabPage3) == false)
                    {
                        comSelectMonitor.TabPages.Add(tabPage3);
                    }
                }
                SetCheckBox(chkSM15, 32768, i32TempData);
                if (chkSM15.Checked == true)
                {
                    grbOptionCodes.Enabled = false;
                }
                else
                {
                    grbOptionCodes.Enabled = true;
                }

                SetCheckBox(chkSM16, 65536, i32TempData);
                if (chkSM16.Checked == true)
                {
                    grbDebounceTime.Enabled = false;
                }
                else
                {
                    grbDebounceTime.Enabled = true;
                }

                SetCheckBox(chkSM17, 131072, i32TempData);
                if (chkSM17.Checked == true)
                {
                    grbAnalog.Enabled = false;
                }
                else
                {
                    grbAnalog.Enabled = true;
                }

                SetCheckBox(chkSM18, 262144, i32TempData);
                if (chkSM18.Checked == true)
                {
                    grbChopperSettings.Enabled = false;
                }
                else
                {
                    grbChopperSettings.Enabled = true;
                }

                SetCheckBox(chkSM19, 524288, i32TempData);
                if (chkSM19.Checked == true)
                {
                    // Bit 19 hides this group rather than disabling it.
                    grpRippleCompensation.Visible = false;
                }
                else
                {
                    grpRippleCompensation.Visible = true;
                }

                SetCheckBox(chkSM20, 1048576, i32TempData);
                SetCheckBox(chkSM21, 2097152, i32TempData);
                if (chkSM21.Checked == true)
                {
                    grbCamController.Enabled = false;
                }
                else
                {
                    grbCamController.Enabled = true;
                }

                SetCheckBox(chkSM22, 4194304, i32TempData);
                if (chkSM22.Checked == true)
                {
                    comSelectMonitor.TabPages.Remove(tabPage9);
                }
                else
                {
                    // Even with bit 22 clear, the ten listed product codes never show tabPage9.
                    // Only other codes get it added back.
                    if((ui32ProductCode == 0xCAE) || (ui32ProductCode == 0xCB0) || (ui32ProductCode == 0xDA7) || (ui32ProductCode == 0xFAA) || (ui32ProductCode == 0xCAA) || (ui32ProductCode == 0xCB1) || (ui32ProductCode == 0xCAB) || (ui32ProductCode == 0xCAC) || (ui32ProductCode == 0xCAD) || (ui32ProductCode == 0xCAF))
                    {
                        comSelectMonitor.TabPages.Remove(tabPage9);
                    }
                    else
                    {
                        if (comSelectMonitor.TabPages.Contains(tabPage9) == false)
                        {
                            comSelectMonitor.TabPages.Add(tabPage9);
                        }
                    }
                }

                SetCheckBox(chkSM23, 8388608, i32TempData);
                if (chkSM23.Checked == true)
                {
                    grbSyncMark.Enabled = false;
                }
                else
                {
                    grbSyncMark.Enabled = true;
                }

                SetCheckBox(chkSM24, 16777216, i32TempData);
                SetCheckBox(chkSM25, 33554432, i32TempData);
                SetCheckBox(chkSM26, 67108864, i32TempData);
                SetCheckBox(chkSM27, 134217728, i32TempData);
                SetCheckBox(chkSM28, 268435456, i32TempData);
                // Called after every checkbox has been updated, so it sees the complete new mask.
                enableDisableDriveMode();
                errorProvider.SetError(btnReadSafeOperation, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnReadSafeOperation, ex.Message);
            }
        }

        private void btnReadChopperVoltage_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a value of exactly 1 counts as enabled. Any other value unchecks the box.
                if (canOpen.SdoUl(canNode.NodeId, 8208, 1, sdoTimeout) == 1)
                {
                    chkChopperEnable.Checked = true;
                }
                else
                {
                    chkChopperEnable.Checked = false;
                }
                tebChopperVoltage.Text = Convert.ToString(canOpen.SdoUl(canNode.NodeId, 8208, 2, sdoTimeout));
                errorProvider.SetError(btnReadChopperVoltage, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnReadChopperVoltage, ex.Message);
            }
        }

        /// <summary>
        /// Writes only the enable flag, as 1 or 0 in a 2-byte value to 8208 sub-index 1. The
        /// voltage text box is not written by this handler.
        /// </summary>
        private void btnWriteChopperVoltage_Click(object sender, EventArgs e)
        {
            int i32Data = Convert.ToInt32("0", 10);
            try
            {
                i32Data = writeFromCheckBox(chkChopperEnable, 1, i32Data);
                canOpen.SdoDl(canNode.NodeId, 8208, 1, 2, i32Data, sdoTimeout);
                errorProvider.SetError(btnWriteChopperVoltage, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnWriteChopperVoltage, ex.Message);
            }
        }

        /// <summary>
        /// Sets a checkbox from the value that getFileData finds for search in the input lines. The
        /// string "error" leaves the box untouched, "0" unchecks it, and any other value checks it.
        /// </summary>
        private void getSecurityDataChk(CheckBox chkSecurity, string[] input, string search, int Lines)
        {
            string tempString = getFileData(input, search, Lines);
            if (tempString != "error")
            {
                if (tempString == "0")
                {
                    chkSecurity.Checked = false;
                }
                else
                {
                    chkSecurity.Checked = true;
                }
            }
        }
    }
}
