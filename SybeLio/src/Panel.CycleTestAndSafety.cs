/*
 * Drives a CANopen servo drive from a WinForms panel, using SDO reads (SdoUl) and writes (SdoDl)
 * on canNode.NodeId throughout. saveData exports monitor data in one of three forms: chart series
 * as semicolon-separated CSV, segmented byte buffers as signed 16-bit samples, or a curve stored
 * in the drive read entry by entry. The output goes to an autosave path or to a file the user
 * picks. timAutoStart_Tick runs a cycle test and acts only when iTimeCounter passes 4, sending
 * either a velocity step sequence, alternating velocities or alternating position targets. Its
 * progress is kept in shared fields such as iChange, iDir, iPosition, iCycleCounter and
 * iCycleErrorCounter. The remaining handlers write the feedback type and an analog offset to
 * EEPROM between DisablePwProtection and EnablePwProtection, and read or write STO, SBC and SLS
 * settings at index 8228, storing them and resetting the node after each write.
 */
using System;
using System.Windows.Forms;

using VelbeFen.Communication;
using VelbeFen.CanPlugin;

using System.IO;
using Steema.TeeChart.Drawing;

namespace SybeLio
{
    public partial class Panel : CanPluginBase
    {
        public void saveData()
        {
            Int32 i32SamplingTime = 0;
            Int32 i32temp = 0;
            // Base object index for the monitor curves; the selected curve number from
            // numMSelectValue is added to it, so selection 2 addresses index 8482.
            Int32 BasisMonitorIndex = 8480;

            String str = "";
            try
            {
                // Reads subindex 0 of index 8488 and multiplies it by 50, so a raw 4 gives 200.
                // The segmented export (selection 7) uses this value as its time step, while the
                // chart branch replaces it with the timer interval on the next line.
                i32SamplingTime = canOpen.SdoUl(canNode.NodeId, 8488, 0, sdoTimeout) * 50; // Read sampling time
                // Selections 0–6 and 9 export the four chart series; selection 7 exports the
                // segmented buffers and 8 exports the drive curve.
                if ((this.combSelectMonitor.SelectedIndex < 7) || (this.combSelectMonitor.SelectedIndex == 9))
                {
                    // In the chart export the time column is the row index times the polling timer
                    // interval, so an interval of 100 gives 0, 100, 200 and so on.
                    i32SamplingTime = timReadGraphMonitor.Interval;

                    // Stops the monitor timer and clears its checkbox before the series are read;
                    // DoEvents lets pending UI messages run first. Only the autosave path turns
                    // both back on afterwards.
                    timReadGraphMonitor.Enabled = false;
                    chkTimeReadMonitor.CheckState = CheckState.Unchecked;
                    Application.DoEvents();
                    // Default header. It is kept only when every series is empty, because then the
                    // loop never runs; otherwise row 0 replaces it with the series titles.
                    str = "Curve1;Curve2;Curve3;Curve4;Time(ms)\r\n";
                    Steema.TeeChart.Styles.ValueList Myfl1vl = fastLine1.YValues;
                    Steema.TeeChart.Styles.ValueList Myfl2vl = fastLine2.YValues;
                    Steema.TeeChart.Styles.ValueList Myfl3vl = fastLine3.YValues;
                    Steema.TeeChart.Styles.ValueList Myfl4vl = fastLine4.YValues;
                    Int32 i32End = 0;
                    // The row count is the length of the longest of the four series.
                    i32End = Math.Max(
                        Math.Max(Math.Max(Myfl1vl.Count, Myfl2vl.Count), Myfl3vl.Count),
                        Myfl4vl.Count);
                    for (Int32 i = 0; i < i32End; i++)
                    {
                        // The column count follows the highest-numbered series that has points.
                        // The counts don't change inside the loop, so every row takes the same
                        // branch: four columns if fastLine4 has points, otherwise three, two or
                        // one.
                        if (Myfl4vl.Count != 0)
                        {
                            // On the first row the default header is discarded and rebuilt from
                            // the series titles, with the time column always last.
                            if (i == 0)
                                str = fastLine1.Title + ";" + fastLine2.Title + ";" + fastLine3.Title + ";" + fastLine4.Title + ";Time(ms)\r\n";

                            // Values are cast to Int32, which truncates toward zero, so 12.7 is
                            // written as 12 and -3.9 as -3.
                            str = str + ((Int32)Myfl1vl[i]).ToString() + ";" +
                                ((Int32)Myfl2vl[i]).ToString() + ";" +
                                ((Int32)Myfl3vl[i]).ToString() + ";" +
                                ((Int32)Myfl4vl[i]).ToString() + ";" +
                                (i32SamplingTime * i).ToString() + "\r\n";
                        }
                        else if (Myfl3vl.Count != 0)
                        {
                            if (i == 0)
                                str = fastLine1.Title + ";" + fastLine2.Title + ";" + fastLine3.Title + ";Time(ms)\r\n";
                            str = str + ((Int32)Myfl1vl[i]).ToString() + ";" +
                                ((Int32)Myfl2vl[i]).ToString() + ";" +
                                ((Int32)Myfl3vl[i]).ToString() + ";" +
                                (i32SamplingTime * i).ToString() + "\r\n";

                        }
                        else if (Myfl2vl.Count != 0)
                        {
                            if (i == 0)
                                str = fastLine1.Title + ";" + fastLine2.Title + ";" + "Time(ms)\r\n";
                            str = str + ((Int32)Myfl1vl[i]).ToString() + ";" +
                                ((Int32)Myfl2vl[i]).ToString() + ";" +
                                (i32SamplingTime * i).ToString() + "\r\n";

                        }
                        else if (Myfl1vl.Count != 0)
                        {
                            if (i == 0)
                                str = fastLine1.Title + ";" + "Time(ms)\r\n";
                            str = str + ((Int32)Myfl1vl[i]).ToString() + ";" +
                                (i32SamplingTime * i).ToString() + "\r\n";
                        }
                    }
                    // Autosave builds the name from SaveDirectory, the chart header text and a
                    // yyyyMMdd_HHmmss timestamp with a .csv extension. It shows the path, writes
                    // the file and restarts the monitor timer.
                    if (chkAutosave.Checked)
                    {
                        saveFileDialog1.FileName = SaveDirectory + @"\" + tchDemo1.Header.Text + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";
                        labSavePath.Text = saveFileDialog1.FileName;
                        StreamWriter autoSave = new StreamWriter(saveFileDialog1.FileName);
                        autoSave.Write(str);
                        autoSave.Dispose();
                        timReadGraphMonitor.Enabled = true;
                        chkTimeReadMonitor.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        // Without autosave only the filter is prepared here; the shared dialog
                        // step after the branches writes str.
                        saveFileDialog1.RestoreDirectory = true;
                        saveFileDialog1.Filter = "CSV File (*.csv)|*.csv|All files (*.*)|*.*";
                    }
                }
                else
                {
                    // Selection 7: each buffer holds 16-bit samples stored as two bytes, low byte
                    // first.
                    if (combSelectMonitor.SelectedIndex == 7)
                    {
                        str = "Curve1;Curve2;Curve3;Curve4;Time(us)\r\n";
                        // iSegmentedReadDataCounter counts bytes, so stepping by 2 yields one row
                        // per sample, and each row has one value from each of the four buffers.
                        for (int i = 0; i < iSegmentedReadDataCounter; i = i + 2)
                        {
                            // Rebuilds the sample as low + high × 256 and maps values above 32767
                            // to negative. For example, bytes 254 and 255 give 65534, and 65534 −
                            // 65536 = −2.
                            i32temp = segDataBuffer0[i] + (segDataBuffer0[i + 1] * 256);
                            if (i32temp > 32767)
                                i32temp = i32temp - 65536;
                            str = str + i32temp.ToString() + ";";

                            i32temp = segDataBuffer1[i] + (segDataBuffer1[i + 1] * 256);
                            if (i32temp > 32767)
                                i32temp = i32temp - 65536;
                            str = str + i32temp.ToString() + ";";

                            i32temp = segDataBuffer2[i] + (segDataBuffer2[i + 1] * 256);
                            if (i32temp > 32767)
                                i32temp = i32temp - 65536;
                            str = str + i32temp.ToString() + ";";

                            i32temp = segDataBuffer3[i] + (segDataBuffer3[i + 1] * 256);
                            if (i32temp > 32767)
                                i32temp = i32temp - 65536;
                            // Time for a row is the sampling time times the 1-based sample number:
                            // i = 0 gives 1 × T and i = 2 gives 2 × T. Each row ends with a
                            // semicolon before the line break.
                            str = str + i32temp.ToString() + ";" + (i32SamplingTime * ((i + 2) / 2)).ToString() + ";\r\n";

                            // The .txt dialog settings are assigned inside the loop, so they take
                            // effect only when at least one sample was formatted.
                            saveFileDialog1.RestoreDirectory = true;
                            saveFileDialog1.Filter = "Text File (*.txt)|*.txt|All files (*.*)|*.*";
                            saveFileDialog1.FileName = "*.txt";
                        }
                    }
                    else if (combSelectMonitor.SelectedIndex == 8)
                    {
                        // Selection 8: reads a curve held in the drive at 8480 plus the selected
                        // number. Subindex 4 gives its entry count, subindices 1–3 give the
                        // mirror, negative and scale header fields, and subindex 7 gives the data.
                        i32temp = canOpen.SdoUl(canNode.NodeId, (BasisMonitorIndex) + (int)numMSelectValue.Value, 4, sdoTimeout); // Size
                        // The number is written 1-based, so a selector value of 0 produces
                        // "$Number:1".
                        str = ("$Number:" + (numMSelectValue.Value + 1).ToString()) + "\r\n";
                        str = str + ("$Mirror:" + canOpen.SdoUl(canNode.NodeId, (BasisMonitorIndex) + (int)numMSelectValue.Value, 1, sdoTimeout).ToString()) + "\r\n";
                        str = str + ("$Negative:" + canOpen.SdoUl(canNode.NodeId, (BasisMonitorIndex) + (int)numMSelectValue.Value, 2, sdoTimeout).ToString()) + "\r\n";
                        // Scale is the raw subindex 3 value divided by 65535, written with three
                        // decimals; a raw 32768 becomes 0.500.
                        str = str + ("$Scale:" + ((float)canOpen.SdoUl(canNode.NodeId, (BasisMonitorIndex) + (int)numMSelectValue.Value, 3, sdoTimeout) / 65535f).ToString("F3")) + "\r\n";
                        // Runs size − 1 times, so a size of 5 writes entries 0 to 3. Each pass
                        // first writes the index ii to subindex 8 (the array pointer), then reads
                        // subindex 7. The pointer write must come first so that the read returns
                        // that entry.
                        for (int ii = 0; ii < i32temp - 1; ii++)
                        {
                            canOpen.SdoDl(canNode.NodeId, (BasisMonitorIndex) + (int)numMSelectValue.Value, 8, 4, ii, sdoTimeout); // Set arrayptr
                            str = str + ("$Data:" + canOpen.SdoUl(canNode.NodeId, (BasisMonitorIndex) + (int)numMSelectValue.Value, 7, sdoTimeout).ToString()) + "\r\n";
                        }

                        saveFileDialog1.RestoreDirectory = true;
                        saveFileDialog1.Filter = "Curve File (*.cuv)|*.cuv|All files (*.*)|*.*";
                        saveFileDialog1.FileName = "*.cuv";
                    }
                }

                // Unless autosave is on, every branch ends in this dialog. Cancelling writes
                // nothing, and the error mark on the save button is still cleared.
                if (!chkAutosave.Checked)
                {
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        StreamWriter sw = new StreamWriter(saveFileDialog1.FileName);
                        sw.Write(str);
                        sw.Dispose();
                    }
                }
                errorProvider.SetError(btnGraphicalSaveData, "");
            }
            catch (Exception ee)
            {
                // Any exception, from SDO or from file I/O, is shown on the save button. If it
                // occurs after the timer was stopped, the timer stays off.
                errorProvider.SetError(btnGraphicalSaveData, ee.Message);
            }
        }

        void btnGraphicalSaveData_Click(object sender, EventArgs e)
        {
            saveData();
        }

        /// <summary>
        /// Cycle-test timer handler. Motion commands go out only after iTimeCounter has counted
        /// past 4, which is once every six ticks after a reset. The position and temperature
        /// readout at the end runs on every tick.
        /// </summary>
        void timAutoStart_Tick(object sender, EventArgs e)
        {
            Int32 i32EncoderError;
            Int32 old;
            Int32 value;
            try
            {
                if (iTimeCounter > 4)
                {
                    iTimeCounter = 0;

                    // iDriveMode 3 is speed mode; any other value except 255 runs the
                    // position-mode branch below.
                    if (iDriveMode == 3) // speed mode
                    {
                        // One product code runs the fixed velocity step sequence; any other
                        // product alternates between the velocities typed into tebVel and tebVel2.
                        if (ui32ProductCode == Convert.ToUInt32("0xCAB", 16))
                        {
                            labSendVelocitiy.Visible = true;
                            // State machine advanced by one step per acting tick. State −1 records
                            // the encoder error baseline. State 0 flips iDir, writes the new
                            // direction to index 10499 subindex 9 and sets velocity to 0. States 1
                            // to 7 send 2000, 1700, 1500, 500, 0, −1 and 1 times iDir, and state 7
                            // returns to 0. Starting with iDir = 1, state 0 writes 0 and sets iDir
                            // to −1, so the following steps send −2000, −1700 and so on.
                            switch (iChange)
                            {
                                case -1:
                                    iSollEncoderError = canOpen.SdoUl(canNode.NodeId, (8240 + 3), 6, sdoTimeout);
                                    iChange = 0;
                                    break;

                                case 0:
                                    if (iDir == 1)
                                    {
                                        canOpen.SdoDl(canNode.NodeId, (10499), 9, 1, 0, sdoTimeout);
                                        iDir = -1;
                                    }
                                    else
                                    {
                                        canOpen.SdoDl(canNode.NodeId, (10499), 9, 1, 1, sdoTimeout);
                                        iDir = 1;
                                    }
                                    iVelocitiy = 0;
                                    iChange = 1;
                                    break;

                                case 1:
                                    iVelocitiy = 2000 * iDir;
                                    iChange = 2;
                                    break;

                                case 2:
                                    iVelocitiy = 1700 * iDir;
                                    iChange = 3;
                                    break;

                                case 3:
                                    iVelocitiy = 1500 * iDir;
                                    iChange = 4;
                                    break;

                                case 4:
                                    iVelocitiy = 500 * iDir;
                                    iChange = 5;
                                    break;

                                case 5:
                                    iVelocitiy = 0 * iDir;
                                    iChange = 6;
                                    break;

                                case 6:
                                    iVelocitiy = -1 * iDir;
                                    iChange = 7;
                                    break;

                                case 7:
                                    iVelocitiy = 1 * iDir;
                                    iChange = 0;
                                    break;

                            }
                            // The chosen velocity goes to the CiA 402 target velocity object
                            // 0x60FF on every step. In state −1 this resends the previous
                            // velocity.
                            canOpen.SdoDl(canNode.NodeId, (0x60FF), 0, 4, iVelocitiy, sdoTimeout);
                            // Compares the current encoder error count with the baseline from
                            // state −1. More than 2 above it, such as a baseline of 5 and a
                            // reading of 8, stops the run through the auto-run button handler.
                            // iChange is set to −1 so the next run records a fresh baseline.
                            i32EncoderError = canOpen.SdoUl(canNode.NodeId, (8240 + 3), 6, sdoTimeout);
                            if (i32EncoderError > (iSollEncoderError + 2))
                            {
                                labCycleCounter.Text = "ENCODER ERROR CHECK CABLE";
                                this.btnWriteAutoRun_Click(sender, e);
                                iChange = -1;
                            }
                            // After state 0 (iChange is now 1), it waits 50 ms and writes 0x06 to
                            // controlword 0x6040. After state 1 (now 2), it writes 0x0F. In CiA
                            // 402 these are the shutdown and enable-operation commands.
                            if (iChange == 1)
                            {
                                System.Threading.Thread.Sleep(50);
                                canOpen.SdoDl(canNode.NodeId, (0x6040), 0, 2, 0x06, sdoTimeout);
                            }
                            if (iChange == 2)
                            {
                                canOpen.SdoDl(canNode.NodeId, (0x6040), 0, 2, 0x0F, sdoTimeout);
                            }
                            // iCycleCounter counts down once per acting tick. When it reaches 0,
                            // the run is stopped through the same button handler and the sequence
                            // is reset to state −1.
                            this.numcycle.Value = iCycleCounter;
                            if (iCycleCounter == 0)
                            {
                                this.btnWriteAutoRun_Click(sender, e);
                                iChange = -1;
                            }
                            else
                                iCycleCounter--;

                            labBelnemexVelocity.Text = "Velocity: " + iVelocitiy.ToString();
                            labBCacleCounter.Text = "Cycle Counter: " + iCycleCounter.ToString();
                        }
                        else
                        {
                            // ReadStatus refreshes the status checkboxes. A new velocity is sent
                            // only while chkStatus3 is unchecked; otherwise the tick counts as an
                            // error.
                            ReadStatus();
                            if (this.chkStatus3.Checked == false)
                            {
                                // With direction change on, iPosition alternates between the two
                                // velocity boxes and highlights the one just sent; without it,
                                // tebVel is sent every time.
                                if (this.chkChangeDirection.Checked == true)
                                {
                                    if (iPosition != 0)
                                    {
                                        tebVel.BackColor = System.Drawing.Color.LightGreen;
                                        tebVel2.BackColor = System.Drawing.Color.White;
                                        canOpen.SdoDl(canNode.NodeId, (0x60FF), 0, 4, strToInt(tebVel.Text), sdoTimeout);
                                        iPosition = 0;
                                    }
                                    else
                                    {
                                        tebVel2.BackColor = System.Drawing.Color.LightGreen;
                                        tebVel.BackColor = System.Drawing.Color.White;
                                        canOpen.SdoDl(canNode.NodeId, (0x60FF), 0, 4, strToInt(tebVel2.Text), sdoTimeout);
                                        iPosition = 1;
                                    }
                                }
                                else
                                {
                                    tebVel.BackColor = System.Drawing.Color.LightGreen;
                                    canOpen.SdoDl(canNode.NodeId, (0x60FF), 0, 4, strToInt(tebVel.Text), sdoTimeout);
                                }

                                iCycleErrorCounter = 0;
                                iCycleCounter++;
                                // With iPositiveCycle 0, numcycle counts down and StopCycle runs
                                // on the tick where it shows 1, after which it drops to 0.
                                // Otherwise numcycle displays the count of completed cycles.
                                if (iPositiveCycle == 0)
                                {
                                    if (this.numcycle.Value == 1)
                                        StopCycle();
                                    this.numcycle.Value--;
                                }
                                else
                                    this.numcycle.Value = iCycleCounter;
                            }
                            else
                            {
                                // The error counter is reset on every good tick, so StopCycle is
                                // called on the twelfth consecutive tick with chkStatus3 checked:
                                // the check sees values 0 to 10 first and trips at 11.
                                if (iCycleErrorCounter > 10)
                                {
                                    StopCycle();
                                }
                                iCycleErrorCounter++;
                            }
                        }
                    }
                    else
                    {
                        labSendVelocitiy.Visible = false;
                        ReadStatus();
                        if (this.chkStatus3.Checked == false)
                        {
                            // Position mode: starts the drive, rereads the status after 10 ms and
                            // writes a new target only if chkStatus12 is then checked.
                            btnStart_Click(sender, e);
                            System.Threading.Thread.Sleep(10);
                            ReadStatus();
                            System.Threading.Thread.Sleep(10);
                            if (this.chkStatus12.Checked == true)
                            {
                                if (this.chkChangeDirection.Checked == true)
                                {
                                    if (iPosition != 0)
                                    {
                                        tebPos1.BackColor = System.Drawing.Color.LightGreen;
                                        tebPos2.BackColor = System.Drawing.Color.White;

                                        tebVel.BackColor = System.Drawing.Color.LightGreen;
                                        tebVel2.BackColor = System.Drawing.Color.White;

                                        // Target position (0x607A) is the box value times
                                        // txtSelFactor, so 100 × 1000 gives 100000. Profile
                                        // velocity (0x6081) is sent as an absolute value, and both
                                        // alternating branches take it from tebVel; tebVel2 only
                                        // changes the highlight.
                                        canOpen.SdoDl(canNode.NodeId, (0x607A), 0, 4, strToInt(tebPos1.Text) * strToInt(txtSelFactor.Text), sdoTimeout);
                                        System.Threading.Thread.Sleep(5);
                                        value = strToInt(tebVel.Text);
                                        if (value < 0) value *= -1;
                                        canOpen.SdoDl(canNode.NodeId, (0x6081), 0, 4, value, sdoTimeout);
                                        iPosition = 0;
                                    }
                                    else
                                    {
                                        tebPos2.BackColor = System.Drawing.Color.LightGreen;
                                        tebPos1.BackColor = System.Drawing.Color.White;

                                        tebVel2.BackColor = System.Drawing.Color.LightGreen;
                                        tebVel.BackColor = System.Drawing.Color.White;

                                        canOpen.SdoDl(canNode.NodeId, (0x607A), 0, 4, strToInt(tebPos2.Text) * strToInt(txtSelFactor.Text), sdoTimeout);
                                        System.Threading.Thread.Sleep(5);
                                        value = strToInt(tebVel.Text);
                                        if (value < 0) value *= -1;
                                        canOpen.SdoDl(canNode.NodeId, (0x6081), 0, 4, value, sdoTimeout);
                                        iPosition = 1;
                                    }
                                }
                                else
                                {
                                    canOpen.SdoDl(canNode.NodeId, (0x607A), 0, 4, strToInt(tebPos1.Text) * strToInt(txtSelFactor.Text), sdoTimeout);
                                    System.Threading.Thread.Sleep(5);
                                    // Without direction change, the velocity is sent as typed,
                                    // without taking its absolute value.
                                    canOpen.SdoDl(canNode.NodeId, (0x6081), 0, 4, strToInt(tebVel.Text), sdoTimeout);
                                }

                                System.Threading.Thread.Sleep(10);
                                // Reads the controlword back. If any of its low four bits is set,
                                // it subtracts 16 before writing it again, so 0x1F becomes 0x0F.
                                old = canOpen.SdoUl(canNode.NodeId, (0x6040), 0, sdoTimeout);

                                System.Threading.Thread.Sleep(10);
                                if ((old & 0x0F) > 0) old -= 16;
                                canOpen.SdoDl(canNode.NodeId, (0x6040), 0, 2, old, sdoTimeout);
                                chkOMS4.Checked = false;
                                iCycleErrorCounter = 0;
                                iCycleCounter++;
                                if (iPositiveCycle == 0)
                                {
                                    if (this.numcycle.Value == 1)
                                        StopCycle();
                                    this.numcycle.Value--;
                                }
                                else
                                    this.numcycle.Value = iCycleCounter;
                            }
                        }
                        else
                        {
                            // When chkStatus3 is checked in position mode, the error code from
                            // 0x603F is shown through ShowError and the cycle stops at once.
                            labError.Text = "Error " + ShowError((UInt32)canOpen.SdoUl(canNode.NodeId, (0x603F), 0, sdoTimeout));
                            StopCycle();

                        }
                    }
                }
                else
                {
                    // Between acting ticks the counter advances unless iDriveMode is 255. In that
                    // mode, bit 12 of statusword 0x6041 is polled instead; the shift is applied
                    // before the mask.
                    if (iDriveMode != 255)
                        iTimeCounter++;
                    else
                    {
                        if ((canOpen.SdoUl(canNode.NodeId, (0x6041), 0, sdoTimeout) >> 12 & 1) == 1)
                        {
                            // Waits ten times 500 ms (about 5 s) on the UI thread, then stops the
                            // cycle, selects rdbMode2 and sends the mode.
                            for (int i = 0; i < 10; i++) System.Threading.Thread.Sleep(500);

                            StopCycle();
                            rdbMode2.Checked = true;
                            sendMode();
                        }
                    }
                }

                // Runs on every tick. Actual position (0x6064) is divided by txtSelFactor using
                // integer division, so 100500 / 1000 shows 100. A factor of 0 throws, and the
                // empty catch then skips the temperature readout.
                Int32 Posi = canOpen.SdoUl(canNode.NodeId, 0x6064, 0, sdoTimeout) / strToInt(txtSelFactor.Text);
                labActualPosition.Text = "Position: " + Posi.ToString() + " " + UnitAutotest;
                System.Threading.Thread.Sleep(5);
                // The drive temperature comes from index 8241, subindex 1; the variable Posi is
                // reused for it.
                Posi = canOpen.SdoUl(canNode.NodeId, (8240 + 1), 1, sdoTimeout);
                labTempCyclic.Text = "Drive Temperatur: " + Posi.ToString() + " °C";

            }
            catch (Exception)
            {

            }
        }

        void grbEEpromRaw_Enter(Object sender, EventArgs e)
        {

        }

        void labAdressEEProm_Click(object sender, EventArgs e)
        {
            // Clicking the address label reveals the erase button.
            btnErase.Visible = true;
        }

        void button1_Click_1(object sender, EventArgs e)
        {
            // Rereads the feedback system settings from the drive.
            readFeedbackSystem();
        }

        /// <summary>
        /// Maps the selected feedback radio button to a code. The checks run in the order 2, 3, 4,
        /// 1, 5, 6, 7 and each one overwrites i, so the last checked one wins. If none is checked,
        /// i stays 0.
        /// </summary>
        void button3_Click(object sender, EventArgs e)
        {
            Int32 i = 0;
            // Feedback 2 maps to 8 for two product codes and 0 for all others.
            if (rdbFeedback2.Checked == true)
            {
                if ((ui32ProductCode == Convert.ToUInt32("0xCB0", 16)) ||
                    (ui32ProductCode == Convert.ToUInt32("0xCAE", 16)))
                {
                    i = 8;
                }
                else
                {
                    i = 0;
                }
            }
            if (rdbFeedback3.Checked == true)
            {
                i = 1;
            }
            if (rdbFeedback4.Checked == true)
            {
                // Feedback 4 depends on the product code: 6 for 0xCAA and 0xCB1, 2 for 0xCAE and
                // 0xCB0, and 5 for any other code, including 0xCAF.
                switch (ui32ProductCode)
                {
                    case 0xCAA:
                    case 0xCB1:
                        i = 6;
                        break;

                    case 0xCAE:
                    case 0xCB0:
                        i = 2;
                        break;

                    case 0xCAF:
                        i = 5;
                        break;

                    default:
                        i = 5;
                        break;

                }

            }
            if (rdbFeedback1.Checked == true)
            {
                i = 4;
            }
            if (rdbFeedback5.Checked == true)
            {
                // Feedback 5 maps to 3 for two product codes and 5 for the rest.
                if ((ui32ProductCode == Convert.ToUInt32("0xCB0", 16)) ||
                    (ui32ProductCode == Convert.ToUInt32("0xCAE", 16)))
                {
                    i = 3;
                }
                else
                {
                    i = 5;
                }
            }
            if (rdbFeedback6.Checked == true)
            {
                i = 6;
            }
            if (rdbFeedback7.Checked == true)
            {
                i = 7;
            }

            try
            {
                // The code is written to EEPROM slot 208 for four product codes and slot 50 for
                // all others, with password protection lifted only for the write.
                DisablePwProtection();
                Int32 i32Slot = 0;
                if ((ui32ProductCode == Convert.ToUInt32("0xCAA", 16)) ||
                    (ui32ProductCode == Convert.ToUInt32("0xCB1", 16)) ||
                    (ui32ProductCode == Convert.ToUInt32("0xCAE", 16)) ||
                    (ui32ProductCode == Convert.ToUInt32("0xCB0", 16)))
                {
                    i32Slot = 208;
                }
                else
                {
                    i32Slot = 50;

                }
                WriteEepromData(i32Slot, i);
                EnablePwProtection();
                errorProvider.SetError(btnWriteDataEEProm, "");
                // The message box blocks until acknowledged before the NMT reset is sent. After a
                // 2 s wait the setting is read back through readFeedbackSystem.
                System.Windows.Forms.MessageBox.Show("Device Reset");
                canOpen.SendNmt(canNode.NodeId, NmtCommands.ResetNode); // Reset device
                System.Threading.Thread.Sleep(2000);
                readFeedbackSystem();
            }
            catch (Exception ee)
            {
                errorProvider.SetError(btnWriteDataEEProm, ee.Message);
            }
        }

        void comResolverFrequ_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Writes the resolver frequency selection to index 8224, subindex 5. Processor type 1
            // adds 2 to the list index, so the first entry sends 2 there and 0 otherwise.
            if (iProcessorType == 1)
                canOpen.SdoDl(canNode.NodeId, (8204 + 20), 5, 1, this.comResolverFrequ.SelectedIndex + 2, sdoTimeout);
            else
                canOpen.SdoDl(canNode.NodeId, (8204 + 20), 5, 1, this.comResolverFrequ.SelectedIndex, sdoTimeout);
        }

        void comResolverResolution_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The resolver resolution is written to subindex 6 only for processor type 1; on other
            // processors a change does nothing.
            if (iProcessorType == 1)
                canOpen.SdoDl(canNode.NodeId, (8204 + 20), 6, 1, this.comResolverResolution.SelectedIndex, sdoTimeout);
        }

        /// <summary>
        /// Zero-offset calibration of analog input 1. The listed product codes skip it and show "Do
        /// nothing... 0".
        /// </summary>
        void btnAdjustAninn0_Click(object sender, EventArgs e)
        {
            Int32 i32AdjOffset = 0;
            Int32 i32AdcIn1 = 0;
            try
            {
                if ((ui32ProductCode != Convert.ToUInt32("0xDA7", 16)) && // iT-Drive FS840
                    (ui32ProductCode != Convert.ToUInt32("0xFAA", 16)) && // iT-Drive M60
                    (ui32ProductCode != Convert.ToUInt32("0xCAA", 16)) && // iT-Drive 842M
                    (ui32ProductCode != Convert.ToUInt32("0xCB1", 16)) &&
                    (ui32ProductCode != Convert.ToUInt32("0xCAB", 16)) &&
                    (ui32ProductCode != Convert.ToUInt32("0xCAC", 16)) &&
                    (ui32ProductCode != Convert.ToUInt32("0xCAD", 16)) &&
                    (ui32ProductCode != Convert.ToUInt32("0xCAF", 16)) &&
                    (ui32ProductCode != Convert.ToUInt32("0xCB0", 16)) &&
                    (ui32ProductCode != Convert.ToUInt32("0xCAE", 16)))
                {
                    // Shows the raw reading before adjustment, then waits for the user to ground
                    // the input.
                    i32AdcIn1 = canOpen.SdoUl(canNode.NodeId, (8246), 0, sdoTimeout);
                    labSetAnin0.Text = "ANI1 Not Adj.: " + i32AdcIn1.ToString();

                    System.Windows.Forms.MessageBox.Show("Set ANIN1 to GND");

                    // Averages 20 readings taken 30 ms apart using integer division, so a sum of
                    // 150 gives 7.
                    for (int i = 0; i < 20; i++)
                    {
                        System.Threading.Thread.Sleep(30);
                        i32AdcIn1 = canOpen.SdoUl(canNode.NodeId, (8246), 0, sdoTimeout);
                        i32AdjOffset = i32AdjOffset + i32AdcIn1;
                    }
                    i32AdjOffset = i32AdjOffset / 20;
                    DisablePwProtection();
                    // The stored offset in EEPROM slot 117 is cast to Int16 so that a negative
                    // value stays negative, turning 65530 into −6. The measured average is added
                    // to it, so a stored −12 plus 7 writes −5.
                    i32AdcIn1 = (Int16)ReadEepromData(117); //Adca3AdjOffset
                    i32AdjOffset = i32AdcIn1 + i32AdjOffset; //Adca3AdjOffset
                    WriteEepromData(117, i32AdjOffset); //Adca3AdjOffset
                    EnablePwProtection();

                    // After the node reset and a 1.5 s wait, the input is read again. A result
                    // from −9 to 9 counts as adjusted; anything else is shown as an adjust error.
                    canOpen.SendNmt(canNode.NodeId, NmtCommands.ResetNode); // Reset device

                    System.Threading.Thread.Sleep(1500);
                    i32AdcIn1 = canOpen.SdoUl(canNode.NodeId, (8246), 0, sdoTimeout);
                    if ((i32AdcIn1 > -10) && (i32AdcIn1 < 10))
                    {
                        labSetAnin0.Text = "ANIN1 Adjusted: " + i32AdcIn1.ToString();
                    }
                    else
                    {
                        labSetAnin0.Text = "Adjust Error: " + i32AdcIn1.ToString();
                    }
                }
                else
                {
                    labSetAnin0.Text = "Do nothing... " + i32AdcIn1.ToString();
                }
                errorProvider.SetError(btnAdjustAninn0, "");
            }
            catch (Exception ee)
            {
                errorProvider.SetError(btnAdjustAninn0, ee.Message);
            }
        }

        /// <summary>
        /// Reads safety status from index 8229. Subindex 1 is a bit field: each SetCheckBox call
        /// maps one mask, from 1 to 32768, onto one of sixteen checkboxes. Subindices 2 to 9 fill
        /// the labels with their units.
        /// </summary>
        void readSafetyCPU2State()
        {
            Int32 i32temp = 0;
            try
            {
                i32temp = canOpen.SdoUl(canNode.NodeId, 8229, 1, sdoTimeout);
                SetCheckBox(chkSSt0, 1, i32temp); // SBCConflict
                SetCheckBox(chkSSt1, 2, i32temp); // STO Channel 1
                SetCheckBox(chkSSt2, 4, i32temp); // STO Channel 2
                SetCheckBox(chkSSt3, 8, i32temp); // SBC
                SetCheckBox(chkSSt4, 16, i32temp); // SDI
                SetCheckBox(chkSSt5, 32, i32temp); // SS1 Warning active
                SetCheckBox(chkSSt6, 64, i32temp); // SS1 Quick Stop active
                SetCheckBox(chkSSt7, 128, i32temp); // SOS active
                SetCheckBox(chkSSt8, 256, i32temp); // SLS0
                SetCheckBox(chkSSt9, 512, i32temp); // SLS1
                SetCheckBox(chkSSt10, 1024, i32temp); // SLS2
                SetCheckBox(chkSSt11, 2048, i32temp); // SLS3
                SetCheckBox(chkSSt12, 4096, i32temp); // SBC Active
                SetCheckBox(chkSSt13, 8192, i32temp); // SLI
                SetCheckBox(chkSSt14, 16384, i32temp); // SS1_Ext_Act
                SetCheckBox(chkSSt15, 32768, i32temp); // SOS_Ext_Act

                errorProvider.SetError(btnReadManStatus, "");

                i32temp = canOpen.SdoUl(canNode.NodeId, 8229, 2, sdoTimeout);
                labOnTime.Text = "On Time: " + i32temp.ToString() + " " + "s";
                i32temp = canOpen.SdoUl(canNode.NodeId, 8229, 3, sdoTimeout);
                labSaSoftVer.Text = "Software Version: " + i32temp.ToString();
                i32temp = canOpen.SdoUl(canNode.NodeId, 8229, 4, sdoTimeout);
                labSaHarVer.Text = "Hardware Version: " + i32temp.ToString();
                i32temp = canOpen.SdoUl(canNode.NodeId, 8229, 5, sdoTimeout);
                labSa33V.Text = "3.3V Power Supply: " + i32temp.ToString() + " " + "mV";
                i32temp = canOpen.SdoUl(canNode.NodeId, 8229, 6, sdoTimeout);
                labSa15V.Text = "15V Power Supply: " + i32temp.ToString() + " " + "mV";
                i32temp = canOpen.SdoUl(canNode.NodeId, 8229, 7, sdoTimeout);
                labSaTemp.Text = "Temperature CPU2: " + i32temp.ToString() + " " + "°C";
                i32temp = canOpen.SdoUl(canNode.NodeId, 8229, 8, sdoTimeout);
                labSaSpeed.Text = "Actual Speed: " + i32temp.ToString() + " " + "RPM";
                i32temp = canOpen.SdoUl(canNode.NodeId, 8229, 9, sdoTimeout);
                labChecksumSlave.Text = "Checksum: " + i32temp.ToString();

                errorProvider.SetError(btnReadSafetyState, "");
            }
            catch (CanOpenException ee)
            {
                errorProvider.SetError(btnReadSafetyState, ee.Message);
            }
        }

        void btnReadSafetyState_Click(object sender, EventArgs e)
        {
            readSafetyCPU2State();
        }

        void rdbSts_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the STO settings at index 8228. The SS1 wait time in subindex 7 is skipped for
        /// four product codes.
        /// </summary>
        void readSTOOptions()
        {
            Int32 i32temp;
            try
            {
                if ((ui32ProductCode != Convert.ToUInt32("0xCB1", 16)) &&
                    (ui32ProductCode != Convert.ToUInt32("0xCB0", 16)) &&
                    (ui32ProductCode != Convert.ToUInt32("0xCAE", 16)) &&
                    (ui32ProductCode != Convert.ToUInt32("0xCAA", 16)))
                {
                    i32temp = canOpen.SdoUl(canNode.NodeId, (8228), 7, sdoTimeout);
                    ediSS1.Text = i32temp.ToString();
                }

                // Subindex 2 holds the mode: 0 disabled, 1 STO, 2 SSt, and only SSt shows the
                // wait-time fields. Any other value leaves the radio buttons and fields unchanged.
                i32temp = canOpen.SdoUl(canNode.NodeId, (8228), 2, sdoTimeout);
                switch (i32temp)
                {
                    case 0:
                        ediSS1.Visible = false;
                        labSS1Wait.Visible = false;
                        labMsSS1.Visible = false;
                        rdbStoDis.Checked = true;
                        break;

                    case 1:
                        ediSS1.Visible = false;
                        labSS1Wait.Visible = false;
                        labMsSS1.Visible = false;
                        rdbSto.Checked = true;
                        break;

                    case 2:
                        rdbSts.Checked = true;
                        ediSS1.Visible = true;
                        labSS1Wait.Visible = true;
                        labMsSS1.Visible = true;
                        break;
                    default:
                        break;
                }
                errorProvider.SetError(btnReadSto, "");
            }
            catch (CanOpenException ee)
            {
                errorProvider.SetError(btnReadSto, ee.Message);
            }
        }

        void btnReadSto_Click(object sender, EventArgs e)
        {
            readSTOOptions();
        }

        /// <summary>
        /// Turns the checked STO radio button into a mode value for subindex 2 of 8228, defaulting
        /// to 0 when none is checked, and toggles the SS1 fields to match.
        /// </summary>
        void writeSTOOptions()
        {
            Int32 i32temp = 0;
            try
            {
                if (rdbStoDis.Checked) // STO Disabled
                {
                    ediSS1.Visible = false;
                    labSS1Wait.Visible = false;
                    labMsSS1.Visible = false;
                    i32temp = 0;
                }
                if (rdbSto.Checked) // STO
                {
                    ediSS1.Visible = false;
                    labSS1Wait.Visible = false;
                    labMsSS1.Visible = false;
                    i32temp = 1;
                }
                if (rdbSts.Checked) // SSt
                {
                    ediSS1.Visible = true;
                    labSS1Wait.Visible = true;
                    labMsSS1.Visible = true;
                    i32temp = 2;
                    // For SSt the wait time from ediSS1 is written to subindex 7 before the mode
                    // itself.
                    writeTebInt32Data(8228, 7, 2, ediSS1);
                }

                canOpen.SdoDl(canNode.NodeId, (8228), 2, 2, i32temp, sdoTimeout);

                errorProvider.SetError(btnWriteSTO, "");

                // Except for two product codes, it writes the fixed value to 0x1010 subindex 4
                // (the CANopen store-parameters object), waits 100 ms and resets the node.
                if ((ui32ProductCode != Convert.ToUInt32("0xCB0", 16)) &&
                    (ui32ProductCode != Convert.ToUInt32("0xCAE", 16)))
                {
                    canOpen.SdoDl(canNode.NodeId, (0x1010), 4, 4, 0x65766173, sdoTimeout);
                    System.Threading.Thread.Sleep(100);
                    canOpen.SendNmt(canNode.NodeId, NmtCommands.ResetNode); // Reset device
                }
            }
            catch (CanOpenException ee)
            {
                errorProvider.SetError(btnWriteSTO, ee.Message);
            }
        }

        void btnWriteSTO_Click(Object sender, EventArgs e)
        {
            // The store-and-restart warning is skipped for the same two product codes that skip
            // the store and reset.
            if ((ui32ProductCode != Convert.ToUInt32("0xCB0", 16)) &&
                (ui32ProductCode != Convert.ToUInt32("0xCAE", 16)))
            {
                System.Windows.Forms.MessageBox.Show("Attention! Servo-Drive store the parameters, and restart \r\n");
            }
            writeSTOOptions();
        }

        /// <summary>
        /// SBC mode is in subindex 3 of 8228: 0 checks the disabled radio button and 1 the enabled
        /// one; any other value changes nothing.
        /// </summary>
        void readSBCOptions()
        {
            Int32 i32temp;
            try
            {
                i32temp = canOpen.SdoUl(canNode.NodeId, (8228), 3, sdoTimeout);
                switch (i32temp)
                {
                    case 0:
                        rdbSBCdis.Checked = true;
                        break;

                    case 1:
                        rdbSBCEn.Checked = true;
                        break;

                    default:
                        break;
                }
                errorProvider.SetError(btnReadSBC, "");
            }
            catch (CanOpenException ee)
            {
                errorProvider.SetError(btnReadSBC, ee.Message);
            }
        }

        void btnReadSBC_Click(Object sender, EventArgs e)
        {
            readSBCOptions();
        }

        /// <summary>
        /// Writes SBC mode 0 or 1 to subindex 3, defaulting to 0, then always stores through 0x1010
        /// and resets the node, whatever the product. Success and failure are both shown on the STO
        /// write button.
        /// </summary>
        void writeSBCOptions()
        {
            Int32 i32temp = 0;
            try
            {
                if (rdbSBCdis.Checked) // SBC Disabled
                {
                    i32temp = 0;
                }
                if (rdbSBCEn.Checked) // SBC
                {
                    i32temp = 1;
                }

                canOpen.SdoDl(canNode.NodeId, (8228), 3, 2, i32temp, sdoTimeout);

                errorProvider.SetError(btnWriteSTO, "");

                canOpen.SdoDl(canNode.NodeId, (0x1010), 4, 4, 0x65766173, sdoTimeout);
                System.Threading.Thread.Sleep(100);
                canOpen.SendNmt(canNode.NodeId, NmtCommands.ResetNode); // Reset device
            }
            catch (CanOpenException ee)
            {
                errorProvider.SetError(btnWriteSTO, ee.Message);
            }
        }

        void btnWriteSBC_Click(Object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Attention! Servo-Drive store the parameters, and restart \r\n");
            writeSBCOptions();
        }

        /// <summary>
        /// Fills the four SLS limit boxes from subindices 9 to 12 of 8228, then reads the mode from
        /// subindex 4. Mode 0 checks disabled, 2 disables the options group, and any other value
        /// checks enabled.
        /// </summary>
        void readSLSOptions()
        {
            Int32 i32temp;
            try
            {
                i32temp = canOpen.SdoUl(canNode.NodeId, (8228), 9, sdoTimeout);
                ediSLSWT.Text = i32temp.ToString();

                i32temp = canOpen.SdoUl(canNode.NodeId, (8228), 10, sdoTimeout);
                ediSLSSL.Text = i32temp.ToString();

                i32temp = canOpen.SdoUl(canNode.NodeId, (8228), 11, sdoTimeout);
                ediSLSUL.Text = i32temp.ToString();

                i32temp = canOpen.SdoUl(canNode.NodeId, (8228), 12, sdoTimeout);
                ediSLSRT.Text = i32temp.ToString();

                i32temp = canOpen.SdoUl(canNode.NodeId, (8228), 4, sdoTimeout);
                switch (i32temp)
                {
                    case 0:  // Disable
                        rdbSLSDis.Checked = true;
                        break;

                    case 2:
                        grbSlsOptions.Enabled = false;
                        break;

                    default:
                        rdbSLSEn.Checked = true;
                        break;
                }
                errorProvider.SetError(btnReadSLS, "");
            }
            catch (CanOpenException ee)
            {
                errorProvider.SetError(btnReadSLS, ee.Message);
            }
        }

        void btnReadSLS_Click(Object sender, EventArgs e)
        {
            readSLSOptions();
        }

        /// <summary>
        /// The SLS mode is written only if one of its radio buttons is checked. The four limits go
        /// to subindices 9 to 12 as 2-byte values, then the drive stores through 0x1010 and resets;
        /// the error mark is cleared only after the reset.
        /// </summary>
        void writeSLSOptions()
        {
            try
            {
                if (rdbSLSDis.Checked) // SLS Disabled
                {
                    canOpen.SdoDl(canNode.NodeId, (8228), 4, 2, 0, sdoTimeout);
                }
                if (rdbSLSEn.Checked) // SLS
                {
                    canOpen.SdoDl(canNode.NodeId, (8228), 4, 2, 1, sdoTimeout);
                }

                writeTebInt32Data(8228, 9, 2, ediSLSWT);
                writeTebInt32Data(8228, 10, 2, ediSLSSL);
                writeTebInt32Data(8228, 11, 2, ediSLSUL);
                writeTebInt32Data(8228, 12, 2, ediSLSRT);

                canOpen.SdoDl(canNode.NodeId, (0x1010), 4, 4, 0x65766173, sdoTimeout);
                System.Threading.Thread.Sleep(100);
                canOpen.SendNmt(canNode.NodeId, NmtCommands.ResetNode); // Reset device

                errorProvider.SetError(btnWriteSLS, "");
            }
            catch (CanOpenException ee)
            {
                errorProvider.SetError(btnWriteSLS, ee.Message);
            }
        }

        void btnWriteSLS_Click(object sender, EventArgs e)
        {
            // The store-and-restart warning is always shown before the write, for every product.
            System.Windows.Forms.MessageBox.Show("Attention! Servo-Drive store the parameters, and restart \r\n");
            writeSLSOptions();
        }
    }
}
