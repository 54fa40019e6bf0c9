/*
 * Drives one page of the panel that talks to a drive node over CANopen. A polling timer reads the
 * node and shows module status, encoder error counters, analog mode, cable quality, firmware, rack
 * setting and inhibit inputs, while radio buttons and buttons write settings back or reset the
 * node. A second timer runs a motor test that btnStartBiss starts and button5 aborts, with an
 * optional calibration phase; iMotorTestState and iMotorTestCounter carry the phase and the
 * remaining ticks from one tick to the next. updateCycleTestGui shows or hides the cycle-test
 * controls from the mode read at 0x6060 and from two checkboxes. All device I/O goes through
 * canOpen with canNode.NodeId and sdoTimeout on the UI thread, with blocking sleeps between
 * writes.
 */
namespace SybeLio
{
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using VelbeFen.CanPlugin;
    using VelbeFen.Communication;

    public partial class Panel : CanPluginBase
    {
        /// <summary>
        /// Acts only when the current-mode button becomes checked. Nothing is written unless
        /// 0x2907/1 reads 1; otherwise the label reports the module as not OK and the disable
        /// button is checked instead. The writes also need 0x2900/2 to read 0 or 1. So when the
        /// polling tick checks this button for a device that already holds another value, nothing
        /// is written back.
        /// </summary>
        private void rdbAnalogCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbAnalogCurrent.Checked == true)
            {
                if (this.canOpen.SdoUl(this.canNode.NodeId, 0x2907, 1, this.sdoTimeout) == 1)
                {
                    // The object is read once per comparison, and any value other than 0 or 1
                    // skips both writes.
                    if ((this.canOpen.SdoUl(this.canNode.NodeId, 0x2900, 2, this.sdoTimeout)) == 0 || (this.canOpen.SdoUl(this.canNode.NodeId, 0x2900, 2, this.sdoTimeout)) == 1)
                    {
                        // Writes 2 to subindexes 2 and 6 of 0x2900. The polling tick treats any
                        // 0x2900/2 value other than 0 and 1 as the current setting.
                        this.canOpen.SdoDl(this.canNode.NodeId, 0x2900, 2, 1, 2, this.sdoTimeout);
                        this.canOpen.SdoDl(this.canNode.NodeId, 0x2900, 0x06, 1, 2, this.sdoTimeout);
                    }
                    this.labInterface.Text = "Modul Ok";
                }
                else
                {
                    this.labInterface.Text = "Modul Not Ok";
                    this.rdbAnalogDisable.Checked = true;
                }
            }
        }

        /// <summary>
        /// Polling tick for the page, enabled by tabPage11_Enter and disabled by the other tab
        /// handlers and around node resets. Every read is a blocking SDO upload, so one tick lasts
        /// as long as all its round trips together. An exception skips the rest of the tick and
        /// shows its message on labAnalogValue until a later tick completes.
        /// </summary>
        private void timerQuavinexRead_Tick(object sender, EventArgs e)
        {
            // firstTick works as a one-shot flag: the tick that finds it 0 writes 0 to 0x2033/1,
            // and nothing in this file sets it back to 0.
            if (firstTick == 0)
            {
                this.canOpen.SdoDl(this.canNode.NodeId, 0x2033, 1, 2, 0, this.sdoTimeout);
                this.firstTick = 1;
            }
            // Once disableCounter exceeds 100, every later tick disables the variant tab; before
            // that each tick adds one. Counting from 0, the tab is disabled on the 102nd tick.
            if (disableCounter > 100)
            {
                this.tabVariant.Enabled = false;
            }
            else
            {
                disableCounter++;
            }

            try
            {
                if (this.canOpen.SdoUl(this.canNode.NodeId, 0x2907, 1, this.sdoTimeout) == 1)
                {
                    this.labInterface.Text = "Modul Ok";
                }
                else
                {
                    this.labInterface.Text = "Modul Not Ok";
                }
                // The nine 0x3040 counters are refreshed only on every seventh tick.
                // HallErrorCounter climbs from 0 to 6 over six ticks; on the seventh, 6 > 5, so it
                // is reset and the reads are made.
                if (this.HallErrorCounter > 5)
                {
                    this.HallErrorCounter = 0;
                    this.labEncoderCounter1.Text = "RXE Zero Count: " + Convert.ToString(this.canOpen.SdoUl(this.canNode.NodeId, 0x3040, 1, this.sdoTimeout));
                    // Subindex 2 is shown minus 3 and in base 16; a raw 0x13 shows as "10".
                    // button4_Click_1 resets this subindex to 3, which shows as 0.
                    this.labEncoderCounter2.Text = "RXE Size Count: " + Convert.ToString(this.canOpen.SdoUl(this.canNode.NodeId, 0x3040, 2, this.sdoTimeout) - 3, 0x10);
                    this.labEncoderCounter3.Text = "RXE Parity Count: " + Convert.ToString(this.canOpen.SdoUl(this.canNode.NodeId, 0x3040, 3, this.sdoTimeout));
                    this.labEncoderCounter4.Text = "RXE Chksum Count: " + Convert.ToString(this.canOpen.SdoUl(this.canNode.NodeId, 0x3040, 4, this.sdoTimeout));
                    this.labEncoderCounter5.Text = "RXE Data Error Count: " + Convert.ToString(this.canOpen.SdoUl(this.canNode.NodeId, 0x3040, 5, this.sdoTimeout));
                    this.labEncoderCounter6.Text = "Slave RXE Error Count: " + Convert.ToString(this.canOpen.SdoUl(this.canNode.NodeId, 0x3040, 6, this.sdoTimeout));
                    this.labEncoderCounter7.Text = "Slave RS485 Error Count: " + Convert.ToString(this.canOpen.SdoUl(this.canNode.NodeId, 0x3040, 7, this.sdoTimeout));
                    this.labEncoderCounter8.Text = "Slave Receive Status: " + Convert.ToString(this.canOpen.SdoUl(this.canNode.NodeId, 0x3040, 8, this.sdoTimeout));
                    this.labEncoderCounter9.Text = "Max Error Count: " + Convert.ToString(this.canOpen.SdoUl(this.canNode.NodeId, 0x3040, 9, this.sdoTimeout));
                }
                else
                {
                    this.HallErrorCounter++;
                }

                this.labAnalogValue.Text = "Analog Value: " + Convert.ToString(this.canOpen.SdoUl(this.canNode.NodeId, 0x2907, 2, this.sdoTimeout));

                // Firmware is read here but only formatted after the cable checks.
                int firmware = this.canOpen.SdoUl(this.canNode.NodeId, 0x3018, 0, this.sdoTimeout);
                // ReadMode 0 means the analog radio buttons have not yet been synced to 0x2900/2.
                // The sync runs once and then sets ReadMode to 1. Checked is set only when it is
                // false, so the CheckedChanged handlers fire only on a real change.
                if (this.ReadMode == 0)
                {
                    if (this.canOpen.SdoUl(this.canNode.NodeId, 0x2900, 2, this.sdoTimeout) == 0)
                    {
                        if (this.rdbAnalogDisable.Checked == false)
                        {
                            this.rdbAnalogDisable.Checked = true;
                        }
                    }
                    else if (this.canOpen.SdoUl(this.canNode.NodeId, 0x2900, 2, this.sdoTimeout) == 1)
                    {
                        if (this.rdbAnalogVolt.Checked == false)
                        {
                            this.rdbAnalogVolt.Checked = true;
                        }
                    }
                    else if (this.rdbAnalogCurrent.Checked == false)
                    {
                        this.rdbAnalogCurrent.Checked = true;
                    }

                    this.ReadMode = 1;
                }

                // The motor type from 0x6402 is shown in hex and kept in iMotor for the quality
                // limit below; 0xdc01 shows as "DC01".
                this.iMotor = this.canOpen.SdoUl(this.canNode.NodeId, 0x6402, 0, this.sdoTimeout);
                this.labMotorType.Text = "Connected Motor: " + this.iMotor.ToString("X");

                // 4098 is 0x1002, and bit 21 of the value marks a feedback cable error; for
                // example, 0x00200000 >> 21 gives 1.
                this.mstatus = this.canOpen.SdoUl(this.canNode.NodeId, 4098, 0, this.sdoTimeout);
                if (((this.mstatus >> 21) & 1) == 1)
                {
                    this.labCable.Text = "Cable: Feedback Error";
                    this.btnResetError.Enabled = false;
                    // While the cable error lasts, each tick writes 0 to 0x2033/1 (the same write
                    // as on the first tick and in btnResetError_Click) and keeps the reset button
                    // disabled.
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x2033, 0x01, 2, 0, this.sdoTimeout);
                    this.labAction.Text = "Connect Cable";
                }
                else
                {
                    // The quality value is the same 0x3040/9 read shown as "Max Error Count". It
                    // passes only when strictly below the limit: 150 for motor type 0xdc01 and 10
                    // for any other. So a reading of 10 with another motor already counts as not
                    // OK and enables btnResetError.
                    this.feedbackQuality = this.canOpen.SdoUl(this.canNode.NodeId, 0x3040, 9, this.sdoTimeout);
                    if (this.iMotor == 0xdc01)
                    {
                        this.iFeedbackQualityLimit = 150;
                    }
                    else
                    {
                        this.iFeedbackQualityLimit = 10;
                    }
                    if (this.feedbackQuality < this.iFeedbackQualityLimit)
                    {
                        this.labCable.Text = "Cable Quality: OK";
                        this.btnResetError.Enabled = false;
                        this.labAction.Text = "";
                    }
                    else
                    {
                        this.labCable.Text = "Cable Quality: NOT OK";
                        this.labAction.Text = "CHECK CABLE, Reset Enc";
                        this.btnResetError.Enabled = true;
                    }

                }
                // The firmware word is split into its high and low byte, so 0x0203 shows as "2.3";
                // any bits above 15 stay in the major part.
                this.labFirmware.Text = "Firmware: " + (firmware >> 8).ToString() + "." + (firmware & 0xFF).ToString();

                // A 0x3036 value of 1 selects the rack button, and any other value selects
                // standalone. Checking rdbRack raises its handler, which writes only when the
                // device reads 0, so this sync writes nothing back. The standalone handler acts
                // only on 1, so for values other than 0 and 1 the tick itself rewrites the EEPROM
                // and resets the node.
                this.iRack = this.canOpen.SdoUl(this.canNode.NodeId, 0x3036, 0, this.sdoTimeout);
                if (this.iRack == 1)
                {
                    if (this.rdbRack.Checked == false)
                    {
                        this.rdbRack.Checked = true;
                    }
                }
                else if (this.rdbStandalone.Checked == false)
                {
                    this.rdbStandalone.Checked = true;

                    // Runs only on the tick where standalone becomes checked. The timer is off
                    // across the NMT reset and the 1 s blocking sleep, so no tick sends SDOs while
                    // the node restarts; tabVariant is disabled afterwards.
                    if (this.iRack != 0)
                    {
                        this.DisablePwProtection();
                        this.WriteEepromData(0x12, 0);
                        this.EnablePwProtection();
                        this.errorProvider.SetError(this.btnWriteDataEEProm, "");
                        this.timerQuavinexRead.Enabled = false;
                        this.canOpen.SendNmt(this.canNode.NodeId, NmtCommands.ResetNode);
                        Thread.Sleep(1000);
                        this.timerQuavinexRead.Enabled = true;
                        this.tabVariant.Enabled = false;

                    }
                }

                // Subindexes 2, 3 and 5 of 0x2901 drive three LEDs. A value above 0 shows green
                // and sets the picture box Tag to true; 0 or below shows red and sets it to false,
                // so Tag holds the same state as a bool.
                if (this.canOpen.SdoUl(this.canNode.NodeId, 0x2901, 0x02, this.sdoTimeout) > 0)
                {
                    this.picBInhibit.Image = global::SybeLio.Resource.led_circle_green;
                    this.picBInhibit.Tag = true;
                }
                else
                {
                    this.picBInhibit.Image = global::SybeLio.Resource.led_circle_red;
                    this.picBInhibit.Tag = false;
                }

                if (this.canOpen.SdoUl(this.canNode.NodeId, 0x2901, 0x03, this.sdoTimeout) > 0)
                {
                    this.picBInhibitStart.Image = global::SybeLio.Resource.led_circle_green;
                    this.picBInhibitStart.Tag = true;
                }
                else
                {
                    this.picBInhibitStart.Image = global::SybeLio.Resource.led_circle_red;
                    this.picBInhibitStart.Tag = false;
                }

                if (this.canOpen.SdoUl(this.canNode.NodeId, 0x2901, 0x05, this.sdoTimeout) > 0)
                {
                    this.picBInhibitHard.Image = global::SybeLio.Resource.led_circle_green;
                    this.picBInhibitHard.Tag = true;
                }
                else
                {
                    this.picBInhibitHard.Image = global::SybeLio.Resource.led_circle_red;
                    this.picBInhibitHard.Tag = false;
                }

                // Reached only when every read succeeded, so it clears an error left by an earlier
                // failed tick.
                this.errorProvider.SetError(this.labAnalogValue, "");

            }
            catch (Exception exc)
            {
                this.errorProvider.SetError(this.labAnalogValue, exc.Message);
            }

        }

        /// <summary>
        /// Polling runs only while this tab is shown; entering tabs 1, 2, 5, 7 and 8 stops it.
        /// </summary>
        private void tabPage11_Enter(object sender, EventArgs e)
        {
            this.timerQuavinexRead.Enabled = true;
        }

        /// <summary>
        /// Calls WriteEepromData with 0x12 and 0 only when the device reports 1 at 0x3036, wrapped
        /// between DisablePwProtection and EnablePwProtection, then resets the node. An exception
        /// is shown on btnWriteDataEEProm, and success clears it.
        /// </summary>
        private void rdbStandalone_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbStandalone.Checked)
            {
                try
                {
                    if (this.canOpen.SdoUl(this.canNode.NodeId, 0x3036, 0, this.sdoTimeout) == 1)
                    {
                        this.DisablePwProtection();
                        this.WriteEepromData(0x12, 0);
                        this.EnablePwProtection();
                        this.errorProvider.SetError(this.btnWriteDataEEProm, "");
                        this.timerQuavinexRead.Enabled = false;
                        this.canOpen.SendNmt(this.canNode.NodeId, NmtCommands.ResetNode);
                        Thread.Sleep(1000);
                        this.timerQuavinexRead.Enabled = true;
                        this.tabVariant.Enabled = false;
                    }
                }
                catch (Exception exc)
                {
                    this.errorProvider.SetError(this.btnWriteDataEEProm, exc.Message);
                }
            }
        }

        /// <summary>
        /// Counterpart of the standalone handler: it writes 1 only when 0x3036 reads 0, so a device
        /// already reading 1 is left alone.
        /// </summary>
        private void rdbRack_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbRack.Checked)
            {
                try
                {
                    if (this.canOpen.SdoUl(this.canNode.NodeId, 0x3036, 0, this.sdoTimeout) == 0)
                    {
                        this.DisablePwProtection();
                        this.WriteEepromData(0x12, 1);
                        this.EnablePwProtection();
                        this.errorProvider.SetError(this.btnWriteDataEEProm, "");
                        // The timer stays off during the reset, and the 1 s wait blocks the UI
                        // thread.
                        this.timerQuavinexRead.Enabled = false;
                        this.canOpen.SendNmt(this.canNode.NodeId, NmtCommands.ResetNode);
                        Thread.Sleep(1000);
                        this.timerQuavinexRead.Enabled = true;
                        this.tabVariant.Enabled = false;
                    }
                }
                catch (Exception exc)
                {
                    this.errorProvider.SetError(this.btnWriteDataEEProm, exc.Message);
                }
            }
        }

        /// <summary>
        /// Same reset sequence without an EEPROM write. The timer is re-enabled unconditionally,
        /// even when another tab had stopped it.
        /// </summary>
        private void btnResetDevice_Click(object sender, EventArgs e)
        {
            this.timerQuavinexRead.Enabled = false;
            this.canOpen.SendNmt(this.canNode.NodeId, NmtCommands.ResetNode);
            Thread.Sleep(1000);
            this.timerQuavinexRead.Enabled = true;
        }

        /// <summary>
        /// Re-enables polling, so the cable check runs again on the next tick.
        /// </summary>
        private void btnResetError_Click(object sender, EventArgs e)
        {
            this.canOpen.SdoDl(this.canNode.NodeId, 0x2033, 0x01, 2, 0, this.sdoTimeout);
            this.timerQuavinexRead.Enabled = true;
        }

        private void tabPage1_Enter(object sender, EventArgs e)
        {
            this.timerQuavinexRead.Enabled = false;
        }

        private void tabPage5_Enter(object sender, EventArgs e)
        {
            this.timerQuavinexRead.Enabled = false;
        }

        private void tabPage7_Enter(object sender, EventArgs e)
        {
            this.timerQuavinexRead.Enabled = false;
        }

        private void tabPage2_Enter(object sender, EventArgs e)
        {
            this.timerQuavinexRead.Enabled = false;
        }

        private void tabPage8_Enter(object sender, EventArgs e)
        {
            this.timerQuavinexRead.Enabled = false;
        }

        /// <summary>
        /// Delegates to btnWriteAutoRun_Click with the same sender and event arguments.
        /// </summary>
        private void btnStartBTest_Click(object sender, EventArgs e)
        {
            this.btnWriteAutoRun_Click(sender, e);
        }

        /// <summary>
        /// Writes 0 or 3 into subindexes 1 to 7 and 9 of 0x3040: subindexes 2, 4 and 5 get 3, the
        /// others 0, and subindex 8 is not written. The labels show the new values at the next
        /// counter refresh in the polling tick.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            this.canOpen.SdoDl(this.canNode.NodeId, 0x3040, 1, 2, 0, this.sdoTimeout);
            this.canOpen.SdoDl(this.canNode.NodeId, 0x3040, 2, 2, 3, this.sdoTimeout);
            this.canOpen.SdoDl(this.canNode.NodeId, 0x3040, 3, 2, 0, this.sdoTimeout);
            this.canOpen.SdoDl(this.canNode.NodeId, 0x3040, 4, 2, 3, this.sdoTimeout);
            this.canOpen.SdoDl(this.canNode.NodeId, 0x3040, 5, 2, 3, this.sdoTimeout);
            this.canOpen.SdoDl(this.canNode.NodeId, 0x3040, 6, 2, 0, this.sdoTimeout);
            this.canOpen.SdoDl(this.canNode.NodeId, 0x3040, 7, 2, 0, this.sdoTimeout);
            this.canOpen.SdoDl(this.canNode.NodeId, 0x3040, 9, 2, 0, this.sdoTimeout);
        }

        /// <summary>
        /// Phase one of the motor test. The button is disabled first so the sequence cannot be
        /// restarted while it runs. It is enabled again by button5_Click or when timTestMotor ends
        /// phase one, but not after an exception here. Each write is followed by a fixed sleep on
        /// the UI thread, so the form does not respond during the whole sequence.
        /// </summary>
        private void btnStartBiss_Click(object sender, EventArgs e)
        {
            this.btnStartBiss.Enabled = false;
            try
            {
                // State 1 tells timTestMotor_Tick that phase one is running. 0x2063/2 is set to
                // 20000, the value button5_Click restores.
                iMotorTestState = 1;
                this.canOpen.SdoDl(this.canNode.NodeId, 0x6402, 0, 2, 3, this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x2063, 2, 2, 20000, this.sdoTimeout);
                System.Threading.Thread.Sleep(50);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x2063, 1, 2, 2049, this.sdoTimeout);
                System.Threading.Thread.Sleep(100);
                // 0x6040 is the CiA 402 controlword; it gets 0x80 and then 0x06, with a status
                // read in between.
                this.canOpen.SdoDl(this.canNode.NodeId, 0x6040, 0, 2, 0x0080, this.sdoTimeout);
                System.Threading.Thread.Sleep(200);
                ReadStatus();
                System.Threading.Thread.Sleep(20);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x6040, 0, 2, 0x0006, this.sdoTimeout);
                System.Threading.Thread.Sleep(100);
                // Per-motor parameters keyed by combo index 0 to 6. Any other index, including -1
                // when nothing is selected, skips the switch and leaves these objects unchanged.
                // The cases differ in the values for 0x2064, 0x2002/3, 0x2007/2 and 0x2061/1; case
                // 6 also overwrites 0x2063/2 with 180000.
                switch (this.cmbSelectMotor.SelectedIndex)
                {
						case 0:
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2064, 0, 4, 0x1000, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 1, 2, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(50);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 3, 2, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2007, 2, 4, 0xe, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 1, 4, 0x40000, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 2, 4, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							break;
						case 1:
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2064, 0, 4, 0x1000, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 1, 2, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(50);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 3, 2, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2007, 2, 4, 0xc, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 1, 4, 0x40000, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 2, 4, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							break;
						case 2:

							this.canOpen.SdoDl(this.canNode.NodeId, 0x2064, 0, 4, 0x0ccc, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 1, 2, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(50);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 3, 2, 1, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2007, 2, 4, 0xe, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 1, 4, 0x20000, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 2, 4, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							break;
						case 3:
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2064, 0, 4, 0x1999, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 1, 2, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(50);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 3, 2, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2007, 2, 4, 0xe, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 1, 4, 0xA0000, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 2, 4, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							break;
						case 4:
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2064, 0, 4, 0x1999, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 1, 2, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(50);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 3, 2, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2007, 2, 4, 0xc, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 1, 4, 0x40000, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 2, 4, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							break;
						case 5:
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2064, 0, 4, 0x1000, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 1, 2, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(50);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 3, 2, 1, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2007, 2, 4, 0xe, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 1, 4, 0x40000, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 2, 4, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							break;
						case 6:
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2063, 2, 2, 180000, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2064, 0, 4, 0x3d70, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 1, 2, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(50);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2002, 3, 2, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2007, 2, 4, 0xe, this.sdoTimeout);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 1, 4, 0x80000, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 2, 4, 0, this.sdoTimeout);
							System.Threading.Thread.Sleep(20);
							break;
                }

                // After the motor parameters, 0x60FE/1 is cleared; button5_Click and the end of
                // the test set it back to 1.
                this.canOpen.SdoDl(this.canNode.NodeId, 0x60FE, 1, 4, 0, this.sdoTimeout);
                System.Threading.Thread.Sleep(20);

                System.Threading.Thread.Sleep(50);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x6040, 0, 2, 0x06, this.sdoTimeout);
                System.Threading.Thread.Sleep(100);

                this.canOpen.SdoDl(this.canNode.NodeId, 0x2063, 1, 2, 2057, this.sdoTimeout);
                System.Threading.Thread.Sleep(100);

                // Controlword 0x010F goes between the 0x2063/1 writes of 2057 and 2073, with a
                // sleep after each write.
                this.canOpen.SdoDl(this.canNode.NodeId, 0x6040, 0, 2, 0x010f, this.sdoTimeout);
                System.Threading.Thread.Sleep(100);

                this.canOpen.SdoDl(this.canNode.NodeId, 0x2063, 1, 2, 2073, this.sdoTimeout);
                System.Threading.Thread.Sleep(50);

                ReadStatus();

                System.Threading.Thread.Sleep(50);
                ReadTestMode();

                // The LED follows chkTestM6 as ReadTestMode left it.
                if (this.chkTestM6.Checked == true)
                {
                    this.pictMotTest.Image = global::SybeLio.Resource.led_circle_green;
                }
                else
                {
                    this.pictMotTest.Image = global::SybeLio.Resource.led_circle_red;
                }

                // The counter is set after the timer is enabled. The order does not matter,
                // because the tick runs on the UI thread and cannot fire until this handler
                // returns. With 50, phase one ends after 50 ticks unless chkTestM6 clears earlier.
                this.timTestMotor.Enabled = true;
                this.iMotorTestCounter = 50;
            }
            catch (Exception exc)
            {
                this.errorProvider.SetError(this.btnStartBiss, exc.Message);
            }
        }

        /// <summary>
        /// Aborts the test in either phase: it stops the timer and shows red, then writes
        /// controlword 6, 0 to 0x2063/1 and 0x2061/2, 20000 to 0x2063/2, 3 to 0x6402 and 1 to
        /// 0x60FE/1. It then re-enables btnStartBiss and sets the state to 0. The label goes back
        /// to "50", the start value of the counter.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {

            this.timTestMotor.Enabled = false;
            this.pictMotTest.Image = global::SybeLio.Resource.led_circle_red;
            this.canOpen.SdoDl(this.canNode.NodeId, 0x6040, 0, 2, 0x6, this.sdoTimeout);
            System.Threading.Thread.Sleep(50);
            this.labTestMotor.Text = "50";
            this.canOpen.SdoDl(this.canNode.NodeId, 0x2063, 1, 2, 0, this.sdoTimeout);
            System.Threading.Thread.Sleep(50);
            this.canOpen.SdoDl(this.canNode.NodeId, 0x2063, 2, 2, 20000, this.sdoTimeout);
            System.Threading.Thread.Sleep(20);
            this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 2, 4, 0, this.sdoTimeout);
            System.Threading.Thread.Sleep(20);
            this.canOpen.SdoDl(this.canNode.NodeId, 0x6402, 0, 2, 3, this.sdoTimeout);
            System.Threading.Thread.Sleep(20);
            this.canOpen.SdoDl(this.canNode.NodeId, 0x60FE, 1, 4, 1, this.sdoTimeout);
            System.Threading.Thread.Sleep(100);
            ReadStatus();
            System.Threading.Thread.Sleep(50);
            ReadTestMode();
            this.btnStartBiss.Enabled = true;
            this.iMotorTestState = 0;
        }

        /// <summary>
        /// Runs both test phases. Each tick decrements the counter and calls ReadTestMode. In phase
        /// one (state below 2), the test ends when chkTestM6 is cleared or the counter reaches 0,
        /// and the user is asked whether to calibrate. Yes starts phase two with state 2 and 150
        /// ticks; No leaves the timer off. In phase two the else branch shows the count, and the
        /// block near the end finishes the test at 0.
        /// </summary>
        private void timTestMotor_Tick(object sender, EventArgs e)
        {
            this.iMotorTestCounter--;
            ReadTestMode();
            if (((this.chkTestM6.Checked == false) || (this.iMotorTestCounter == 0)) && (this.iMotorTestState < 2))
            {
                // The timer is stopped before DoEvents and the modal MessageBox, so no further
                // tick can run while messages are pumped.
                this.timTestMotor.Enabled = false;
                this.canOpen.SdoDl(this.canNode.NodeId, 0x6040, 0, 2, 6, this.sdoTimeout);
                System.Threading.Thread.Sleep(50);
                System.Threading.Thread.Sleep(50);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x2063, 1, 2, 0, this.sdoTimeout);
                System.Threading.Thread.Sleep(50);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x6402, 0, 2, 3, this.sdoTimeout);
                System.Threading.Thread.Sleep(20);
                this.canOpen.SdoDl(canNode.NodeId, 0x2063, 1, 2, 2048, this.sdoTimeout);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
                pictMotTest.Image = global::SybeLio.Resource.led_circle_red;
                this.btnStartBiss.Enabled = true;
                this.labTestMotor.Text = "50";
                // On No, 0x2063/1 goes back to 0 and 0x60FE/1 to 1; iMotorTestState stays 1, and
                // btnStartBiss is already enabled.
                if (MessageBox.Show("Calibrate Motor", "Start Motor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x2063, 1, 2, 0, this.sdoTimeout);
                    this.timTestMotor.Enabled = false;
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x60FE, 1, 4, 1, this.sdoTimeout);
                }
                else
                {
                    // On Yes, 0xa is written to 0x6402, with controlword 6 before it and 0x80
                    // after it, before state 2 and the 150-tick budget are set.
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x6040, 0, 2, 6, this.sdoTimeout);
                    System.Threading.Thread.Sleep(200);
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x6402, 0, 2, 0xa, this.sdoTimeout);
                    System.Threading.Thread.Sleep(100);
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x6040, 0, 2, 0x80, this.sdoTimeout);
                    System.Threading.Thread.Sleep(200);
                    this.iMotorTestState = 2;
                    this.timTestMotor.Enabled = true;
                    // The timer is re-enabled here, but the sleeps below block for more than 2 s
                    // before the next tick can run.
                    this.iMotorTestCounter = 150;
                    int sel = this.cmbSelectMotor.SelectedIndex;
                    // Calibration values per combo index: 2, 3 and 5 share one 0x2064 value; 4
                    // also changes 0x2061/1; 6 also changes 0x2063/2 and 0x2061/1. All other
                    // indexes, including 0, 1 and -1, use the default.
                    switch (sel)
                    {
                        case 2:
                        case 3:
                        case 5:
                            this.canOpen.SdoDl(this.canNode.NodeId, 0x2064, 0, 4, 0x1999, this.sdoTimeout);
                            System.Threading.Thread.Sleep(20);
                            break;
                        case 4:
                            this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 1, 4, 0x20000, this.sdoTimeout);
                            this.canOpen.SdoDl(this.canNode.NodeId, 0x2064, 0, 4, 0x051e, this.sdoTimeout);
                            break;
                        case 6:
                            this.canOpen.SdoDl(this.canNode.NodeId, 0x2063, 2, 2, 120000, this.sdoTimeout);
                            this.canOpen.SdoDl(this.canNode.NodeId, 0x2061, 1, 4, 0x61999, this.sdoTimeout);
                            System.Threading.Thread.Sleep(100);
                            this.canOpen.SdoDl(this.canNode.NodeId, 0x2064, 0, 4, 0x3d70, this.sdoTimeout);
                            break;
                        default:
                            this.canOpen.SdoDl(this.canNode.NodeId, 0x2064, 0, 4, 0x2666, this.sdoTimeout);
                            System.Threading.Thread.Sleep(20);
                            break;
                    }

                    // Waits 1.5 s, writes controlword 0x000F, waits 0.5 s, then writes 2050 to
                    // 0x2063/1.
                    System.Threading.Thread.Sleep(1500);
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x6040, 0, 2, 0x000f, this.sdoTimeout);
                    System.Threading.Thread.Sleep(500);
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x2063, 1, 2, 2050, this.sdoTimeout);
                }

                ReadStatus();
                System.Threading.Thread.Sleep(50);
                ReadTestMode();
                System.Threading.Thread.Sleep(20);
            }
            else
            {
                this.labTestMotor.Text = this.iMotorTestCounter.ToString();
            }
            // Phase two ends when the counter reaches 0. It writes 0 to 0x2063/1, 3 to 0x6402 and
            // 1 to 0x60FE/1; for index 4 it also sets 0x2061/1 back to 262144 (0x40000), the value
            // case 4 of btnStartBiss_Click wrote. The state stays 2 until the next start or abort.
            // On the tick where phase two starts, the counter is 150, so this block is skipped.
            if (this.iMotorTestState == 2)
            {
                if (this.iMotorTestCounter == 0)
                {
                    if (this.iMotorTestState == 2)
                    {
                        this.canOpen.SdoDl(this.canNode.NodeId, 0x2063, 1, 2, 0, this.sdoTimeout);
                        System.Threading.Thread.Sleep(20);
                        this.canOpen.SdoDl(this.canNode.NodeId, 0x6402, 0, 2, 3, this.sdoTimeout);
                        System.Threading.Thread.Sleep(20);
                        this.canOpen.SdoDl(this.canNode.NodeId, 0x60FE, 1, 4, 1, this.sdoTimeout);
                        if (cmbSelectMotor.SelectedIndex == 4)
                        {
                            this.canOpen.SdoDl(canNode.NodeId, 0x2061, 1, 4, 262144, this.sdoTimeout);
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(20);
                        }
                    }
                    this.timTestMotor.Enabled = false;
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x6040, 0, 2, 6, this.sdoTimeout);
                }
            }
            // 0x6078 is read and shown on every tick, including the tick that stops the timer.
            this.labCurrentTest.Text = this.canOpen.SdoUl(this.canNode.NodeId, 0x6078, 0, this.sdoTimeout).ToString();                // GetCurrent
        }

        /// <summary>
        /// Has an empty body, so entering the group box does nothing.
        /// </summary>
        private void grbDualDriveSettings_Enter(object sender, EventArgs e)
        {
        }

        private void chkMStatus26_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the mode from 0x6060 once per call and sets the cycle-test controls from it and
        /// from chkCanOpenCdr and chkChangeDirection. Each checkbox toggle therefore costs one SDO
        /// read. An exception from that read propagates to the calling handler.
        /// </summary>
        void updateCycleTestGui()
        {
            int choice = this.canOpen.SdoUl(this.canNode.NodeId, 0x6060, 0, this.sdoTimeout);

            // The CDR box chooses between cycle counting and auto-run. Both branches set the cycle
            // time text to "1000", overwriting any value typed before.
            if (this.chkCanOpenCdr.Checked)
            {
                this.chkAutoRunEnable.Visible = false;
                this.numcycle.Visible = true;
                this.labCycleCounter.Visible = true;
                this.labInfoCycles.Visible = true;
                this.tebCycleTime.Text = "1000";
                this.chkChangeDirection.Text = "Two Setpoints";
                this.labSendVelocitiy.Visible = false;
                this.labSendVelocitiy.Text = "Velocity: 0";
            }
            else
            {
                this.chkAutoRunEnable.Visible = true;
                this.numcycle.Visible = false;
                this.labInfoCycles.Visible = false;
                this.labCycleCounter.Visible = false;
                this.tebCycleTime.Text = "1000";
                this.chkChangeDirection.Text = "Change Dir";
                this.labSendVelocitiy.Visible = true;
                this.labSendVelocitiy.Text = "Auto Mode,  \r\nCANopen Cdr can be closed";
            }

            // Modes 1 and 3 make chkAutoRunEnable, numcycle, labInfoCycles and labCycleCounter
            // visible again, overriding the CDR-based hiding above. Mode 1 also shows the
            // resolution, factor and unit controls; mode 3 leaves them as they were.
            if (choice == 1)
            {
                this.grbAutoRun.Visible = true;
                this.tebVel.BackColor = Color.LightGreen;
                this.tebPos1.BackColor = Color.LightGreen;
                this.labResPerRot.Visible = true;
                this.labResPerRotValue.Visible = true;
                this.labSelFactor.Visible = true;
                this.txtSelFactor.Visible = true;
                this.comUnit.Visible = true;
                this.labSelUnit.Visible = true;
                this.labGeteilt.Visible = true;
                this.labGleich.Visible = true;
                this.labActualPosition.Visible = true;
                this.chkCanOpenCdr.Visible = true;
                this.chkChangeDirection.Visible = true;
                this.chkAutoRunEnable.Visible = true;
                this.numcycle.Visible = true;
                this.labInfoCycles.Visible = true;
                this.labCycleCounter.Visible = true;
                this.tebVel.Visible = true;
                this.labVel1.Visible = true;
                this.tebCycleTime.Visible = true;
                this.labCycleTime.Visible = true;
                this.labTempCyclic.Visible = true;
            }
            else if (choice == 3)
            {
                this.grbAutoRun.Visible = true;
                this.labActualPosition.Visible = true;
                this.chkCanOpenCdr.Visible = true;
                this.chkChangeDirection.Visible = true;
                this.chkAutoRunEnable.Visible = true;
                this.numcycle.Visible = true;
                this.labInfoCycles.Visible = true;
                this.labCycleCounter.Visible = true;
                this.tebVel.Visible = true;
                this.labVel1.Visible = true;
                this.tebCycleTime.Visible = true;
                this.labCycleTime.Visible = true;
                this.labTempCyclic.Visible = true;
                this.tebVel.BackColor = Color.LightGreen;
            }
            else if (choice == 255)
            {
                // Mode 255 hides nearly everything in the group and renames btnWriteAutoRun to
                // "Init"; no branch here restores that text.
                this.grbAutoRun.Visible = true;
                this.btnWriteAutoRun.Text = "Init";
                this.tebVel.BackColor = Color.LightGreen;
                this.labResPerRot.Visible = false;
                this.labResPerRotValue.Visible = false;
                this.labSelFactor.Visible = false;
                this.txtSelFactor.Visible = false;
                this.comUnit.Visible = false;
                this.labSelUnit.Visible = false;
                this.labGeteilt.Visible = false;
                this.labGleich.Visible = false;
                this.labActualPosition.Visible = false;
                this.chkCanOpenCdr.Visible = false;
                this.chkChangeDirection.Visible = false;
                this.chkAutoRunEnable.Visible = false;
                this.labCycleTime.Visible = false;
                this.tebCycleTime.Visible = false;
                this.tebPos1.Visible = false;
                this.labPos1.Visible = false;
                this.labPos2.Visible = false;
                this.tebPos2.Visible = false;
                this.tebVel2.Visible = false;
                this.labVel2.Visible = false;
                this.numcycle.Visible = false;
                this.tebVel.Visible = false;
                this.labVel1.Visible = false;
                this.labInfoCycles.Visible = false;
                this.labCycleCounter.Visible = false;
                this.labTempCyclic.Visible = false;
            }
            else
            {
                // Any mode other than 1, 3 and 255 hides the whole auto-run group.
                this.grbAutoRun.Visible = false;
            }

            // The position and second-velocity fields depend on both boxes. With both checked,
            // mode 1 shows both positions and the second velocity, while other modes show only the
            // second velocity; otherwise mode 1 shows only the first position. For example, mode 3
            // with both boxes checked shows only tebVel2 and labVel2.
            if (choice != 255)
            {
                if ((this.chkChangeDirection.Checked) && (this.chkCanOpenCdr.Checked))
                {
                    if (choice == 1)
                    {
                        this.tebPos1.Visible = true;
                        this.labPos1.Visible = true;
                        this.tebPos2.Visible = true;
                        this.labPos2.Visible = true;
                        this.tebVel2.Visible = true;
                        this.labVel2.Visible = true;
                    }
                    else
                    {
                        this.tebPos1.Visible = false;
                        this.labPos1.Visible = false;
                        this.tebPos2.Visible = false;
                        this.labPos2.Visible = false;
                        this.tebVel2.Visible = true;
                        this.labVel2.Visible = true;
                    }
                }
                else
                {
                    if (choice == 1)
                    {
                        this.tebPos1.Visible = true;
                        this.labPos1.Visible = true;
                        this.tebPos2.Visible = false;
                        this.labPos2.Visible = false;
                        this.tebVel2.Visible = false;
                        this.labVel2.Visible = false;
                    }
                    else
                    {
                        this.tebPos1.Visible = false;
                        this.labPos1.Visible = false;
                        this.tebPos2.Visible = false;
                        this.labPos2.Visible = false;
                        this.tebVel2.Visible = false;
                        this.labVel2.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Re-lays out the cycle-test controls whenever the direction box changes.
        /// </summary>
        private void chkChangeDirection_CheckedChanged(object sender, EventArgs e)
        {
            updateCycleTestGui();
        }

        /// <summary>
        /// Same re-layout for the CDR box, which also switches between cycle counting and auto-run.
        /// </summary>
        private void chkCanOpenCdr_CheckStateChanged(object sender, EventArgs e)
        {
            updateCycleTestGui();
        }

    }
}
