/*
 * Reads and writes drive parameters over CANopen SDO transfers for a WinForms panel, moving values
 * between the node's objects and the panel's text boxes, labels and LED images. Read handlers
 * fetch objects into controls, and write handlers send control contents back through the writeTeb
 * helpers. Which objects are touched depends on the shared iDriveMode and ui32ProductCode fields,
 * so some product codes skip subindices or take another branch. One timer serves both the status
 * polling and the monitor polling check boxes, and on each tick picks between ReadStatus and
 * readMonitor by the selected tab. Changing numFCSoll writes its value straight to the drive, so
 * any code that sets that control also writes to the node.
 */
using System;
using System.Windows.Forms;
using VelbeFen.Communication;
using VelbeFen.CanPlugin;

namespace SybeLio
{
    public partial class Panel : CanPluginBase
    {
//********************************************************************** Last Drive Error

        private void btnReadLastError_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads subindex 0 of the last-error object from the current node; a
                // CanOpenException skips the label update and is shown on the button.
                int iData = canOpen.SdoUl(canNode.NodeId, 24639, 0, sdoTimeout);
                // Shows the value in decimal and hex, e.g. 8720 becomes "8720 / 2210h".
                labLastError.Text = iData.ToString() + " / " + iData.ToString("X") + "h";
            }
            catch (CanOpenException Ex)
            {
                // Leaves labLastError holding its previous text, so the error icon is the only
                // sign that the read failed.
                errorProvider.SetError(btnReadLastError, Ex.Message);
                return;
            }
        }

//********************************************************************** Limits

        private void btnWriteLimits_Click(object sender, EventArgs e)
        {
            // The fourth argument differs per object (4 or 2), matching the size each limit object
            // takes on the node.
            writeTebUInt32Data(24703, 0, 4, teb1ControlModeLimits);
            // The four listed product codes skip this second limit object on write.
            if (ui32ProductCode != 3243 && ui32ProductCode != 3244 && ui32ProductCode != 3245 && ui32ProductCode != 3247)
            {
                writeTebUInt32Data(24704, 0, 4, teb2ControlModeLimits);
            }
            // This longer exclusion list gates the third and fourth limit objects; the same list
            // reappears for ramps and control mode.
            if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249 && ui32ProductCode != 3243 && ui32ProductCode != 3244 && ui32ProductCode != 3245 && ui32ProductCode != 3247)
            {
                writeTebUInt32Data(24773, 0, 4, teb3ControlModeLimits);
                writeTebUInt32Data(24774, 0, 4, teb4ControlModeLimits);
            }
            writeTebUInt32Data(24691, 0, 2, teb5ControlModeLimits);
            writeTebUInt32Data(24693, 0, 4, teb6ControlModeLimits);
            writeTebUInt32Data(24690, 0, 2, teb7ControlModeLimits);
            // The two subindices of one object go through the signed writer, unlike the unsigned
            // limits above.
            writeTebInt32Data(24701, 1, 4, teb10ControlModeLimits);
            writeTebInt32Data(24701, 2, 4, teb11ControlModeLimits);
        }

        /// <summary>
        /// Reads the same limit objects that btnWriteLimits_Click writes, but the product-code
        /// exclusion lists here are not identical to the write side (3245, 3246 and 3248 are
        /// handled differently).
        /// </summary>
        private void readLimits()
        {
            readTebIntData(24703, 0, teb1ControlModeLimits, 3);
            if (ui32ProductCode != 3243 && ui32ProductCode != 3244 && ui32ProductCode != 3247)
            {
                readTebIntData(24704, 0, teb2ControlModeLimits, 3);
            }
            if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249 && ui32ProductCode != 3243 && ui32ProductCode != 3244 && ui32ProductCode != 3245 && ui32ProductCode != 3247 && ui32ProductCode != 3248 && ui32ProductCode != 3246)
            {
                readTebIntData(24773, 0, teb3ControlModeLimits, 3);
                readTebIntData(24774, 0, teb4ControlModeLimits, 3);
            }
            readTebIntData(24691, 0, teb5ControlModeLimits, 2);
            readTebIntData(24693, 0, teb6ControlModeLimits, 3);
            readTebIntData(24690, 0, teb7ControlModeLimits, 2);
            readTebIntData(24701, 1, teb10ControlModeLimits, 0);
            readTebIntData(24701, 2, teb11ControlModeLimits, 0);
        }

        private void btnReadLimits_Click(object sender, EventArgs e)
        {
            readLimits();
        }

//********************************************************************** Control Mode

        private void btnWriteControlMode_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty field is replaced by "0" so the -1 test below sees a number and scale
                // mode is not selected.
                if (teb7ControlMode.Text == "") teb7ControlMode.Text = "0";
                // A value of -1 in teb7 selects the per-mille scale mode, in which teb1's setpoint
                // row is hidden and numFCSoll carries the scale instead.
                if (strToInt(teb7ControlMode.Text) == -1)
                { 
                    lab1FCSoll.Text = "Scale 212X.3 (‰)";
                    lab1ControlMode.Visible = false;
                    teb1ControlMode.Visible = false;
                    lab1UnitControl.Visible = false;
                }
                else
                {
                    lab1ControlMode.Visible = true;
                    teb1ControlMode.Visible = true;
                    lab1UnitControl.Visible = true;
                    // Setting Value raises numFCSoll_ValueChanged whenever the value changes,
                    // which in servo mode writes teb1 to the drive; a value outside the control's
                    // range throws and is caught below.
                    numFCSoll.Value = strToInt(teb1ControlMode.Text);
                }
                errorProvider.SetError(lab1UnitControl, "");
            }
            catch (Exception Ex)
            {
                // On any failure the setpoint text is cleared and the message is pinned to the
                // first unit label.
                teb1ControlMode.Text = "";
                errorProvider.SetError(lab1UnitControl, Ex.Message);
            }
            // Each drive mode writes its own set of objects; an iDriveMode matching no case writes
            // nothing.
            switch (iDriveMode)
            {
                case ((int)EnumDriveMode.BE_ServoDrive):
                    // In scale mode (-1) the setpoint object is not written here, because
                    // numFCSoll_ValueChanged writes the scale objects instead.
                    if (strToInt(teb7ControlMode.Text) != -1)
                    {
                        writeTebInt32Data(24698, 0, 4, teb1ControlMode);
                        SetFastControlCurveElements(teb7ControlMode.Text); 
                    }
                    writeTebUInt32Data(24705, 0, 4, teb2ControlMode);
                    writeTebUInt32Data(24677, 0, 4, teb3ControlMode);
                    writeTebUInt32Data(24678, 0, 2, teb4ControlMode);
                    writeTebUInt32Data(24679, 0, 4, teb5ControlMode);
                    writeTebUInt32Data(24680, 0, 2, teb6ControlMode);
                    // teb7 is written in every servo-drive path, including when it holds -1.
                    writeTebInt32Data(24710, 0, 2, teb7ControlMode);
                    break;
                case ((int)EnumDriveMode.BE_UVDrive):
                    writeTebInt32Data(24831, 0, 4, teb1ControlMode);
                    writeTebUInt32Data(24685, 0, 2, teb2ControlMode);
                    writeTebUInt32Data(24686, 0, 2, teb3ControlMode);
                    break;
                case ((int)EnumDriveMode.BE_OvenDriveETH):
                    writeTebInt32Data(24689, 0, 2, teb1ControlMode);
                    writeTebUInt32Data(24711, 0, 4, teb2ControlMode);
                    break;
                // Mode value 255 shares the DC4_PD path; product 3246 writes a single one-byte
                // subindex and nothing else.
                case ((int)EnumDriveMode.BE_DC4_PD):
                case 255:
                    if (ui32ProductCode == 3246)
                    {
                        writeTebInt32Data(10593, 1, 1, teb1ControlMode);
                    }
                    else
                    {
                        writeTebInt32Data(24700, 0, 4, teb1ControlMode);
                        writeTebInt32Data(24728, 0, 1, teb2ControlMode);
                        writeTebUInt32Data(24729, 1, 4, teb3ControlMode);
                        // teb4 is disabled by readControlMode when its 8282 read fails, so the two
                        // 8282 subindices are written only when that read last succeeded.
                        if (teb4ControlMode.Enabled)
                        {
                            writeTebUInt32Data(8282, 1, 4, teb4ControlMode);
                            writeTebUInt32Data(8282, 2, 4, teb5ControlMode);
                        }
                        writeTebUInt32Data(8279, 0, 2, teb6ControlMode);
                        writeTebUInt32Data(8280, 0, 2, teb7ControlMode);
                    }
                    break;
                case ((int)EnumDriveMode.BE_DriveUniversal):
                    writeTebInt32Data(24700, 0, 4, teb1ControlMode);
                    writeTebInt32Data(24728, 0, 1, teb2ControlMode);
                    writeTebUInt32Data(24729, 1, 4, teb3ControlMode);
                    // The same product exclusion list as for ramps and limits decides whether
                    // subindex 2 and the next object are written.
                    if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249 && ui32ProductCode != 3243 && ui32ProductCode != 3244 && ui32ProductCode != 3245 && ui32ProductCode != 3247)
                    {
                        writeTebUInt32Data(24729, 2, 4, teb4ControlMode);
                        writeTebUInt32Data(24730, 0, 4, teb5ControlMode);
                    }
                    writeTebUInt32Data(8279, 0, 2, teb6ControlMode);
                    writeTebUInt32Data(8280, 0, 2, teb7ControlMode);
                    break;
            }
        }
        /// <summary>
        /// Configures the setpoint controls for either scale mode (negative sData) or position
        /// mode, reading the current scale from the drive in the first case.
        /// </summary>
        private void SetFastControlCurveElements(string sData)
        {
            int i;
            if (strToInt(sData) < 0)
            {
                numFCSoll.Visible = true;
                // The value read from 0x2125 selects which of the 0x2120-series objects holds the
                // active scale.
                i = canOpen.SdoUl(canNode.NodeId, 0x2125, 0, sdoTimeout);
                // For i up to 5 the object is 0x2120 + (i - 1), e.g. i = 3 reads 0x2122; larger
                // values fall back to 0x212A.
                if (i - 1 < 5)
                {
                    // Converts the raw value to per mille: raw 32767 gives (32767 + 0.5) / 65.535
                    // = 500.
                    numFCSoll.Text = ((((double)canOpen.SdoUl(canNode.NodeId, 0x2120 + (i - 1), 3, sdoTimeout)) + 0.5) / 65.535).ToString();
                }
                else
                {
                    numFCSoll.Text = ((((double)canOpen.SdoUl(canNode.NodeId, 0x212A, 3, sdoTimeout)) + 0.5) / 65.535).ToString();
                }
                lab1FCSoll.Text = "Scale 212X.3 (‰)";
            }
            else
            {
                // Position mode also shows the absolute/relative radio buttons, whose handlers set
                // chkOMS6.
                lab1FCSoll.Text = "Target Position 607Ah";
                numFCSoll.Visible = true;
                rdbFCAbs.Visible = true;
                rdbFCRel.Visible = true;
            }
        }

        /// <summary>
        /// Clears all seven unit-label errors first so that only errors from this read remain
        /// visible.
        /// </summary>
        private void readControlMode()
        {
            errorProvider.SetError(lab1UnitControl, "");
            errorProvider.SetError(lab2UnitControl, "");
            errorProvider.SetError(lab3UnitControl, "");
            errorProvider.SetError(lab4UnitControl, "");
            errorProvider.SetError(lab5UnitControl, "");
            errorProvider.SetError(lab6UnitControl, "");
            errorProvider.SetError(lab7UnitControl, "");

            switch (iDriveMode)
            {
                case ((int)EnumDriveMode.BE_ServoDrive):
                    try
                    {
                        // teb7 is read first because its value decides whether teb1 is shown and
                        // read at all.
                        readTebIntData(24710, 0, teb7ControlMode, 1);
                        if (strToInt(teb7ControlMode.Text) == -1)
                        {
                            lab1FCSoll.Text = "Scale 212X.3 (‰)";
                            lab1ControlMode.Visible = false;
                            teb1ControlMode.Visible = false;
                            lab1UnitControl.Visible = false;
                        }
                        else
                        {
                            lab1ControlMode.Visible = true;
                            teb1ControlMode.Visible = true;
                            lab1UnitControl.Visible = true;
                            readTebIntData(24698, 0, teb1ControlMode, 0);
                            // Assigning Value raises numFCSoll_ValueChanged when it changes, which
                            // in servo mode writes teb1 back to the drive.
                            numFCSoll.Value = strToInt(teb1ControlMode.Text);
                        }
                        errorProvider.SetError(lab1UnitControl, "");
                    }
                    catch (Exception Ex)
                    {
                        teb1ControlMode.Text = "";
                        errorProvider.SetError(lab1UnitControl, Ex.Message);
                    }
                    readTebIntData(24705, 0, teb2ControlMode, 3);
                    readTebIntData(24677, 0, teb3ControlMode, 3);
                    // Three product codes skip the 24678 read; the write handler writes it for
                    // every servo drive.
                    if (ui32ProductCode != 3244 && ui32ProductCode != 3245 && ui32ProductCode != 3247)
                    {
                        readTebIntData(24678, 0, teb4ControlMode, 2);
                    }
                    readTebIntData(24679, 0, teb5ControlMode, 3);
                    readTebIntData(24680, 0, teb6ControlMode, 2);
                    // Runs after teb7 has been read so the setpoint controls match the mode just
                    // fetched.
                    SetFastControlCurveElements(teb7ControlMode.Text);
                    break;
                case ((int)EnumDriveMode.BE_UVDrive):
                    readTebIntData(24831, 0, teb1ControlMode, 0);
                    readTebIntData(24685, 0, teb2ControlMode, 2);
                    readTebIntData(24686, 0, teb3ControlMode, 2);
                    break;
                case ((int)EnumDriveMode.BE_OvenDriveETH):
                    readTebIntData(24689, 0, teb1ControlMode, 1);
                    readTebIntData(24711, 0, teb2ControlMode, 3);
                    break;
                case ((int)EnumDriveMode.BE_DriveUniversal):
                case ((int)EnumDriveMode.BE_DC4_PD):
                case 255:
                    // DriveUniversal, DC4_PD and mode 255 share this read path, though the write
                    // handler treats them differently.
                    readTebIntData(24700, 0, teb1ControlMode, 0);
                    readTebIntData(24728, 0, teb2ControlMode, 4);
                    readTebIntData(24729, 1, teb3ControlMode, 3);
                    try
                    {
                        // Guarded by the label's Enabled state, so once the catch below has
                        // disabled it, later reads skip object 8282.
                        if (lab4ControlMode.Enabled)
                        {
                            // Subindex 1 is shown as a signed 16-bit value and subindex 2 as
                            // unsigned 32-bit.
                            teb4ControlMode.Text = ((short)(canOpen.SdoUl(canNode.NodeId, 8282, 1, sdoTimeout))).ToString("D");
                            teb5ControlMode.Text = ((uint)(canOpen.SdoUl(canNode.NodeId, 8282, 2, sdoTimeout))).ToString("D");
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception here disables both rows and zeroes them, which also stops
                        // btnWriteControlMode_Click from writing 8282.
                        teb4ControlMode.Enabled = false;
                        teb5ControlMode.Enabled = false;
                        lab4ControlMode.Enabled = false;
                        lab5ControlMode.Enabled = false;
                        lab4UnitControl.Enabled = false;
                        lab5UnitControl.Enabled = false;
                        teb4ControlMode.Text = "0";   //Disable
                        teb5ControlMode.Text = "0";  //Disable
                    }
                    readTebIntData(8279, 0, teb6ControlMode, 3);
                    readTebIntData(8280, 0, teb7ControlMode, 3);
                    break;
                default:
                    // An unknown drive mode reads nothing and blanks all seven fields.
                    teb1ControlMode.Text = "";
                    teb2ControlMode.Text = "";
                    teb3ControlMode.Text = "";
                    teb4ControlMode.Text = "";
                    teb5ControlMode.Text = "";
                    teb6ControlMode.Text = "";
                    teb7ControlMode.Text = "";
                    break;
            }
        }

        private void btnReadControlMode_Click(object sender, EventArgs e)
        {
            readControlMode();
        }

//********************************************************************** Ramp

        private void readRamp()
        {
            // Reads the ramp objects written by btnWriteRamp_Click; the third is skipped for the
            // same product list as on write.
            readTebIntData(24707, 0, teb1Ramp, 3);
            readTebIntData(24708, 0, teb2Ramp, 3);
            if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249 && ui32ProductCode != 3243 && ui32ProductCode != 3244 && ui32ProductCode != 3245 && ui32ProductCode != 3247)
            {
                readTebIntData(24709, 0, teb3Ramp, 3);
            }
        }

        private void btnReadRamp_Click(object sender, EventArgs e)
        {
            readRamp();
        }

        private void btnWriteRamp_Click(object sender, EventArgs e)
        {
            writeTebUInt32Data(24707, 0, 4, teb1Ramp);
            writeTebUInt32Data(24708, 0, 4, teb2Ramp);
            if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249 && ui32ProductCode != 3243 && ui32ProductCode != 3244 && ui32ProductCode != 3245 && ui32ProductCode != 3247)
            {
                writeTebUInt32Data(24709, 0, 4, teb3Ramp);
            }
        }

//********************************************************************** Monitor

        private bool readLabIntData(int iIndex, int iSubindex, Label sender, int Type)
        {
            int iData;
            // Reads one object into a label, formatting the raw int by Type: 0 signed 32-bit, 1
            // signed 16-bit, 2 unsigned 16-bit, 3 unsigned 32-bit, 4 signed 8-bit; it returns
            // false on a CanOpenException so callers can stop polling.
            try
            {
                switch (Type)
                {
                    case 0:
                        sender.Text = (canOpen.SdoUl(canNode.NodeId, iIndex, iSubindex, sdoTimeout)).ToString("D");
                        break;
                    case 1:
                        // The cast keeps the low 16 bits, so a raw 65535 shows as -1.
                        sender.Text = ((short)(canOpen.SdoUl(canNode.NodeId, iIndex, iSubindex, sdoTimeout))).ToString("D");
                        break;
                    case 2:
                        sender.Text = ((ushort)(canOpen.SdoUl(canNode.NodeId, iIndex, iSubindex, sdoTimeout))).ToString("D");
                        break;
                    case 3:
                        sender.Text = ((uint)(canOpen.SdoUl(canNode.NodeId, iIndex, iSubindex, sdoTimeout))).ToString("D");
                        break;
                    case 4:
                        iData = canOpen.SdoUl(canNode.NodeId, iIndex, iSubindex, sdoTimeout);
                        // Turns an 8-bit value into its signed form, e.g. 200 becomes -56.
                        if (iData > 127) iData -= 256;
                        sender.Text = iData.ToString("D");
                        break;
                }
                // The error icon is cleared only on success; any Type outside 0 to 4 leaves the
                // text unchanged but still returns true.
                errorProvider.SetError(sender, "");
                return true;
            }
            catch (CanOpenException Ex)
            {
                // A failed read blanks the label so stale values are not left on display.
                sender.Text = "";
                errorProvider.SetError(sender, Ex.Message);
                return false;
            }
        }

        private void readMonitor()
        {
            // bTest is reassigned by every call, so the check at the end sees only the result of
            // the last read performed.
            bool bTest = true;
            int iIndex = 0;

            bTest = readLabIntData(24675, 0, lab1IstValue, 0);
            bTest = readLabIntData(24676, 0, lab2IstValue, 0);
            bTest = readLabIntData(24681, 0, lab3IstValue, 0);
            // Product 3246 reads its values directly and formats them with units; exceptions from
            // these direct reads are not caught in this method.
            if (ui32ProductCode == 3246)
            {
                int sData;
                // The value is cast to short to sign-extend a 16-bit value, then shown with at
                // least three digits, e.g. 42 gives "042 RPM".
                sData = (short)canOpen.SdoUl(canNode.NodeId, 24684, 0, sdoTimeout);
                lab4IstValue.Text = sData.ToString("000") + " RPM";
                sData = (short)canOpen.SdoUl(canNode.NodeId, 24696, 0, sdoTimeout);
                // The value is in hundredths: 1234 gives "+12.34 A" and -1234 gives "-12.34 A"
                // after the sign is flipped.
                if (sData > 0)
                {
                    lab5IstValue.Text = "+" + (sData / 100).ToString() + "." + (sData % 100).ToString("D2") + " A";
                }
                else
                {
                    sData *= -1;
                    lab5IstValue.Text = "-" + (sData / 100).ToString() + "." + (sData % 100).ToString("D2") + " A";
                }
                int iData = canOpen.SdoUl(canNode.NodeId, 24697, 0, sdoTimeout);
                // The value is in thousandths with one decimal shown, e.g. 24567 gives "24.5 V".
                lab6IstValue.Text = (iData / 1000).ToString() + "." + ((iData % 1000) / 100).ToString("D1") + " V";
            }
            else
            {
                bTest = readLabIntData(24684, 0, lab4IstValue, 0);
                bTest = readLabIntData(24696, 0, lab5IstValue, 1);
                bTest = readLabIntData(24697, 0, lab6IstValue, 3);
            }
            // A positive object number in tebSelectObject adds a user-chosen read into lab7;
            // otherwise its error icon is cleared.
            iIndex = strToInt(tebSelectObject.Text);
            if (iIndex > 0)
            {
                bTest = readLabIntData(iIndex, (int)numSubIndex.Value, lab7IstValue, 3);
            }
            else
            {
                errorProvider.SetError(lab7IstValue, "");
            }
            // A failed final read unchecks monitor polling, which through its CheckedChanged
            // handler can stop the timer.
            if (!bTest)
            {
                chkPollingMonitorEnabled.Checked = false;
            }
        }

        private void btnReadMonitor_Click(object sender, EventArgs e)
        {
            readMonitor();
        }

//********************************************************************** Polling Monitor / Polling Execute


        private void chkPollingMonitorEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // The timer serves both check boxes, so it runs while either is checked and stops only
            // when both are cleared.
            if (chkPollingEnabled.Checked || chkPollingMonitorEnabled.Checked) 
            {
                timReadStatus.Enabled = true;
            }
            else
            {
                timReadStatus.Enabled = false;
            }
        }

        private void chkPollingEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the monitor check box handler, so the order in which the boxes change
            // does not matter.
            if (chkPollingEnabled.Checked || chkPollingMonitorEnabled.Checked) 
            {
                timReadStatus.Enabled = true;
            }
            else
            {
                timReadStatus.Enabled = false;
            }
        }

        private void timReadStatus_Tick(object sender, EventArgs e)
        {
            // Status polling runs when tabPage1 is shown or monitor polling is off; monitor
            // polling runs only when tabPage2 is shown with its box checked.
            if (comSelectMonitor.SelectedTab.Name == "tabPage1" || !chkPollingMonitorEnabled.Checked)
            {
                if (chkPollingEnabled.Checked)
                {
                    ReadStatus();
                    if (labRPMFilter.Visible)
                    {
                        // The filtered speed is read only while its label is visible and is shown
                        // as a signed 16-bit value.
                        labRPMFilter.Text = ((short)(canOpen.SdoUl(canNode.NodeId, 8260, 0, sdoTimeout))).ToString() + " RPM"; 
                    }
                }
            }
            else if (comSelectMonitor.SelectedTab.Name == "tabPage2" && chkPollingMonitorEnabled.Checked)
            {
                readMonitor();
            }
        }

//********************************************************************** Offset Reg.

        private void readPE()
        {
            // Both subindices are read as unsigned 32-bit, and the first is mirrored into
            // labResPerRotValue.
            readTebIntData(24719, 1, teb1PE, 3);
            readTebIntData(24719, 2, teb2PE, 3);
            labResPerRotValue.Text = teb1PE.Text;
        }

        private void btnReadPE_Click(object sender, EventArgs e)
        {
            readPE();
        }
        private void btnWritePE_Click(object sender, EventArgs e)
        {
            writeTebUInt32Data(24719, 1, 4, teb1PE);
            // Four product codes write only subindex 1 of this object, though readPE reads both.
            if (ui32ProductCode != 3243 && ui32ProductCode != 3244 && ui32ProductCode != 3245 && ui32ProductCode != 3247)
            {
                writeTebUInt32Data(24719, 2, 4, teb2PE);
            }
        }

        private void readVE()
        {
            readTebIntData(24720, 1, teb1VE, 3);
            readTebIntData(24720, 2, teb2VE, 3);
        }

        private void btnReadVE_Click(object sender, EventArgs e)
        {
            readVE();
        }
        private void btnWriteVE_Click(object sender, EventArgs e)
        {
            writeTebUInt32Data(24720, 1, 4, teb1VE);
            writeTebUInt32Data(24720, 2, 4, teb2VE);
        }

        private void readGR()
        {
            readTebIntData(24721, 1, teb1GR, 3);
            readTebIntData(24721, 2, teb2GR, 3);
        }

        private void btnReadGR_Click(object sender, EventArgs e)
        {
            readGR();
        }
        private void btnWriteGR_Click(object sender, EventArgs e)
        {
            writeTebUInt32Data(24721, 1, 4, teb1GR);
            writeTebUInt32Data(24721, 2, 4, teb2GR);
        }

        private void readFC()
        {
            readTebIntData(24722, 1, teb1FC, 3);
            readTebIntData(24722, 2, teb2FC, 3);
        }

        private void btnReadFC_Click(object sender, EventArgs e)
        {
            readFC();
        }
        private void btnWriteFC_Click(object sender, EventArgs e)
        {
            writeTebUInt32Data(24722, 1, 4, teb1FC);
            writeTebUInt32Data(24722, 2, 4, teb2FC);
        }

        private void rdbFCRel_CheckedChanged(object sender, EventArgs e)
        {
            chkOMS6.Checked = true;
        }

        private void rdbFCAbs_CheckedChanged(object sender, EventArgs e)
        {
            chkOMS6.Checked = false;
        }

        /// <summary>
        /// The three trace handlers run first, then the new value is sent to the drive according to
        /// the drive mode; other modes only refresh the traces.
        /// </summary>
        private void numFCSoll_ValueChanged(object sender, EventArgs e)
        {
            chkTraceA_CheckedChanged(0, e);
            chkTraceB_CheckedChanged(0, e);
            chkTraceC_CheckedChanged(0, e);
            switch (iDriveMode)
            {
                case ((int)EnumDriveMode.BE_ServoDrive):
                    // Outside scale mode the value goes through teb1 to the setpoint object.
                    if (strToInt(teb7ControlMode.Text) != -1)
                    {
                        teb1ControlMode.Text = numFCSoll.Value.ToString();
                        writeTebInt32Data(24698, 0, 4, teb1ControlMode);
                    }
                    else
                    {
                        // The per-mille value is scaled to 0-65535 with integer division, e.g. 500
                        // gives 500 * 65535 / 1000 = 32767; the product stays within int only for
                        // values up to 32768.
                        canOpen.SdoDl(canNode.NodeId, 0x2120, 3, 4, ((int)numFCSoll.Value * 65535) / 1000, sdoTimeout);
                        canOpen.SdoDl(canNode.NodeId, 0x2121, 3, 4, ((int)numFCSoll.Value * 65535) / 1000, sdoTimeout);
                        canOpen.SdoDl(canNode.NodeId, 0x2122, 3, 4, ((int)numFCSoll.Value * 65535) / 1000, sdoTimeout);
                        canOpen.SdoDl(canNode.NodeId, 0x2123, 3, 4, ((int)numFCSoll.Value * 65535) / 1000, sdoTimeout);
                        canOpen.SdoDl(canNode.NodeId, 0x2124, 3, 4, ((int)numFCSoll.Value * 65535) / 1000, sdoTimeout);
                        // All five objects 0x2120 to 0x2124 get the same scale, while
                        // SetFastControlCurveElements reads back only the one picked by 0x2125.
                        teb1ControlMode.Text = numFCSoll.Text;
                    }
                    break;
                case ((int)EnumDriveMode.BE_UVDrive):
                    teb1ControlMode.Text = numFCSoll.Value.ToString();
                    writeTebInt32Data(24831, 0, 4, teb1ControlMode);
                    break;
                case ((int)EnumDriveMode.BE_OvenDriveETH):
                    teb1ControlMode.Text = numFCSoll.Value.ToString();
                    writeTebInt32Data(24689, 0, 2, teb1ControlMode);
                    break;
            }
        }

        /// <summary>
        /// Maps the mode text to one radio button, then sends the mode and re-reads the
        /// safe-operation state; text matching no entry still sends the mode with the radio
        /// selection unchanged.
        /// </summary>
        private void comFCMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comFCMode.Text == "Position Mode (pp)")
            {
                rdbMode2.Checked = true;
            }
            if (comFCMode.Text == "Speed Mode (vl)")
            {
                rdbMode3.Checked = true;
            }
            if (comFCMode.Text == "Speed Mode (pv)")
            {
                rdbMode4.Checked = true;
            }
            if (comFCMode.Text == "Torque Mode (tq)")
            {
                rdbMode5.Checked = true;
            }
            if (comFCMode.Text == "Initialize (hm)")
            {
                rdbMode6.Checked = true;
            }
            if (comFCMode.Text == "Interpolated (ip)")
            {
                rdbMode7.Checked = true;
            }
            if (comFCMode.Text == "Force Feedback (ff)")
            {
                rdbMode1.Checked = true;
            }
            // "Force Feedback (ff)" and "Fenvitec Mode (hb)" both select rdbMode1.
            if (comFCMode.Text == "Fenvitec Mode (hb)")
            {
                rdbMode1.Checked = true;
            }
            if (comFCMode.Text == "Cyc Sync Pos (csp)")
            {
                rdbMode8.Checked = true;
            }
            if (comFCMode.Text == "Cyc Sync Vel (csv)")
            {
                rdbMode9.Checked = true;
            }
            if (comFCMode.Text == "Cyc Sync Tor (cst)")
            {
                rdbMode10.Checked = true;
            }

            // The radio button is set before sendMode and the safe-operation read run.
            sendMode();
            btnReadSafeOperation_Click(sender, e);
        }


//********************************************************************** I/O Data:


        private void readIO()
        {
            // Reads one 32-bit input word and shows each tested bit as a green (set) or red
            // (clear) LED; the read can throw CanOpenException, which btnReadIO_Click catches.
            int i;
            i = canOpen.SdoUl(canNode.NodeId, 24829, 0, sdoTimeout); //I/O Data
            // Only bits 0 to 3 and 16 to 31 have LEDs; bits 4 to 15 are not shown.
            if ((i & 0x0001) > 0) picIn0.Image = Resource.led_circle_green; else picIn0.Image = Resource.led_circle_red;
            if ((i & 0x0002) > 0) picIn1.Image = Resource.led_circle_green; else picIn1.Image = Resource.led_circle_red;
            if ((i & 0x0004) > 0) picIn2.Image = Resource.led_circle_green; else picIn2.Image = Resource.led_circle_red;
            if ((i & 0x0008) > 0) picIn3.Image = Resource.led_circle_green; else picIn3.Image = Resource.led_circle_red;
            if ((i & 0x00010000) > 0) picIn16.Image = Resource.led_circle_green; else picIn16.Image = Resource.led_circle_red;
            if ((i & 0x00020000) > 0) picIn17.Image = Resource.led_circle_green; else picIn17.Image = Resource.led_circle_red;
            if ((i & 0x00040000) > 0) picIn18.Image = Resource.led_circle_green; else picIn18.Image = Resource.led_circle_red;
            if ((i & 0x00080000) > 0) picIn19.Image = Resource.led_circle_green; else picIn19.Image = Resource.led_circle_red;
            if ((i & 0x00100000) > 0) picIn20.Image = Resource.led_circle_green; else picIn20.Image = Resource.led_circle_red;
            if ((i & 0x00200000) > 0) picIn21.Image = Resource.led_circle_green; else picIn21.Image = Resource.led_circle_red;
            if ((i & 0x00400000) > 0) picIn22.Image = Resource.led_circle_green; else picIn22.Image = Resource.led_circle_red;
            if ((i & 0x00800000) > 0) picIn23.Image = Resource.led_circle_green; else picIn23.Image = Resource.led_circle_red;
            if ((i & 0x01000000) > 0) picIn24.Image = Resource.led_circle_green; else picIn24.Image = Resource.led_circle_red;
            if ((i & 0x02000000) > 0) picIn25.Image = Resource.led_circle_green; else picIn25.Image = Resource.led_circle_red;
            if ((i & 0x04000000) > 0) picIn26.Image = Resource.led_circle_green; else picIn26.Image = Resource.led_circle_red;
            if ((i & 0x08000000) > 0) picIn27.Image = Resource.led_circle_green; else picIn27.Image = Resource.led_circle_red;
            if ((i & 0x10000000) > 0) picIn28.Image = Resource.led_circle_green; else picIn28.Image = Resource.led_circle_red;
            if ((i & 0x20000000) > 0) picIn29.Image = Resource.led_circle_green; else picIn29.Image = Resource.led_circle_red;
            if ((i & 0x40000000) > 0) picIn30.Image = Resource.led_circle_green; else picIn30.Image = Resource.led_circle_red;
            // 0x80000000 is a uint literal, so the AND is done in long; a negative i keeps bit 31
            // and the result is positive, lighting picIn31.
            if ((i & 0x80000000) > 0) picIn31.Image = Resource.led_circle_green; else picIn31.Image = Resource.led_circle_red;
        }

        private void btnReadIO_Click(object sender, EventArgs e)
        {
            try
            {
                // A failure partway through leaves the LEDs already set and shows the message on
                // the button.
                readIO();
                errorProvider.SetError(btnReadIO, "");
            }
            catch (CanOpenException Ex)
            {
                errorProvider.SetError(btnReadIO, Ex.Message);
            }
        }

    }
}
