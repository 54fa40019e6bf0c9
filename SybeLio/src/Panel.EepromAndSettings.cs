/*
 * Reads and writes drive settings over CANopen SDO transfers to canNode.NodeId, each bounded by
 * sdoTimeout. EEPROM cells are reached indirectly: an address, or an index, subindex and offset,
 * is downloaded to 0x2400 first, then the value moves through 0x2400:1, so those steps must stay
 * in that order. The EEPROM handlers put their cell accesses between DisablePwProtection and
 * EnablePwProtection. Timer ticks poll chart data and run the cycle test. Each handler shows a
 * failure as errorProvider text on its own control and clears that text on success.
 */
using System;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;

namespace SybeLio
{
    public partial class Panel : CanPluginBase
    {
        #region EEPROM access
        /// <summary>
        /// One EEPROM cell through object 0x2400: the address goes to subindex 2 (2 bytes), the
        /// value is read from or written to subindex 1.
        /// </summary>
        private int ReadEepromData(int address)
        {
            // The address must be downloaded first, because the upload that follows returns the
            // cell at whatever address 0x2400:2 currently holds.
            canOpen.SdoDl(canNode.NodeId, 0x2400, 2, 2, address, sdoTimeout);
            return canOpen.SdoUl(canNode.NodeId, 0x2400, 1, sdoTimeout);
        }

        /// <summary>
        /// Follows the same address-then-value order as the read, and sends the value as a 2-byte
        /// download to subindex 1.
        /// </summary>
        private void WriteEepromData(int address, int value)
        {
            canOpen.SdoDl(canNode.NodeId, 0x2400, 2, 2, address, sdoTimeout);
            canOpen.SdoDl(canNode.NodeId, 0x2400, 1, 2, value, sdoTimeout);
        }

        /// <summary>
        /// The EEPROM image of an object entry: index, subindex and data offset go to subindexes
        /// 3, 4 and 5 of 0x2400 (2 bytes each), the value is at subindex 1.
        /// </summary>
        private int ReadEepromData(int index, int subindex, int offset)
        {
            // All three selectors are set before subindex 1 is read, so the value returned belongs
            // to the combination written last.
            canOpen.SdoDl(canNode.NodeId, 0x2400, 3, 2, index, sdoTimeout);
            canOpen.SdoDl(canNode.NodeId, 0x2400, 4, 2, subindex, sdoTimeout);
            canOpen.SdoDl(canNode.NodeId, 0x2400, 5, 2, offset, sdoTimeout);
            return canOpen.SdoUl(canNode.NodeId, 0x2400, 1, sdoTimeout);
        }

        /// <summary>
        /// Sets the same three selectors as the matching read, then downloads the value to subindex
        /// 1 with a 2-byte size.
        /// </summary>
        private void WriteEepromData(int index, int subindex, int offset, int value)
        {
            canOpen.SdoDl(canNode.NodeId, 0x2400, 3, 2, index, sdoTimeout);
            canOpen.SdoDl(canNode.NodeId, 0x2400, 4, 2, subindex, sdoTimeout);
            canOpen.SdoDl(canNode.NodeId, 0x2400, 5, 2, offset, sdoTimeout);
            canOpen.SdoDl(canNode.NodeId, 0x2400, 1, 2, value, sdoTimeout);
        }

        /// <summary>
        /// Unlocks the EEPROM: the password word 0x2401:1 is read, its fixed high bits are set and
        /// it is written back. True when the status 0x2401:2 then reads 1.
        /// </summary>
        private bool DisablePwProtection()
        {
            // The OR keeps whatever low bits the device reported and forces the fixed high
            // pattern; the cast to int on the next line keeps the same 32 bits for the 4-byte
            // download.
            UInt32 pw = (UInt32)canOpen.SdoUl(canNode.NodeId, 0x2401, 1, sdoTimeout) | 0x11110000;
            canOpen.SdoDl(canNode.NodeId, 0x2401, 1, 4, (int)pw, sdoTimeout);
            // Only a status of 1 counts as unlocked; any other value gives false without throwing.
            return canOpen.SdoUl(canNode.NodeId, 0x2401, 2, sdoTimeout) == 1;
        }

        /// <summary>
        /// Locks the EEPROM again by writing 0. True when the status 0x2401:2 then reads 0.
        /// </summary>
        private bool EnablePwProtection()
        {
            canOpen.SdoDl(canNode.NodeId, 0x2401, 1, 4, 0, sdoTimeout);
            // Only a status of 0 counts as locked again; any other value gives false.
            return canOpen.SdoUl(canNode.NodeId, 0x2401, 2, sdoTimeout) == 0;
        }
        #endregion

        /// <summary>
        /// Only looks up the text; btnReadErrorList_Click passes the low 16 bits of an
        /// error-history entry.
        /// </summary>
        private string ShowError(UInt32 code)
        {
            return Control_Loading_Setup.ErrorList.GetErrorText(code);
        }

        /// <summary>
        /// The text after "key:" up to a "//" note, from the first of the count lines that starts
        /// with key and the colon; "error" when no line does.
        /// </summary>
        private string getFileData(string[] lines, string key, int count)
        {
            // Only the first count entries are scanned, so count must not exceed lines.Length, and
            // the first matching line wins. Example: key "Vel" and the line "Vel:500 // rpm" give
            // "500 ", with the space before the note kept.
            for (int i = 0; i < count; i++)
            {
                // The match is case-sensitive and includes the colon, so key "Vel" does not match
                // a line starting "Vel2:".
                if (lines[i].StartsWith(key + ":"))
                {
                    string value = lines[i].Substring(key.Length + 1);
                    if (value.Contains("//"))
                    {
                        value = value.Remove(value.IndexOf("//"));
                    }
                    return value;
                }
            }
            // Callers get the literal text "error" rather than null when no line matches.
            return "error";
        }

        #region Chart polling
        private void chkTimeReadMonitor_CheckedChanged(object sender, EventArgs e)
        {
            // The tick's catch unticks this box, and that change runs this handler again, which
            // stops the timer.
            timReadGraphMonitor.Enabled = chkTimeReadMonitor.Checked;
        }

        /// <summary>
        /// Adds one point per shown series of the view chosen in combSelectMonitor, at x =
        /// iMonitorCounter. With autosave on, every 1000 samples are saved and the chart cleared.
        /// </summary>
        private void timReadGraphMonitor_Tick(object sender, EventArgs e)
        {
            int i;
            try
            {
                // Each view adds points only to the series it uses. An index with no case, such as
                // 7 or 8, adds nothing, but the counter below still advances.
                switch (combSelectMonitor.SelectedIndex)
                {
                    case 0:
                        fastLine1.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x2031, 1, sdoTimeout));
                        fastLine2.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x2031, 2, sdoTimeout));
                        fastLine3.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x2031, 3, sdoTimeout));
                        break;
                    case 1:
                        fastLine1.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x6064, 0, sdoTimeout));
                        // For product 3242 with a software version above 671 the second series
                        // comes from 0x2046; in every other case it comes from 0x2068.
                        if (ui32ProductCode == 3242 && iSoftwareVersion > 671)
                            fastLine2.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x2046, 0, sdoTimeout));
                        else
                            fastLine2.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x2068, 0, sdoTimeout));
                        break;
                    case 2:
                        fastLine1.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x606C, 0, sdoTimeout));
                        break;
                    case 3:
                        // The phase values are kept in locals so the fourth series can plot their
                        // sum; for example u = 2, v = -1 and w = -1 plot 0 on fastLine4.
                        int u = canOpen.SdoUl(canNode.NodeId, 0x2037, 1, sdoTimeout);
                        int v = canOpen.SdoUl(canNode.NodeId, 0x2037, 2, sdoTimeout);
                        fastLine1.Add(iMonitorCounter, u);
                        fastLine2.Add(iMonitorCounter, v);
                        // Product 3245 shows its two motor currents only.
                        if (ui32ProductCode != 3245)
                        {
                            int w = canOpen.SdoUl(canNode.NodeId, 0x2037, 3, sdoTimeout);
                            fastLine3.Add(iMonitorCounter, w);
                            fastLine4.Add(iMonitorCounter, u + v + w);
                        }
                        break;
                    case 4:
                        fastLine1.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x6079, 0, sdoTimeout));
                        break;
                    case 5:
                        // The selector is zero-based and the subindexes start at 1, so a selector
                        // value of 0 reads 0x2038:1.
                        fastLine1.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x2038, (int)numMSelectValue.Value + 1, sdoTimeout));
                        break;
                    case 6:
                        // Page p shows debug values 4p+1 to 4p+4.
                        i = (int)numMSelectValue.Value * 4;
                        // Example: a selector value of 2 gives i = 8, so subindexes 9 to 12 are
                        // plotted.
                        fastLine1.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x2039, i + 1, sdoTimeout));
                        fastLine2.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x2039, i + 2, sdoTimeout));
                        fastLine3.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x2039, i + 3, sdoTimeout));
                        fastLine4.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x2039, i + 4, sdoTimeout));
                        break;
                    case 9:
                        // Product 3245 has no power view.
                        if (ui32ProductCode != 3245)
                        {
                            fastLine1.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x6077, 0, sdoTimeout));
                            fastLine2.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x606C, 0, sdoTimeout));
                            fastLine3.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x6078, 0, sdoTimeout));
                            fastLine4.Add(iMonitorCounter, canOpen.SdoUl(canNode.NodeId, 0x203A, 1, sdoTimeout));
                        }
                        break;
                }
                // The x position advances once per tick even when nothing was added, so all series
                // share one x axis.
                iMonitorCounter++;
                if (chkAutosave.Checked)
                {
                    iAutosaveCounter++;
                    // saveData runs before clearMonitor so the saved block holds all 1000 samples;
                    // the count then restarts. Example: after 250 ticks the label reads "Next save
                    // in 750 samples", and right after a save it reads 1000.
                    if (iAutosaveCounter >= 1000)
                    {
                        saveData();
                        clearMonitor();
                        iAutosaveCounter = 0;
                    }
                    labNextSave.Text = "Next save in " + (1000 - iAutosaveCounter).ToString() + " samples";
                }
                // Reaching this line means every read of this tick succeeded, so any earlier error
                // mark is removed.
                errorProvider.SetError(chkTimeReadMonitor, "");
            }
            catch (CanOpenException ex)
            {
                // A failed read stops the polling, as readMonitor does for its own polling.
                chkTimeReadMonitor.Checked = false;
                errorProvider.SetError(chkTimeReadMonitor, ex.Message);
            }
        }
        #endregion

        #region Cycle test
        /// <summary>
        /// Starts the cycle test, or stops it when it runs. The tick acts on every fifth call, so
        /// the timer runs at a fifth of the cycle time. 0 cycles means endless (counting up).
        /// </summary>
        private void btnWriteAutoRun_Click(object sender, EventArgs e)
        {
            // While the timer runs, the button shows "Stop", so the same click stops the test.
            if (timAutoStart.Enabled)
            {
                StopCycle();
                return;
            }
            try
            {
                // iCycleCounter starts at the requested number of cycles, and iPositiveCycle = 1
                // marks the endless mode chosen with 0.
                iCycleCounter = (int)numcycle.Value;
                if (numcycle.Value == 0)
                    iPositiveCycle = 1;
                else
                    iPositiveCycle = 0;
                // iChange is set to -1 here and in StopCycle, so each run starts from the same
                // value.
                iChange = -1;
                // Example: a cycle time of 1000 gives an Interval of 200. A cycle time below 5
                // divides to 0, which Timer.Interval rejects with an exception; the catch below
                // shows that exception on the button.
                timAutoStart.Interval = strToInt(tebCycleTime.Text) / 5;
                // Without the CANopen commander the drive runs the cycle from its auto-run object.
                if (!chkCanOpenCdr.Checked)
                {
                    // Positions and velocities go as 4-byte values, the cycle time and count as 2
                    // bytes, and the flags as 1 byte; readAutoRun reads back the same subindexes.
                    canOpen.SdoDl(canNode.NodeId, 0x2903, 2, 4, strToInt(tebPos1.Text), sdoTimeout);
                    canOpen.SdoDl(canNode.NodeId, 0x2903, 3, 4, strToInt(tebPos2.Text), sdoTimeout);
                    canOpen.SdoDl(canNode.NodeId, 0x2903, 4, 4, strToInt(tebVel.Text), sdoTimeout);
                    canOpen.SdoDl(canNode.NodeId, 0x2903, 5, 4, strToInt(tebVel2.Text), sdoTimeout);
                    canOpen.SdoDl(canNode.NodeId, 0x2903, 6, 2, strToInt(tebCycleTime.Text), sdoTimeout);
                    canOpen.SdoDl(canNode.NodeId, 0x2903, 7, 2, (int)numcycle.Value, sdoTimeout);
                    canOpen.SdoDl(canNode.NodeId, 0x2903, 9, 1, chkChangeDirection.Checked ? 1 : 0, sdoTimeout);
                    // The enable flag is written after all parameters, so they are already in
                    // place on the drive when it is set.
                    canOpen.SdoDl(canNode.NodeId, 0x2903, 1, 1, chkAutoRunEnable.Checked ? 1 : 0, sdoTimeout);
                }
                // The timer starts only after every download above succeeded; if one fails, the
                // timer stays off.
                timAutoStart.Enabled = true;
                // The current caption is kept in Tag so StopCycle can restore it.
                btnWriteAutoRun.Tag = btnWriteAutoRun.Text;
                btnWriteAutoRun.Text = "Stop";
                errorProvider.SetError(btnWriteAutoRun, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnWriteAutoRun, ex.Message);
            }
        }

        private void StopCycle()
        {
            timAutoStart.Enabled = false;
            // Restores the caption that was stored in Tag when the test started.
            btnWriteAutoRun.Text = (string)btnWriteAutoRun.Tag;
            iChange = -1;
        }

        /// <summary>
        /// The drive's auto-run settings, object 0x2903, as btnWriteAutoRun_Click writes them.
        /// </summary>
        private void readAutoRun()
        {
            try
            {
                // Flags are compared with 1, so any other stored value leaves the box unticked.
                chkAutoRunEnable.Checked = canOpen.SdoUl(canNode.NodeId, 0x2903, 1, sdoTimeout) == 1;
                tebPos1.Text = canOpen.SdoUl(canNode.NodeId, 0x2903, 2, sdoTimeout).ToString();
                tebPos2.Text = canOpen.SdoUl(canNode.NodeId, 0x2903, 3, sdoTimeout).ToString();
                tebVel.Text = canOpen.SdoUl(canNode.NodeId, 0x2903, 4, sdoTimeout).ToString();
                tebVel2.Text = canOpen.SdoUl(canNode.NodeId, 0x2903, 5, sdoTimeout).ToString();
                tebCycleTime.Text = canOpen.SdoUl(canNode.NodeId, 0x2903, 6, sdoTimeout).ToString();
                numcycle.Value = canOpen.SdoUl(canNode.NodeId, 0x2903, 7, sdoTimeout);
                chkChangeDirection.Checked = canOpen.SdoUl(canNode.NodeId, 0x2903, 9, sdoTimeout) == 1;
                errorProvider.SetError(btnWriteAutoRun, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnWriteAutoRun, ex.Message);
            }
        }
        #endregion

        #region EEPROM settings
        /// <summary>
        /// The inverse of button3_Click: the feedback code from EEPROM cell 208 or 50 checks its
        /// radio button and sets iEncoderType.
        /// </summary>
        private void readFeedbackSystem()
        {
            try
            {
                DisablePwProtection();
                // These four product codes keep the feedback code in cell 208; all other products
                // keep it in cell 50.
                if ((ui32ProductCode == 0xCAA) || (ui32ProductCode == 0xCB1) || (ui32ProductCode == 0xCAE) || (ui32ProductCode == 0xCB0))
                {
                    iEncoderType = ReadEepromData(208);
                }
                else
                {
                    iEncoderType = ReadEepromData(50);
                }
                EnablePwProtection();
                // Codes 0 and 8 share one button, as do 3 and 5. A code with no case leaves the
                // radio buttons unchanged while iEncoderType still holds that code.
                switch (iEncoderType)
                {
                    case 0:
                    case 8:
                        rdbFeedback2.Checked = true;
                        break;
                    case 1:
                        rdbFeedback3.Checked = true;
                        break;
                    case 2:
                        rdbFeedback4.Checked = true;
                        break;
                    case 3:
                    case 5:
                        rdbFeedback5.Checked = true;
                        break;
                    case 4:
                        rdbFeedback1.Checked = true;
                        break;
                    case 6:
                        rdbFeedback6.Checked = true;
                        break;
                    case 7:
                        rdbFeedback7.Checked = true;
                        break;
                }
                // The error mark for this read is shown on button1.
                errorProvider.SetError(button1, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(button1, ex.Message);
            }
        }

        /// <summary>
        /// The inverse of btnWriteDualDrive_Click: the cells that name the entry in the product's
        /// branch select it. Each row holds entry, first cell value, second cell value (-1 any).
        /// </summary>
        private void btnReadDualDrive_Click(object sender, EventArgs e)
        {
            // Rows are {list index, first cell value, second cell value}; -1 in the last column
            // accepts any second value.
            int[,] entries;
            int first;
            // second starts at 0 so branches that read only one cell can still be matched; their
            // rows all carry -1.
            int second = 0;
            try
            {
                DisablePwProtection();
                // Products 3248, 3242 and 3249 use cells 19 and 18; 3248 has its own short table.
                if ((ui32ProductCode == 3248) || (ui32ProductCode == 3242) || (ui32ProductCode == 3249))
                {
                    first = ReadEepromData(19);
                    second = ReadEepromData(18);
                    if (ui32ProductCode == 3248)
                        entries = new int[,] { { 0, 100, -1 }, { 1, 101, -1 }, { 2, 102, -1 }, { 3, 23, -1 }, { 4, 62, -1 } };
                    else
                        entries = new int[,] { { 0, 36, -1 }, { 4, 20, -1 }, { 13, 13, 1 }, { 6, 13, -1 }, { 7, 32, 1 }, { 8, 32, 2 },
                            { 9, 32, 3 }, { 10, 31, -1 }, { 10, 37, -1 }, { 16, 24, 0 }, { 17, 24, 1 }, { 18, 24, 2 }, { 19, 24, 3 },
                            { 22, 24, 4 }, { 23, 24, 5 }, { 24, 24, 6 }, { 20, 33, -1 }, { 21, 34, 0 }, { 21, 34, 4 }, { 25, 34, 5 },
                            { 25, 34, 1 }, { 36, 34, 3 }, { 31, 38, -1 }, { 32, 39, -1 }, { 34, 25, -1 }, { 35, 26, -1 }, { 37, 27, -1 },
                            { 38, 30, -1 }, { 39, 28, 4 }, { 40, 28, 5 }, { 41, 28, 6 }, { 42, 28, 3 } };
                }
                else if ((ui32ProductCode == 4009) || (ui32ProductCode == 4008) || (ui32ProductCode == 3754) || (ui32ProductCode == 3755))
                {
                    // This branch reads only cell 29, so second stays 0 and every row accepts any
                    // second value.
                    first = ReadEepromData(29);
                    entries = new int[,] { { 0, 40, -1 }, { 1, 41, -1 }, { 2, 42, -1 }, { 3, 43, -1 }, { 4, 44, -1 }, { 5, 45, -1 },
                        { 6, 17, -1 }, { 7, 14, -1 }, { 8, 15, -1 }, { 9, 16, -1 }, { 10, 18, -1 }, { 11, 19, -1 }, { 14, 23, -1 },
                        { 26, 46, -1 }, { 27, 60, -1 }, { 28, 61, -1 }, { 29, 62, -1 }, { 30, 63, -1 } };
                }
                else if ((ui32ProductCode == 3756) || (ui32ProductCode == 4007) || (ui32ProductCode == 3757))
                {
                    first = ReadEepromData(29);
                    entries = new int[,] { { 0, 4, -1 }, { 1, 5, -1 }, { 2, 10, -1 }, { 3, 9, -1 }, { 4, 11, -1 }, { 9, 23, -1 },
                        { 5, 65534, -1 }, { 28, 34, -1 } };
                }
                else if (ui32ProductCode == 3243)
                {
                    // Product 3243 selects entry 0 or 1 when cell 334 holds 0 or 1.
                    first = ReadEepromData(334);
                    entries = new int[,] { { 0, 0, -1 }, { 1, 1, -1 } };
                }
                else
                {
                    // The fallback branch also fills tebDisplayContOffs from cell 992 before
                    // reading cells 1006 and 1007.
                    tebDisplayContOffs.Text = ReadEepromData(992).ToString();
                    first = ReadEepromData(1006);
                    second = ReadEepromData(1007);
                    entries = new int[,] { { 0, 12, 0 }, { 1, 2, 0 }, { 2, 2, 5 }, { 3, 2, 2 }, { 4, 20, 3 }, { 5, 21, 4 }, { 5, 21, 14 },
                        { 11, 21, 6 }, { 11, 21, 16 }, { 12, 22, -1 }, { 15, 21, 0 }, { 15, 21, 20 }, { 15, 21, 10 }, { 15, 21, 21 } };
                }
                EnablePwProtection();
                // Rows are tried in order and the first match wins, so a row with a specific
                // second value must come before a -1 row with the same first value. Example: first
                // = 13 and second = 1 select entry 13 because {13,13,1} comes before {6,13,-1};
                // with second = 0 the match is entry 6.
                for (int i = 0; i < entries.GetLength(0); i++)
                {
                    // When no row matches, the combo box keeps its current selection.
                    if ((entries[i, 1] == first) && ((entries[i, 2] == -1) || (entries[i, 2] == second)))
                    {
                        comDeviceCalrenor.SelectedIndex = entries[i, 0];
                        break;
                    }
                }
                errorProvider.SetError(btnReadDualDrive, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnReadDualDrive, ex.Message);
            }
        }

        /// <summary>
        /// The current sensor of the power stage, EEPROM cell 271: 0 is 14 A, otherwise 35 A.
        /// </summary>
        private void btnReadULC_Click(object sender, EventArgs e)
        {
            try
            {
                DisablePwProtection();
                // Any nonzero value selects 35 A, not only the 1 that btnWriteULC_Click stores.
                if (ReadEepromData(271) == 0)
                {
                    rdb14A.Checked = true;
                }
                else
                {
                    rdb35A.Checked = true;
                }
                EnablePwProtection();
                errorProvider.SetError(btnReadULC, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnReadULC, ex.Message);
            }
        }

        private void btnWriteULC_Click(object sender, EventArgs e)
        {
            try
            {
                DisablePwProtection();
                // 14 A stores 0 and the other choice stores 1, the values btnReadULC_Click maps
                // back.
                if (rdb14A.Checked)
                {
                    WriteEepromData(271, 0);
                }
                else
                {
                    WriteEepromData(271, 1);
                }
                EnablePwProtection();
                errorProvider.SetError(btnWriteULC, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnWriteULC, ex.Message);
            }
        }

        private void btnHelpCurrentSensor_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("14A: power stage with the 14 A current sensor\r" +
                "35A: power stage with the 35 A current sensor\r" +
                "Write stores the choice in the drive's EEPROM.",
                "Current Sensor Info",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
        #endregion

        #region Temperature, analog input, input mapping, error list
        private void readTemperature()
        {
            try
            {
                // The drive and motor temperatures come from 0x2031:1 and :2, the same values that
                // chart view 0 plots.
                labTempDrive.Text = "Drive: " + canOpen.SdoUl(canNode.NodeId, 0x2031, 1, sdoTimeout).ToString() + " °C";
                labTempMotor.Text = "Motor: " + canOpen.SdoUl(canNode.NodeId, 0x2031, 2, sdoTimeout).ToString() + " °C";
                errorProvider.SetError(btnReadTemperature, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnReadTemperature, ex.Message);
            }
        }

        private void btnReadTemperature_Click(object sender, EventArgs e)
        {
            readTemperature();
        }

        /// <summary>
        /// Analog input n is object 0x2090 + n + 1: subindex 1 the update mode, 2 and 3 the mapped
        /// object and subindex, 4 the delta, 5 and 6 the scale numerator and denominator.
        /// </summary>
        private void readAnalogSettings()
        {
            // Example: list entry 0 gives 0x2091 and entry 2 gives 0x2093; with no selection (-1)
            // the index is 0x2090.
            int iIndex = 0x2090 + comAnalogSelect.SelectedIndex + 1;
            try
            {
                // A mode outside 0 to 3 leaves the mode buttons unchanged.
                switch (canOpen.SdoUl(canNode.NodeId, iIndex, 1, sdoTimeout))
                {
                    case 0:
                        rdbUM0Objects.Checked = true;
                        break;
                    case 1:
                        rdbUM1Objects.Checked = true;
                        break;
                    case 2:
                        rdbUM2Objects.Checked = true;
                        break;
                    case 3:
                        rdbUM3Objects.Checked = true;
                        break;
                }
                tebAnObject.Text = canOpen.SdoUl(canNode.NodeId, iIndex, 2, sdoTimeout).ToString();
                tebAnIndex.Text = canOpen.SdoUl(canNode.NodeId, iIndex, 3, sdoTimeout).ToString();
                tebAnDelta.Text = canOpen.SdoUl(canNode.NodeId, iIndex, 4, sdoTimeout).ToString();
                tebScaleFNum.Text = canOpen.SdoUl(canNode.NodeId, iIndex, 5, sdoTimeout).ToString();
                tebScaleFDen.Text = canOpen.SdoUl(canNode.NodeId, iIndex, 6, sdoTimeout).ToString();
                errorProvider.SetError(btnReadAnalog, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnReadAnalog, ex.Message);
            }
        }

        private void btnReadAnalog_Click(object sender, EventArgs e)
        {
            readAnalogSettings();
        }

        private void btnWriteAnalog_Click(object sender, EventArgs e)
        {
            int iIndex = 0x2090 + comAnalogSelect.SelectedIndex + 1;
            // The mode stays 0 unless one of the mode 1 to 3 buttons is ticked.
            int iMode = 0;
            try
            {
                if (rdbUM1Objects.Checked) iMode = 1;
                if (rdbUM2Objects.Checked) iMode = 2;
                if (rdbUM3Objects.Checked) iMode = 3;
                canOpen.SdoDl(canNode.NodeId, iIndex, 1, 2, iMode, sdoTimeout);
                errorProvider.SetError(btnWriteAnalog, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnWriteAnalog, ex.Message);
            }
            // These writes sit outside the try block, so they are attempted even when the mode
            // write above failed; they cover subindexes 2 to 6.
            writeTebInt32Data(iIndex, 2, 2, tebAnObject);
            writeTebInt32Data(iIndex, 3, 2, tebAnIndex);
            writeTebInt32Data(iIndex, 4, 2, tebAnDelta);
            writeTebInt32Data(iIndex, 5, 2, tebScaleFNum);
            writeTebInt32Data(iIndex, 6, 2, tebScaleFDen);
        }

        /// <summary>
        /// The inverse of readInputMapping: the edge flags to subindex 2, the mapped objects to
        /// subindexes 3 to 6 of object 0x2081 + n.
        /// </summary>
        private void btnWriteIM_Click(object sender, EventArgs e)
        {
            // Example: the first list entry gives 0x2081.
            int iIndex = 0x2080 + comInputMapping.SelectedIndex + 1;
            int iControl = 0;
            try
            {
                // Each call passes the running value on with one flag mask: 0x01 and 0x02 for the
                // edges of input 0, and 0x04 and 0x08 for the edges of input 1.
                iControl = writeFromCheckBox(chkEdgeNeg0, 0x01, iControl);
                iControl = writeFromCheckBox(chkEdgePos0, 0x02, iControl);
                iControl = writeFromCheckBox(chkEdgeNeg1, 0x04, iControl);
                iControl = writeFromCheckBox(chkEdgePos1, 0x08, iControl);
                canOpen.SdoDl(canNode.NodeId, iIndex, 2, 2, iControl, sdoTimeout);
                errorProvider.SetError(btnWriteIM, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnWriteIM, ex.Message);
            }
            // As on the analog page, these writes follow the try block whatever the result of the
            // control write, with size arguments 2, 1, 4 and 4.
            writeTebInt32Data(iIndex, 3, 2, tebIMObject);
            writeTebInt32Data(iIndex, 4, 1, tebISObject);
            writeTebInt32Data(iIndex, 5, 4, tebID1Object);
            writeTebInt32Data(iIndex, 6, 4, tebID2Object);
        }

        /// <summary>
        /// The error history 0x1003: subindex 0 holds the count, each entry one line with its
        /// code and text.
        /// </summary>
        private void btnReadErrorList_Click(object sender, EventArgs e)
        {
            try
            {
                // The box is cleared first and filled line by line, so if a read fails midway the
                // entries already read stay visible.
                tebErrors.Text = "";
                // With a count of 0 the loop does not run and the box stays empty.
                int iCount = canOpen.SdoUl(canNode.NodeId, 0x1003, 0, sdoTimeout);
                for (int i = 1; i <= iCount; i++)
                {
                    UInt32 code = (UInt32)canOpen.SdoUl(canNode.NodeId, 0x1003, i, sdoTimeout);
                    // The full 32-bit code is shown in hex, but only its low 16 bits are looked
                    // up. Example: 0x00012310 shows "12310h" followed by the text for 0x2310.
                    tebErrors.AppendText(code.ToString("X") + "h " + ShowError(code & 0xFFFF) + "\r\n");
                }
                errorProvider.SetError(btnReadErrorList, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnReadErrorList, ex.Message);
            }
        }

        private void btnClearErrorList_Click(object sender, EventArgs e)
        {
            try
            {
                // Writing 0 to subindex 0 clears the error history.
                canOpen.SdoDl(canNode.NodeId, 0x1003, 0, 4, 0, sdoTimeout);
                // The box is emptied only after the device accepted the write.
                tebErrors.Text = "";
                errorProvider.SetError(btnClearErrorList, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnClearErrorList, ex.Message);
            }
        }
        #endregion

        private void btnReadResolverSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // Any CanOpenException that leaves readResolverSettings is shown on this button.
                readResolverSettings();
                errorProvider.SetError(btnReadResolverSettings, "");
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnReadResolverSettings, ex.Message);
            }
        }
    }
}
