/*
 * Drives a CANopen servo through its controlword (6040h), statusword (6041h) and mode-of-operation
 * (6060h) objects over SDO transfers, and keeps the panel in step with it. Clicking a mode button
 * calls sendMode, which sets iDriveMode from the radio buttons. sendMode then calls
 * setOpSpecificBits to relabel and show the parameter rows and bit captions for that mode, writes
 * the mode, and reads the state back. The Start, Stop, Shutdown, Fault Reset and expert-write
 * handlers each write controlword values and end by calling ReadStatus. ReadStatus mirrors the
 * statusword into the checkboxes and the state LED. Several handlers read those checkboxes,
 * chkStatus2 and chkOMS8 among them, so the order of ReadStatus calls matters.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using VelbeFen.Communication;
using VelbeFen.CanPlugin;
namespace SybeLio
{
	public partial class Panel : CanPluginBase
	{
		/// <summary>
		/// Rebuilds the control-mode page for the current iDriveMode. It relabels the seven
		/// parameter rows and their units, passes a seven-entry visibility array to
		/// setControlModeComponentsVisibility, and sets the captions of controlword bits 4, 5, 6, 8
		/// and 9 and statusword bits 8, 12 and 13. It also resets those controlword checkboxes. For
		/// each supported mode it ends with readControlMode, so the fresh labels are in place
		/// before values arrive.
		/// </summary>
		private void setOpSpecificBits()
		{
			// One entry per parameter row, 1 to 7; every row stays hidden unless a case sets its
			// entry, so unsupported modes pass the array all false.
			bool[] flags = new bool[7];
			flags[0] = false;
			flags[1] = false;
			flags[2] = false;
			flags[3] = false;
			flags[4] = false;
			flags[5] = false;
			flags[6] = false;
			// Row 2 and the read/write buttons are restored first, because the product-3246 branch
			// of the -1/255 case disables or hides them and no other case turns them back on.
			teb2ControlMode.Enabled = true;
			lab2ControlMode.Enabled = true;
			btnReadControlMode.Visible = true;
			btnWriteControlMode.Visible = true;
			// Rows 4 and 5, disabled by the 3242 homing branch, follow their labels, which a
			// failed read of 8282 disables.
			teb4ControlMode.Enabled = lab4ControlMode.Enabled;
			teb5ControlMode.Enabled = lab5ControlMode.Enabled;
		    // Mode numbers follow 6060h, with -1 and 255 both treated as the plugin's own force
		    // mode; any other value falls to the default case.
		    int driveMode = iDriveMode;
			switch (driveMode)
			{
			// Profile position mode: all seven rows are shown, and the defaults leave bits 5 and 6
			// set, so a Start in this mode writes 15+16+32+64 = 127 as its set-point pulse.
			case 1:
			{
				rdbFCRel.Checked = true;
				lab1ControlMode.Text = "Target Position 607Ah";
				lab2ControlMode.Text = "Target Velocity 6081h";
				lab3ControlMode.Text = "Following Error Window 6065h";
				lab4ControlMode.Text = "Following Error Time Out 6066h";
				lab5ControlMode.Text = "Position Window 6067h";
				lab6ControlMode.Text = "Position Window Time 6068h";
				lab7ControlMode.Text = "Motion Profile Type 6086h";
				lab1UnitControl.Text = "un";
				lab2UnitControl.Text = "un";
				lab3UnitControl.Text = "un";
				lab4UnitControl.Text = "ms";
				lab5UnitControl.Text = "un";
				lab6UnitControl.Text = "0.4 ms";
				lab7UnitControl.Text = "";
				flags[0] = true;
				flags[1] = true;
				flags[2] = true;
				flags[3] = true;
				flags[4] = true;
				flags[5] = true;
				flags[6] = true;
				setControlModeComponentsVisibility(flags);
				chkOMS4.Text = "New Set-point (4)";
				chkOMS5.Text = "Change set immediatly (5)";
				chkOMS6.Text = "Abs / Rel (6)";
				chkOMS8.Text = "Halt (8)";
				chkOMS9.Text = "Change on set-point (9)";
				chkStatus8.Text = "Manufacturer spec";
				chkStatus12.Text = "Setpoint in process (12)";
				chkStatus13.Text = "Following error (13)";
				// These defaults are read back by btnStart_Click, which adds 32 for bit 5 and 64
				// for bit 6 to the controlword it writes.
				chkOMS5.Checked = true;
				chkOMS4.Checked = false;
				chkOMS6.Checked = true;
				chkOMS8.Checked = false;
				chkOMS9.Checked = false;
				lab1FCSoll.Text = "Target Position 607Ah";
				rdbFCRel.Visible = true;
				rdbFCAbs.Visible = true;
				numFCSoll.Visible = true;
				// Fills the visible rows from the drive; the labels above must already name the
				// objects being shown.
				readControlMode();
				break;
			}
			case 2:
			{
				// Unsupported mode: every row is hidden first, then only row 1's label is shown
				// again to carry the notice.
				setControlModeComponentsVisibility(flags);
				lab1ControlMode.Text = "This plugin does not support the selected mode";
				lab1ControlMode.Visible = true;
				chkOMS4.Text = "Rfg Enable (4)";
				chkOMS5.Text = "Rfg Unlock (5)";
				chkOMS6.Text = "Rfg Use Ref (6)";
				chkOMS8.Text = "Rfg Halt (8)";
				chkOMS9.Text = "Reserve (9)";
				chkStatus8.Text = "Manufacturer spec";
				chkStatus12.Text = "Reserve (12)";
				chkStatus13.Text = "Max slippage (13)";
				chkOMS4.Checked = false;
				chkOMS5.Checked = false;
				chkOMS6.Checked = false;
				chkOMS8.Checked = false;
				chkOMS9.Checked = false;
				lab1FCSoll.Text = "";
			    rdbFCRel.Visible = false;
				rdbFCAbs.Visible = false;
				numFCSoll.Visible = false;
				break;
			}
			case 3:
			{
				lab1ControlMode.Text = "Target Velocity 60FFh";
				lab2ControlMode.Text = "Velocity Window 606Dh";
				lab3ControlMode.Text = "Velocity Window Time 606Eh";
				lab1UnitControl.Text = "un";
				lab2UnitControl.Text = "un";
				lab3UnitControl.Text = "ms";
				flags[0] = true;
				flags[1] = true;
				flags[2] = true;
				setControlModeComponentsVisibility(flags);
				chkOMS4.Text = "Reserve (4)";
				chkOMS5.Text = "Reserve (5)";
				chkOMS6.Text = "Reserve (6)";
				chkOMS8.Text = "Rfg Halt (8)";
				chkOMS9.Text = "Inverse Velocity (9)";
				chkStatus8.Text = "Manufacturer spec";
				chkStatus12.Text = "Speed is equal (12)";
				chkStatus13.Text = "Max slippage (13)";
				chkOMS4.Checked = false;
				chkOMS5.Checked = false;
				chkOMS6.Checked = false;
				chkOMS8.Checked = false;
				chkOMS9.Checked = false;
				lab1FCSoll.Text = "Target Velocity 60FFh";
				rdbFCRel.Visible = false;
				rdbFCAbs.Visible = false;
				numFCSoll.Visible = true;
				// readControlMode has to run before the next line, which copies row 1's text into
				// the set-point box; in the other order the box would get the previous mode's
				// value.
				readControlMode();
				numFCSoll.Value = strToInt(teb1ControlMode.Text);
				break;
			}
			case 4:
			{
				lab1ControlMode.Text = "Target Torque 6071h";
				lab2ControlMode.Text = "Torque Slope 6087h";
				flags[0] = true;
				flags[1] = true;
				setControlModeComponentsVisibility(flags);
				chkOMS4.Text = "Reserve (4)";
				chkOMS5.Text = "Reserve (5)";
				chkOMS6.Text = "Reserve (6)";
				chkOMS8.Text = "Rfg Halt (8)";
				chkOMS9.Text = "Reserve (9)";
				chkStatus8.Text = "Manufacturer spec";
				chkStatus12.Text = "Reserve (12)";
				chkStatus13.Text = "Reserve (13)";
				chkOMS4.Checked = false;
				chkOMS5.Checked = false;
				chkOMS6.Checked = false;
				chkOMS8.Checked = false;
				chkOMS9.Checked = false;
				lab1FCSoll.Text = "Target Torque 6071h";
				rdbFCRel.Visible = false;
				rdbFCAbs.Visible = false;
				numFCSoll.Visible = true;
				readControlMode();
				// Same order as the velocity case: row 1 is read first, then its target torque is
				// copied into the set-point box.
				numFCSoll.Value = strToInt(teb1ControlMode.Text);
				break;
			}
			// Homing mode. Rows 4 and 5 (slow speed, acceleration) are labelled only for products
			// other than 3495, 4010, 3242 and 3249, and are made visible for a wider exclusion
			// list.
			case 6:
			{
				btnHelpHoming.Visible = true;
				lab1ControlMode.Text = "Home Offset 607Ch";
				lab2ControlMode.Text = "Homing Method 6098h";
				lab3ControlMode.Text = "Fast Homing Speeds 6099_1h";
				if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249)
				{
					lab4ControlMode.Text = "Slow Homing Speeds 6099_2h";
					lab5ControlMode.Text = "Homing Acceleration 609Ah";
				}
				else
				{
					lab4ControlMode.Text = "";
					lab5ControlMode.Text = "";
				}
				lab6ControlMode.Text = "Homing Delay 2057h";
				lab7ControlMode.Text = "Homing Current Limit 2058h";
				lab1UnitControl.Text = "un";
				lab2UnitControl.Text = "";
				lab3UnitControl.Text = "un";
				if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249)
				{
					lab4UnitControl.Text = "un";
					lab5UnitControl.Text = "mm/s^2";
				}
				else
				{
					lab4UnitControl.Text = "";
					lab5UnitControl.Text = "";
				}
				lab6UnitControl.Text = "ms";
				lab7UnitControl.Text = "mA";
				flags[0] = true;
				flags[1] = true;
				flags[2] = true;
				// This list also excludes 3248 and 3246, so for those two products rows 4 and 5
				// get labels and units but stay hidden.
				if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249 && ui32ProductCode != 3248 && ui32ProductCode != 3246)
				{
					flags[3] = true;
					flags[4] = true;
				}
				else
				{
					flags[3] = false;
					flags[4] = false;
				}
				flags[5] = true;
				flags[6] = true;
				setControlModeComponentsVisibility(flags);
				chkOMS4.Text = "Homing operation start (4)";
				chkOMS5.Text = "Reserve (5)";
				chkOMS6.Text = "Reserve (6)";
				chkOMS8.Text = "Rfg Halt (8)";
				chkOMS9.Text = "Reserve (9)";
				chkStatus8.Text = "Manufacturer spec";
				chkStatus12.Text = "Homing attained (12)";
				chkStatus13.Text = "Homing error (13)";
				chkOMS4.Checked = false;
				chkOMS5.Checked = false;
				chkOMS6.Checked = false;
				chkOMS8.Checked = false;
				chkOMS9.Checked = false;
				lab1FCSoll.Text = "";
				rdbFCRel.Visible = false;
				rdbFCAbs.Visible = false;
				numFCSoll.Visible = false;
				readControlMode();
				break;
			}
			case 7:
			{
				setControlModeComponentsVisibility(flags);
				lab1ControlMode.Text = "This plugin does not support the selected mode";
				lab1ControlMode.Visible = true;
				chkOMS4.Text = "Enable ip mode (4)";
				chkOMS5.Text = "Reserve (5)";
				chkOMS6.Text = "Reserve (6)";
				chkOMS8.Text = "Rfg Halt (8)";
				chkOMS9.Text = "Reserve (9)";
				chkStatus8.Text = "Manufacturer spec";
				chkStatus12.Text = "IP mode active(12)";
				chkStatus13.Text = "Following error (13)";
				chkOMS4.Checked = false;
				chkOMS5.Checked = false;
				chkOMS6.Checked = false;
				chkOMS8.Checked = false;
				chkOMS9.Checked = false;
				lab1FCSoll.Text = "";
				rdbFCRel.Visible = false;
				rdbFCAbs.Visible = false;
				numFCSoll.Visible = false;
				break;
			}
			case 8:
			{
				setControlModeComponentsVisibility(flags);
				lab1ControlMode.Text = "This plugin does not support the selected mode";
				lab1ControlMode.Visible = true;
				chkOMS4.Text = "Reserve (4)";
				chkOMS5.Text = "Reserve (5)";
				chkOMS6.Text = "Reserve (6)";
				chkOMS8.Text = "Rfg Halt (8)";
				chkOMS9.Text = "Reserve (9)";
				chkStatus10.Text = "Reserve (10)";
				chkStatus8.Text = "Manufacturer spec";
				chkStatus12.Text = "CSP mode active(12)";
				chkStatus13.Text = "Following error (13)";
				chkOMS4.Checked = false;
				chkOMS5.Checked = false;
				chkOMS6.Checked = false;
				chkOMS8.Checked = false;
				chkOMS9.Checked = false;
				lab1FCSoll.Text = "";
				rdbFCRel.Visible = false;
				rdbFCAbs.Visible = false;
				numFCSoll.Visible = false;
				break;
			}
			case 9:
			{
				setControlModeComponentsVisibility(flags);
				lab1ControlMode.Text = "This plugin does not support the selected mode";
				lab1ControlMode.Visible = true;
				chkOMS4.Text = "Reserve (4)";
				chkOMS5.Text = "Reserve (5)";
				chkOMS6.Text = "Reserve (6)";
				chkOMS8.Text = "Rfg Halt (8)";
				chkOMS9.Text = "Reserve (9)";
				chkStatus10.Text = "Reserve (10)";
				chkStatus8.Text = "Manufacturer spec";
				chkStatus12.Text = "CSV mode active(12)";
				chkStatus13.Text = "Reserved (13)";
				chkOMS4.Checked = false;
				chkOMS5.Checked = false;
				chkOMS6.Checked = false;
				chkOMS8.Checked = false;
				chkOMS9.Checked = false;
				lab1FCSoll.Text = "";
				rdbFCRel.Visible = false;
				rdbFCAbs.Visible = false;
				numFCSoll.Visible = false;
				break;
			}
			case 10:
			{
				setControlModeComponentsVisibility(flags);
				lab1ControlMode.Text = "This plugin does not support the selected mode";
				lab1ControlMode.Visible = true;
				chkOMS4.Text = "Reserve (4)";
				chkOMS5.Text = "Reserve (5)";
				chkOMS6.Text = "Reserve (6)";
				chkOMS8.Text = "Rfg Halt (8)";
				chkOMS9.Text = "Reserve (9)";
				chkStatus10.Text = "Reserve (10)";
				chkStatus8.Text = "Manufacturer spec";
				chkStatus12.Text = "CST mode active(12)";
				chkStatus13.Text = "Reserved (13)";
				chkOMS4.Checked = false;
				chkOMS5.Checked = false;
				chkOMS6.Checked = false;
				chkOMS8.Checked = false;
				chkOMS9.Checked = false;
				lab1FCSoll.Text = "";
				rdbFCRel.Visible = false;
				rdbFCAbs.Visible = false;
				numFCSoll.Visible = false;
				break;
			}
			// -1 is the value sendMode writes for this mode; 255 shares the branch, so the mode is
			// handled whether it arrives as a signed byte or as the unsigned byte 255.
			case -1: //Force Mode
			case 255:
			{
				// Product 3246 gets only a notice: every row, unit and read/write button is
				// hidden, and row 2 is disabled. The start of this method re-enables them when
				// another mode is chosen.
				if (ui32ProductCode == 3246)
				{
					lab1FCSoll.Visible = false;
					numFCSoll.Visible = false;
					rdbFCAbs.Visible = false;
					rdbFCRel.Visible = false;
					btnHelpHoming.Visible = false;
					lab1ControlMode.Text = "Fenvitec Control Mode is not supported in this plugin";
					lab2ControlMode.Visible = false;
					teb1ControlMode.Visible = false;
					teb2ControlMode.Visible = false;
					lab1UnitControl.Visible = false;
					lab2UnitControl.Visible = false;
					teb3ControlMode.Visible = false;
					lab3ControlMode.Visible = false;
					lab4ControlMode.Visible = false;
					lab5ControlMode.Visible = false;
					lab6ControlMode.Visible = false;
					lab7ControlMode.Visible = false;
					btnHelpHoming.Visible = false;
					lab3ControlMode.Visible = false;
					lab3UnitControl.Visible = false;
					lab4ControlMode.Visible = false;
					teb4ControlMode.Visible = false;
					teb5ControlMode.Visible = false;
					teb6ControlMode.Visible = false;
					teb7ControlMode.Visible = false;
					btnHelpHomingOption.Visible = false;
					lab7UnitControl.Visible = false;
					lab6UnitControl.Visible = false;
					lab5UnitControl.Visible = false;
					lab4UnitControl.Visible = false;
					teb2ControlMode.Enabled = false;
					btnReadControlMode.Visible = false;
					btnWriteControlMode.Visible = false;
					chkOMS4.Text = "New Set-point (4)";
					chkOMS5.Text = "Reserve (5)";
					chkOMS6.Text = "Reserve (6)";
					chkOMS8.Text = "Halt (8)";
					chkOMS9.Text = "Reserve (9)";
					chkOMS5.Checked = false;
					chkOMS6.Checked = false;
				}
				else
				{
					// Other products reuse homing-style rows, with the homing-option objects 205Ah
					// in rows 4 and 5.
					btnHelpHomingOption.Visible = true;
					btnHelpHoming.Visible = true;
					lab1ControlMode.Text = "Home Offset 607Ch";
					lab2ControlMode.Text = "Homing Method 6098h";
					lab3ControlMode.Text = "Fast Homing Speeds 6099.1h";
					// Rows 4 and 5 keep blank labels for 3495, 4010 and 3249 but stay visible,
					// because every flag is set below.
					if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3249)
					{
						lab4ControlMode.Text = "Homing Option 205A.1h";
						lab5ControlMode.Text = "Homing Option KP 205A.2h";
						// For product code 3242, the homing-option rows are shown but made
						// read-only. The start of this method enables them again for other modes.
						if (ui32ProductCode == 3242)
						{
							teb4ControlMode.Enabled = false;
							teb5ControlMode.Enabled = false;
						}
					}
					else
					{
						lab4ControlMode.Text = "";
						lab5ControlMode.Text = "";
					}
					lab6ControlMode.Text = "Homing Delay 2057h";
					lab7ControlMode.Text = "Homing Current Limit 2058h";
					lab1UnitControl.Text = "un";
					lab2UnitControl.Text = "";
					lab3UnitControl.Text = "un";
					if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249)
					{
						lab4UnitControl.Text = "";
						lab5UnitControl.Text = "";
					}
					else
					{
						lab4UnitControl.Text = "";
						lab5UnitControl.Text = "";
					}
					lab6UnitControl.Text = "ms";
					lab7UnitControl.Text = "mA";
					rdbFCAbs.Checked = true;
					flags[0] = true;
					flags[1] = true;
					flags[2] = true;
					flags[3] = true;
					flags[4] = true;
					flags[5] = true;
					flags[6] = true;
					// Turns all seven rows on; lab1ControlMode is then set visible again directly.
					setControlModeComponentsVisibility(flags);
					lab1ControlMode.Visible = true;
					chkOMS5.Text = "Reserve (5)";
					chkOMS6.Text = "Reserve (6)";
					chkOMS8.Text = "Rfg Halt (8)";
					chkOMS9.Text = "Reserve (9)";
					chkStatus8.Text = "Homing Error (8)";
					chkStatus12.Text = "Init (12)";
					chkStatus13.Text = "Following error (13)";
					chkOMS4.Checked = false;
					chkOMS5.Checked = false;
					chkOMS6.Checked = false;
					chkOMS8.Checked = false;
					chkOMS9.Checked = false;
					lab1FCSoll.Text = "";
					rdbFCRel.Visible = false;
					rdbFCAbs.Visible = false;
					numFCSoll.Visible = false;
				}
				// Runs for both product branches, including 3246, where every row has just been
				// hidden.
				readControlMode();
				break;
			}
			// Unknown mode number: rows hidden, captions reduced to plain bit numbers, set-point
			// controls removed.
			default:
			{
			    setControlModeComponentsVisibility(flags);
			    lab1ControlMode.Text = "This plugin does not support the selected mode";
			    lab1ControlMode.Visible = true;
			    chkOMS4.Text = "Bit (4)";
			    chkOMS5.Text = "Bit (5)";
			    chkOMS6.Text = "Bit (6)";
				chkOMS8.Text = "Bit (8)";
				chkOMS9.Text = "Bit (9)";
			    chkStatus8.Text = "Manufacturer spec";
			    chkStatus12.Text = "Bit (12)";
			    chkStatus13.Text = "Bit (13)";
			    chkOMS4.Checked = false;
			    chkOMS5.Checked = false;
			    chkOMS6.Checked = false;
			    chkOMS8.Checked = false;
			    chkOMS9.Checked = false;
			    lab1FCSoll.Text = "";
			    rdbFCRel.Visible = false;
			    rdbFCAbs.Visible = false;
			    numFCSoll.Visible = false;
			    break;
			}
			}
		}
		private void btnReadMode_Click(object sender, EventArgs e)
		{
		    readMode();
		}
		/// <summary>
		/// Picks the mode from the checked radio button: button 1 gives -1, buttons 2–5 give 1–4,
		/// and buttons 6–10 give 6–10, so mode 5 is never written. If no button is checked,
		/// iDriveMode keeps its previous value.
		/// </summary>
		private void sendMode()
		{
            if (rdbMode1.Checked)
                iDriveMode = -1;
            if (rdbMode2.Checked)
                iDriveMode = 1;
            if (rdbMode3.Checked)
                iDriveMode = 2;
            if (rdbMode4.Checked)
                iDriveMode = 3;
            if (rdbMode5.Checked)
                iDriveMode = 4;
            if (rdbMode6.Checked)
                iDriveMode = 6;
            if (rdbMode7.Checked)
                iDriveMode = 7;
            if (rdbMode8.Checked)
                iDriveMode = 8;
            if (rdbMode9.Checked)
                iDriveMode = 9;
            if (rdbMode10.Checked)
                iDriveMode = 10;
            try
			{
				// The page is rebuilt before the write is attempted, so after a failed write it
				// still shows the newly chosen mode.
				setOpSpecificBits();
                // Writes the mode to 6060h subindex 0, with a length argument of 1 where the
                // controlword writes use 2.
                canOpen.SdoDl(canNode.NodeId, 0x6060, 0, 1, iDriveMode, sdoTimeout);
				errorProvider.SetError(btnReadMode, "");
			}
			catch (CanOpenException ex)
			{
				errorProvider.SetError(btnReadMode, ex.Message);
			}
			// Runs whether or not the write succeeded; the cycle-test GUI and the status LED are
			// then refreshed, followed by a fixed 100 ms pause on the calling thread.
			readMode();
			updateCycleTestGui();
			ReadStatus();
			Thread.Sleep(100);
		}
		/// <summary>
		/// Stop depends on the statusword as just read. If operation is enabled (bit 2), it sets
		/// halt bit 8 in the current controlword. Otherwise it writes 7, the switch-on command, and
		/// reads the status again after 100 ms.
		/// </summary>
		private void btnStop_Click(object sender, EventArgs e)
		{
            int f = 0;
            try
            {
                // The trace handlers are called with sender 0 only when the time-read monitor is
                // on; btnStart_Click calls them every time.
                if (chkTimeReadMonitor.Checked)
                {
                    chkTraceA_CheckedChanged(0, e);
                    chkTraceB_CheckedChanged(0, e);
                    chkTraceC_CheckedChanged(0, e);
                    chkTraceD_CheckedChanged(0, e);
                }
                // Refreshes chkStatus2, which the next line tests, so the branch follows the
                // drive's current state and not a stale checkbox.
                ReadStatus();
                if (chkStatus2.Checked)
                {
                    f = canOpen.SdoUl(canNode.NodeId, 0x6040, 0, sdoTimeout);
                    // Sets bit 8 (value 256) only if it is clear, so a repeated Stop leaves the
                    // word unchanged. Example: 15 (0x000F) becomes 271 (0x010F); 271 is written
                    // back as 271.
                    if ((f & 0x100) == 0)
                        f += 256;
                    canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, f, sdoTimeout);
                    errorProvider.SetError(btnStop, "");
                    chkOMS8.Checked = true;
                }
                else
                {
                    // The cleared error marker for btnStop is set only in the branch above; a
                    // failure in this branch shows its message through the catch below.
                    rdbSwitchOn.Checked = true;
                    canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, 7, sdoTimeout);
                    Thread.Sleep(100);
                    ReadStatus();
                }
            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnStop, ex.Message);
            }
			Thread.Sleep(10);
			ReadStatus();
		}
		/// <summary>
		/// Start brings the drive to operation enabled if needed, clears halt bit 8, then sends the
		/// mode-specific start bits. Each write is a separate SDO, with short sleeps between them.
		/// </summary>
		private void btnStart_Click(object sender, EventArgs e)
		{
			int f = 0;
			try
			{
				ReadStatus();
				// When statusword bit 2 is clear, it sends the controlword sequence 128 (fault
				// reset), 6 (shutdown), 15 (enable operation), waiting 100 ms after each of the
				// first two; each write moves one step through the CiA 402 state machine.
				if (!chkStatus2.Checked)
				{
					rdbFaultReset.Checked = true;
					canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, 128, sdoTimeout);
					Thread.Sleep(100);
					rdbShutdown.Checked = true;
					canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, 6, sdoTimeout);
					Thread.Sleep(100);
					rdbEnableOperation.Checked = true;
					canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, 15, sdoTimeout);
				}
				chkTraceA_CheckedChanged(0, e);
				chkTraceB_CheckedChanged(0, e);
				chkTraceC_CheckedChanged(0, e);
				chkTraceD_CheckedChanged(0, e);
				// Reads the controlword back, so the bits cleared or set next are applied to what
				// the drive holds, not to a value rebuilt locally.
				f = canOpen.SdoUl(canNode.NodeId, 0x6040, 0, sdoTimeout);
				// Clears halt bit 8 only when it is set. Example: 271 (0x010F) becomes 15.
				if ((f & 0x100) > 0)
					f -= 256;
				canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, f, sdoTimeout);
				chkOMS8.Checked = false;
				// *** Init positon control mode (new setpoint on rising edge bit 4)
				if (iDriveMode == 6)
				{
					// Homing: writes 15+16 = 31 to raise bit 4, which starts homing. Bit 4 is left
					// set here and not dropped afterwards.
					chkOMS4.Checked = true;
					f = 15 + 16;
					Thread.Sleep(10);
                    canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, f, sdoTimeout);
				}
				// *** Speed Profile Control
				if (iDriveMode == 3)
				{
					// Velocity mode: bit 9 (512) follows chkOMS9 and is built on f from the
					// halt-cleared read-back. Example: 15 with the box checked becomes 527; with
					// the box clear and 527 read back, it becomes 15.
					if (chkOMS9.Checked)
					{
						f |= 512;
						Thread.Sleep(10);
						}
					else
					{
						if ((f & 0x0200) > 0)
							f -= 512;
						Thread.Sleep(10);
					}
                    canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, f, sdoTimeout);
				}
				// *** Position Profile Control
                if (iDriveMode == 1 || ui32ProductCode == 3246 && iDriveMode == 0xFF)
				{
					// Position mode, or product 3246 when iDriveMode holds 255; the value -1
					// written by sendMode does not enter this branch. f is rebuilt from 15, so
					// bits 8 and 9 read earlier are dropped.
					f = 15; // these above bits must always be on 
					// The box is checked just before it is tested, so bit 4 is always added. With
					// bits 5 and 6 checked, the pulse is 127 and the follow-up write 111.
					chkOMS4.Checked = true;
					if (chkOMS4.Checked)
						f += 16;
					if (chkOMS5.Checked)
						f += 32;
					if (chkOMS6.Checked)
						f += 64;
					Thread.Sleep(10);
                    canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, f, sdoTimeout);
					// Subtracting 16 prepares the falling edge of bit 4, giving the
					// rising-then-falling pulse that hands the drive one new set-point.
					f -= 16;
					Thread.Sleep(10);
					// While the auto-start timer runs, bit 4 is left high and chkOMS4 stays
					// checked; the follow-up write is skipped.
					if (!timAutoStart.Enabled)
					{
                        canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, f, sdoTimeout); // this turns new setpoint bit off
						chkOMS4.Checked = false;
					}
				}
				errorProvider.SetError(btnStart, "");
				rdbEnableOperation.Checked = true;
			}
			catch (CanOpenException ex)
			{
                errorProvider.SetError(btnStart, ex.Message);
			}
			Thread.Sleep(10);
			ReadStatus();
		}
		/// <summary>
		/// Writes controlword 6 (shutdown); the radio button is updated only after the write
		/// succeeds.
		/// </summary>
		private void btnShutdown_Click(object sender, EventArgs e)
		{
			try
			{
                canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, 6, sdoTimeout);
				errorProvider.SetError(btnShutdown, "");
				rdbShutdown.Checked = true;
			}
			catch (CanOpenException ex)
			{
				errorProvider.SetError(btnShutdown, ex.Message);
			}
			Thread.Sleep(10);
			ReadStatus();
		}
		/// <summary>
		/// Writes controlword 128, bit 7, which is the fault-reset command.
		/// </summary>
		private void btnFaultReset_Click(object sender, EventArgs e)
		{
			try
			{
                canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, 128, sdoTimeout);
				errorProvider.SetError(btnFaultReset, "");
				rdbFaultReset.Checked = true;
			}
			catch (CanOpenException ex)
			{
				errorProvider.SetError(btnFaultReset, ex.Message);
			}
			Thread.Sleep(10);
			ReadStatus();
		}
		/// <summary>
		/// Left with an empty body: a quick-stop click writes nothing to the drive.
		/// </summary>
		private void btnQuickStop_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Builds a raw controlword from the panel: the bit checkboxes add 16, 32, 64, 256 and 512,
		/// and the checked command radio adds its base value. Example: halt checked with Enable
		/// Operation gives 256+15 = 271.
		/// </summary>
		private void btnWriteExpertControl_Click(object sender, EventArgs e)
		{
			int f = 0;
			try
			{
				// f is still 0 here, so assigning 16 has the same result as adding it.
				if (chkOMS4.Checked)
					f = 16;
				if (chkOMS5.Checked)
					f += 32;
				if (chkOMS6.Checked)
					f += 64;
				if (chkOMS8.Checked)
					f += 256;
				if (chkOMS9.Checked)
					f += 512;
				// Switch On and Disable Operation both add 7. If the radios share one group, only
				// one base value is ever added.
				if (rdbShutdown.Checked)
					f += 6;
				if (rdbSwitchOn.Checked)
					f += 7;
				if (rdbDisableVoltage.Checked)
					f += 13;
				if (rdbQuickStop.Checked)
					f += 2;
				if (rdbDisableOperation.Checked)
					f += 7;
				if (rdbEnableOperation.Checked)
					f += 15;
				if (rdbFaultReset.Checked)
					f += 128;
                canOpen.SdoDl(canNode.NodeId, 0x6040, 0, (byte)2, f, sdoTimeout);
				Thread.Sleep(10);
				ReadStatus();
				errorProvider.SetError(btnWriteExpertControl, "");
			}
			catch (CanOpenException ex)
			{
				errorProvider.SetError(btnWriteExpertControl, ex.Message);
			}
		}
		/// <summary>
		/// Reads statusword 6041h, mirrors bits 0 to 14 into chkStatus0–14, and sets the warning
		/// text, the LED image and the state text. On a timeout or SDO abort it unchecks polling,
		/// which stops further polling through that checkbox.
		/// </summary>
		public void ReadStatus()
		{
            int f = 0;
			int g = 0;
			try
			{
                f = canOpen.SdoUl(canNode.NodeId, 0x6041, 0, sdoTimeout);
				// Each call passes one bit mask, 1L << n for checkbox n; bit 15 of the statusword
				// is not mirrored.
				SetCheckBox(chkStatus0, 1L, f);
				SetCheckBox(chkStatus1, 2L, f);
				SetCheckBox(chkStatus2, 4L, f);
				SetCheckBox(chkStatus3, 8L, f);
				SetCheckBox(chkStatus4, 16L, f);
				SetCheckBox(chkStatus5, 32L, f);
				SetCheckBox(chkStatus6, 64L, f);
				SetCheckBox(chkStatus7, 128L, f);
				SetCheckBox(chkStatus8, 256L, f);
				SetCheckBox(chkStatus9, 512L, f);
				SetCheckBox(chkStatus10, 1024L, f);
				SetCheckBox(chkStatus11, 2048L, f);
				SetCheckBox(chkStatus12, 4096L, f);
				SetCheckBox(chkStatus13, 8192L, f);
				SetCheckBox(chkStatus14, 16384L, f);
				if (chkStatus7.Checked)
				{
					labWarning.Text = "Warning";
				}
				else
				{
					labWarning.Text = "";
				}
                // For the listed products, the sub-state panel is refreshed through
                // btnReadSSt1_Click. For 3242 this happens only when object 3018h reads above 622.
                if (ui32ProductCode == 3756 || ui32ProductCode == 3757 || ui32ProductCode == 3242 ||
                    ui32ProductCode == 3248 || ui32ProductCode == 3249 || ui32ProductCode == 3246)
				{
                    g = canOpen.SdoUl(canNode.NodeId, 0x3018, 0, sdoTimeout);
                    if (ui32ProductCode == 3242 && g > 622 || ui32ProductCode != 3242)
						btnReadSSt1_Click(0, null);
				}
				
				// Sets the emergency text when STO or statusword bit 14 is active. The LED image
				// is then set again by the state checks below, which take bit 3 (fault) first,
				// then bit 2 (operation enabled), then bit 1 (switched on).
				if (chkSTOA1.Checked || chkStatus14.Checked)
				{
					pibState.Image = Resource.led_circle_red;
					labWarning.Text = "!Emergency Stop!";
				}
				if ((f & 8) > 0)
				{
					pibState.Image = Resource.led_circle_red;
					labSatus.Text = "FAULT";
				}
				else
					if ((f & 4) > 0)
				{
					// In operation-enabled state the meaning of bit 12 depends on the checked mode
					// button. Example: f = 0x1027 has bit 3 clear and bits 2 and 12 set, so with
					// mode 1 checked it shows a green LED and "Init / Run".
					if (rdbMode1.Checked)
					{
						if ((f & 4096) > 0)
						{
							pibState.Image = Resource.led_circle_green;
							labSatus.Text = "Init / Run";
						}
						else
						{
							pibState.Image = Resource.led_circle_yellow;
							labSatus.Text = "Not Init";
						}
					}
					else
					{
						if (rdbMode6.Checked)
						{
							if ((f & 4096) > 0)
							{
								pibState.Image = Resource.led_circle_green;
								labSatus.Text = "Homing attained";
							}
							else
							{
								pibState.Image = Resource.led_circle_yellow;
								labSatus.Text = "Homing not attained";
							}
						}
						else if (rdbMode7.Checked)
						{
							if ((f & 4096) > 0)
							{
								pibState.Image = Resource.led_circle_green;
								labSatus.Text = "Ip Mode Active";
							}
							else
							{
								pibState.Image = Resource.led_circle_yellow;
								labSatus.Text = "Ip Mode Inactive";
							}
						}
                        else
                        {
                            pibState.Image = Resource.led_circle_green;
                            labSatus.Text = "Run";
                        }
                        // The halt checkbox overrides the mode-specific result in modes other than
                        // mode 1, using the panel's chkOMS8 rather than any bit read from the
                        // drive.
                        if (chkOMS8.Checked)
						{
							pibState.Image = Resource.led_circle_orange;
							labSatus.Text = "Stop";
						}
					}
				}
				else
					if ((f & 2) == 0)
				{
					pibState.Image = Resource.led_circle_red;
					labSatus.Text = "Switched Off";
				}
				else
				{
					pibState.Image = Resource.led_circle_orange;
					labSatus.Text = "Switched On";
				}
				errorProvider.SetError(btnReadSataus, "");
			}
			catch (CanOpenTimeoutException ex)
			{
				chkPollingEnabled.Checked = false;
				errorProvider.SetError(btnReadSataus, ex.Message);
			}
			catch (SdoAbortException ex)
			{
				chkPollingEnabled.Checked = false;
				errorProvider.SetError(btnReadSataus, ex.Message);
			}
		}
		private void btnReadSataus_Click(object sender, EventArgs e)
		{
			ReadStatus();
		}
		/// <summary>
		/// Each mode button sets the force-control combo text first, then calls sendMode, which
		/// reads the radio buttons to choose the mode number.
		/// </summary>
		private void rdbMode7_Click(object sender, EventArgs e)
		{
			comFCMode.Text = "Interpolated (ip)";
			sendMode();
		}
		private void rdbMode6_Click(object sender, EventArgs e)
		{
			comFCMode.Text = "Initialize (hm)";
			sendMode();
		}
		private void rdbMode5_Click(object sender, EventArgs e)
		{
			comFCMode.Text = "Torque Mode (tq)";
			sendMode();
		}
		private void rdbMode4_Click(object sender, EventArgs e)
		{
			comFCMode.Text = "Speed Mode (pv)";
			sendMode();
		}
		private void rdbMode3_Click(object sender, EventArgs e)
		{
			comFCMode.Text = "Speed Mode (vl)";
			sendMode();
		}
		private void rdbMode2_Click(object sender, EventArgs e)
		{
			comFCMode.Text = "Position Mode (pp)";
			sendMode();
		}
		private void rdbMode1_Click(object sender, EventArgs e)
		{
			comFCMode.Text = "Force Feedback (ff)";
			sendMode();
		}
		private void rdbMode8_Click(object sender, EventArgs e)
		{
			comFCMode.Text = "Cyc Sync Pos (csp)";
			sendMode();
		}
		private void rdbMode9_Click(object sender, EventArgs e)
		{
			comFCMode.Text = "Cyc Sync Vel (csv)";
			sendMode();
		}
		private void rdbMode10_Click(object sender, EventArgs e)
		{
            comFCMode.Text = "Cyc Sync Tor (cst)";
            sendMode();
		}
	}
}
