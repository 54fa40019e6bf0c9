/*
 * Reads and writes drive objects over CANopen SDO for one tab of the panel, covering digital
 * outputs, option codes, the status word at 0x1002, operation time, voltage monitoring, input
 * debounce time and input mapping. Most reads run from a button click or a combo box selection
 * change, decode a 32-bit value returned by canOpen.SdoUl, and write the result into labels, check
 * boxes, radio buttons or LED PictureBoxes. Output state is kept in each LED's Tag as a bool, so
 * the displayed state and the value written back share one store. readVoltageMonitor stores the
 * product code in ui32ProductCode, and readOptionCodes later uses that field to choose its labels.
 * Each operation catches CanOpenException and puts the message on one errorProvider control, which
 * it clears again on success.
 */
#region Using directives

using System;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;

#endregion
namespace SybeLio {
    public partial class Panel : CanPluginBase {



        /// <summary>
        /// Uploads the output word from 0x60FE:01 once and sets each LED from one bit: green with
        /// Tag true when the bit is set, red with Tag false when it is clear. Bit 0 drives picOut0
        /// and bits 16 to 31 drive picOut16 to picOut31. Bits 1 to 15 are ignored. writeOutput and
        /// output_Click cast every Tag to bool, so each Tag must already hold a bool before either
        /// of them runs, and this method provides one.
        /// </summary>
        private void readOutputs() {
            Int32 iTmp;
            try {
            // Bit0 = Motor enable, Bit 16.. 31 = Digital Out 0..15
            iTmp = canOpen.SdoUl(canNode.NodeId, 0x60FE, 0x01, sdoTimeout);
            if ((iTmp & 0x01) > 0) {
                picOut0.Image = Resource.led_circle_green;
                picOut0.Tag = true;
            } else {
                picOut0.Image = Resource.led_circle_red;
                picOut0.Tag = false;
            }
            if ((iTmp & 0x10000) > 0) {
                picOut16.Image = Resource.led_circle_green;
                picOut16.Tag = true;
            } else {
                picOut16.Image = Resource.led_circle_red;
                picOut16.Tag = false;
            }
            if ((iTmp & 0x20000) > 0) {
                picOut17.Image = Resource.led_circle_green;
                picOut17.Tag = true;
            } else {
                picOut17.Image = Resource.led_circle_red;
                picOut17.Tag = false;
            }
            if ((iTmp & 0x40000) > 0) {
                picOut18.Image = Resource.led_circle_green;
                picOut18.Tag = true;
            } else {
                picOut18.Image = Resource.led_circle_red;
                picOut18.Tag = false;
            }
            if ((iTmp & 0x80000) > 0) {
                picOut19.Image = Resource.led_circle_green;
                picOut19.Tag = true;
            } else {
                picOut19.Image = Resource.led_circle_red;
                picOut19.Tag = false;
            }
            if ((iTmp & 0x100000) > 0) {
                picOut20.Image = Resource.led_circle_green;
                picOut20.Tag = true;
            } else {
                picOut20.Image = Resource.led_circle_red;
                picOut20.Tag = false;
            }
            if ((iTmp & 0x200000) > 0) {
                picOut21.Image = Resource.led_circle_green;
                picOut21.Tag = true;
            } else {
                picOut21.Image = Resource.led_circle_red;
                picOut21.Tag = false;
            }
            if ((iTmp & 0x400000) > 0) {
                picOut22.Image = Resource.led_circle_green;
                picOut22.Tag = true;
            } else {
                picOut22.Image = Resource.led_circle_red;
                picOut22.Tag = false;
            }
            if ((iTmp & 0x800000) > 0) {
                picOut23.Image = Resource.led_circle_green;
                picOut23.Tag = true;
            } else {
                picOut23.Image = Resource.led_circle_red;
                picOut23.Tag = false;
            }
            if ((iTmp & 0x1000000) > 0) {
                picOut24.Image = Resource.led_circle_green;
                picOut24.Tag = true;
            } else {
                picOut24.Image = Resource.led_circle_red;
                picOut24.Tag = false;
            }
            if ((iTmp & 0x2000000) > 0) {
                picOut25.Image = Resource.led_circle_green;
                picOut25.Tag = true;
            } else {
                picOut25.Image = Resource.led_circle_red;
                picOut25.Tag = false;
            }
            if ((iTmp & 0x4000000) > 0) {
                picOut26.Image = Resource.led_circle_green;
                picOut26.Tag = true;
            } else {
                picOut26.Image = Resource.led_circle_red;
                picOut26.Tag = false;
            }
            if ((iTmp & 0x8000000) > 0) {
                picOut27.Image = Resource.led_circle_green;
                picOut27.Tag = true;
            } else {
                picOut27.Image = Resource.led_circle_red;
                picOut27.Tag = false;
            }
            if ((iTmp & 0x10000000) > 0) {
                picOut28.Image = Resource.led_circle_green;
                picOut28.Tag = true;
            } else {
                picOut28.Image = Resource.led_circle_red;
                picOut28.Tag = false;
            }
            if ((iTmp & 0x20000000) > 0) {
                picOut29.Image = Resource.led_circle_green;
                picOut29.Tag = true;
            } else {
                picOut29.Image = Resource.led_circle_red;
                picOut29.Tag = false;
            }
            if ((iTmp & 0x40000000) > 0) {
                picOut30.Image = Resource.led_circle_green;
                picOut30.Tag = true;
            } else {
                picOut30.Image = Resource.led_circle_red;
                picOut30.Tag = false;
            }
            // 0x80000000 is a uint literal, so the & is done in long with iTmp sign-extended. With
            // only bit 31 set, iTmp is -2147483648, the masked result is 2147483648, and the test
            // is still > 0.
            if ((iTmp & 0x80000000) > 0) {
                picOut31.Image = Resource.led_circle_green;
                picOut31.Tag = true;
            } else {
                picOut31.Image = Resource.led_circle_red;
                picOut31.Tag = false;
            }
            } catch (CanOpenException oEx) {
                // The upload is the first statement in the try, so a failure throws before any LED
                // is touched and every LED keeps its previous image and Tag. This method never
                // clears the error on success, so callers clear it first.
                errorProvider.SetError(btnReadOutput, oEx.Message);
            }

        }

        /// <summary>
        /// Clears the old message before the read, because readOutputs only sets the error and
        /// never resets it.
        /// </summary>
        private void btnReadOutput_Click(object sender, EventArgs e) {
            errorProvider.SetError(btnReadOutput, "");
            readOutputs();
        }

        /// <summary>
        /// Rebuilds the full output word from the Tags and downloads it to 0x60FE:01 in one write,
        /// so every output is rewritten, not just the one that changed. Each mask is a separate
        /// bit, so += gives the same result as a bitwise OR. For example, picOut0 and picOut16 on
        /// and all others off gives 0x00010001, which is 65537.
        /// </summary>
        private void writeOutput() {
            UInt32 ui32Output = 0;
            try {
                // Write failures are shown on the read button, the same control readOutputs uses,
                // so one error icon covers both directions.
                errorProvider.SetError(btnReadOutput, "");
                if ((bool)picOut0.Tag) {
                    ui32Output += 0x01;
                }
                if ((bool)picOut16.Tag) {
                    ui32Output += 0x00010000;
                }
                if ((bool)picOut17.Tag) {
                    ui32Output += 0x00020000;
                }
                if ((bool)picOut18.Tag) {
                    ui32Output += 0x00040000;
                }
                if ((bool)picOut19.Tag) {
                    ui32Output += 0x00080000;
                }
                if ((bool)picOut20.Tag) {
                    ui32Output += 0x00100000;
                }
                if ((bool)picOut21.Tag) {
                    ui32Output += 0x00200000;
                }
                if ((bool)picOut22.Tag) {
                    ui32Output += 0x00400000;
                }
                if ((bool)picOut23.Tag) {
                    ui32Output += 0x00800000;
                }
                if ((bool)picOut24.Tag) {
                    ui32Output += 0x01000000;
                }
                if ((bool)picOut25.Tag) {
                    ui32Output += 0x02000000;
                }
                if ((bool)picOut26.Tag) {
                    ui32Output += 0x04000000;
                }
                if ((bool)picOut27.Tag) {
                    ui32Output += 0x08000000;
                }
                if ((bool)picOut28.Tag) {
                    ui32Output += 0x10000000;
                }
                if ((bool)picOut29.Tag) {
                    ui32Output += 0x20000000;
                }
                if ((bool)picOut30.Tag) {
                    ui32Output += 0x40000000;
                }
                if ((bool)picOut31.Tag) {
                    // With every Tag true the sum is 0xFFFF0001, which still fits in a UInt32, so
                    // the additions cannot overflow.
                    ui32Output += 0x80000000;
                }
                // In the default unchecked context the Int32 cast keeps the bit pattern, so a word
                // with bit 31 set is sent as a negative number.
                canOpen.SdoDl(canNode.NodeId, 0x60FE, 0x01, 0x04, (Int32)ui32Output, sdoTimeout);
            } catch (CanOpenException oEx) {
                errorProvider.SetError(btnReadOutput, oEx.Message);
            }
        }

        /// <summary>
        /// Shared click handler for the LED PictureBoxes. It flips the clicked LED's Tag and image
        /// at once, writes the whole output word, then reads it back, so the LED ends up showing
        /// the state the drive reports.
        /// </summary>
        private void output_Click(object sender, EventArgs e) {
            PictureBox oPB;
            oPB = (PictureBox)sender;
            if ((bool)oPB.Tag) {
                oPB.Tag = false;
            } else {
                oPB.Tag = true;
            }
            if ((bool)oPB.Tag) {
                oPB.Image = Resource.led_circle_green;
            } else {
                oPB.Image = Resource.led_circle_red;
            }
            // Writing before reading lets the LEDs show the state the drive accepted. A failed
            // read is reported on the read button through errorProvider.
            writeOutput();
            readOutputs();
        }

        //--------------- Prog. Option Codes -----------------
        private void optionCode(Int32 iOptionCode) {
            // Only the low 16 bits decide the case. For example, 0x10001 casts to 1 and checks
            // rdbOptionCode1.
            switch ((Int16)iOptionCode) {
                case 0x0000:
                    rdbOptionCode0.Checked = true;
                    break;
                case 0x0001:
                    rdbOptionCode1.Checked = true;
                    break;
                case 0x0002:
                    rdbOptionCode2.Checked = true;
                    break;
                case 0x0003:
                    rdbOptionCode3.Checked = true;
                    break;
                // The error text for an unknown code is just the raw value. Nothing clears it
                // here; readOptionCodes clears it right after this call returns.
                default:
                    errorProvider.SetError(grbOptionCode, iOptionCode.ToString());
                    break;
            }
        }

        /// <summary>
        /// Downloads iCode to the object that matches the current comSelectOptionCode entry. The
        /// 0x2150 entries use subindexes 1 to 8 for combo indexes 5 to 12, and pass 1 as the fourth
        /// argument where the other entries pass 2.
        /// </summary>
        private void sendOptionCode(Int32 iCode) {
            try {
                // While chkSM15 is checked nothing is sent and the group's error is left as it
                // was.
                if (!chkSM15.Checked) {
                    switch (comSelectOptionCode.SelectedIndex) {
                        case 0://Quick stop option code
                            canOpen.SdoDl(canNode.NodeId, 0x6007, 0x00, 0x02, iCode, sdoTimeout);
                            break;
                        case 1: //Shutdown option code
                            canOpen.SdoDl(canNode.NodeId, 0x605A, 0x00, 0x02, iCode, sdoTimeout);
                            break;
                        case 2: //Disable operation option code
                            canOpen.SdoDl(canNode.NodeId, 0x605C, 0x00, 0x02, iCode, sdoTimeout);
                            break;
                        case 3: //Disable voltage option code
                            canOpen.SdoDl(canNode.NodeId, 0x605D, 0x00, 0x02, iCode, sdoTimeout);
                            break;
                        case 4: //Halt option code
                            // The Halt entry is shifted by one against the radio buttons, matching
                            // the +1 in readOptionCodes. rdbOptionCode1 sends 0, rdbOptionCode2
                            // sends 1, and rdbOptionCode0 sends -1.
                            canOpen.SdoDl(canNode.NodeId, 0x605E, 0x00, 0x02, iCode - 1, sdoTimeout);
                            break;
                        case 5: //manu. spec. 0x2150:1 Internal Override
                            canOpen.SdoDl(canNode.NodeId, 0x2150, 0x01, 0x01, iCode, sdoTimeout);
                            break;
                        case 6: //manu. spec. 0x2150:2 Overvoltage
                            canOpen.SdoDl(canNode.NodeId, 0x2150, 0x02, 0x01, iCode, sdoTimeout);
                            break;
                        case 7: //manu. spec. 0x2150:3 Undervoltage
                            canOpen.SdoDl(canNode.NodeId, 0x2150, 0x03, 0x01, iCode, sdoTimeout);
                            break;
                        case 8: //manu. spec. 0x2150:4 Drive temperature
                            canOpen.SdoDl(canNode.NodeId, 0x2150, 0x04, 0x01, iCode, sdoTimeout);
                            break;
                        case 9: //manu. spec. 0x2150:5 Excessive position error
                            canOpen.SdoDl(canNode.NodeId, 0x2150, 0x05, 0x01, iCode, sdoTimeout);
                            break;
                        case 10: //manu. spec. 0x2150:6 Range Position User
                            canOpen.SdoDl(canNode.NodeId, 0x2150, 0x06, 0x01, iCode, sdoTimeout);
                            break;
                        case 11: //manu. spec. 0x2150:7 Excessive motor speed
                            canOpen.SdoDl(canNode.NodeId, 0x2150, 0x07, 0x01, iCode, sdoTimeout);
                            break;
                        case 12: //manu. spec. 0x2150:8 Limit Switch Error
                            canOpen.SdoDl(canNode.NodeId, 0x2150, 0x08, 0x01, iCode, sdoTimeout);
                            break;
                    }
                    // Reached also when SelectedIndex is -1 or above 12, where no case matches and
                    // nothing is written, so the error is cleared even though no write happened.
                    errorProvider.SetError(grbOptionCode, "");
                }
            } catch (CanOpenException oEx) {
                errorProvider.SetError(grbOptionCode, oEx.Message);
            }
        }

        /// <summary>
        /// Sets up the radio buttons for the selected option object and then uploads that object's
        /// current value. optionCode turns the value into a checked radio button. The labels and
        /// which buttons are visible depend on the combo entry and, for some entries, on
        /// ui32ProductCode, which readVoltageMonitor fills in.
        /// </summary>
        private void readOptionCodes() {
            Int32 iOptionCode = 0x00;
            try {
                // Changing SelectedIndex in code raises SelectedIndexChanged, whose handler calls
                // this method again. That nested call finishes before this one continues.
                if (comSelectOptionCode.SelectedIndex == -1) {
                    comSelectOptionCode.SelectedIndex = 0;
                }
                // Every button is hidden first so that each case only needs to show its own
                // buttons. A button a case does not mention stays hidden, even if it keeps text
                // from an earlier entry.
                rdbOptionCode0.Visible = false;
                rdbOptionCode1.Visible = false;
                rdbOptionCode2.Visible = false;
                rdbOptionCode3.Visible = false;
                // Re-enabled every time, so that the disabled state set by the Undervoltage entry
                // for some product codes does not carry over to other entries.
                grbOptionCode.Enabled = true;
                switch (comSelectOptionCode.SelectedIndex) {
                    case 0://Quick stop option code
                        rdbOptionCode0.Visible = true; rdbOptionCode1.Visible = true; rdbOptionCode2.Visible = true; rdbOptionCode3.Visible = true;
                        rdbOptionCode0.Text = "No action"; rdbOptionCode1.Text = "Malfunction"; rdbOptionCode2.Text = "Disable voltage command"; rdbOptionCode3.Text = "Quick stop command";
                        iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x6007, 0x00, sdoTimeout);
                        break;
                    case 1: //Shutdown option code
                        rdbOptionCode0.Visible = true; rdbOptionCode1.Visible = true; rdbOptionCode2.Visible = true;
                        rdbOptionCode0.Text = "Disable drive function"; rdbOptionCode1.Text = "Slow down ramp / Switch On Disabled"; rdbOptionCode2.Text = "Quick stop ramp  / Switch On Disabled";
                        iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x605A, 0x00, sdoTimeout);
                        break;
                    case 2: //Disable operation option code
                        rdbOptionCode0.Visible = true;
                        rdbOptionCode0.Text = "Disable drive function";
                        iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x605C, 0x00, sdoTimeout);
                        break;
                    case 3: //Disable voltage option code
                        rdbOptionCode0.Visible = true; rdbOptionCode1.Visible = true; rdbOptionCode2.Visible = true;
                        rdbOptionCode0.Text = "Disable drive function"; rdbOptionCode1.Text = "Slow down ramp / Operation Enabled"; rdbOptionCode2.Text = "Quick stop ramp / Operation Enabled";
                        iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x605D, 0x00, sdoTimeout);
                        break;
                    case 4: //Halt option code
                        // For these two product codes only rdbOptionCode1 is left visible, and the
                        // other three buttons keep whatever text they had before.
                        if (ui32ProductCode == 0xCB0 || ui32ProductCode == 0xCAE) { //LSM100 CbOpen60 80W //1000W sercos
                            rdbOptionCode0.Visible = false;
                            rdbOptionCode2.Visible = false;
                            rdbOptionCode3.Visible = false;
                        } else {
                            rdbOptionCode0.Visible = true;
                            rdbOptionCode2.Visible = true;
                            rdbOptionCode3.Visible = true;
                            rdbOptionCode0.Text = "Disable drive / break ";
                            rdbOptionCode2.Text = "Slow down ramp";
                            rdbOptionCode3.Text = "Quick stop ramp";
                        }

                        rdbOptionCode1.Visible = true;
                        rdbOptionCode1.Text = "Disable drive function";
                        // The +1 maps the device value onto the buttons. A device value of 0
                        // checks rdbOptionCode1, and 2 checks rdbOptionCode3, which is labelled
                        // Quick stop ramp.
                        iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x605E, 0x00, sdoTimeout) + 1;
                        break;
                    case 5: //manu. spec. 0x2150:1 Internal Override
                        // Only rdbOptionCode2 is made visible here. A read value of 0 or 1 still
                        // goes through optionCode and checks a button that cannot be seen.
                        rdbOptionCode0.Visible = false; rdbOptionCode1.Visible = false; rdbOptionCode2.Visible = true;
                        rdbOptionCode2.Text = "Fault Reaction";
                        iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x2150, 0x01, sdoTimeout);
                        break;
                    case 6: //manu. spec. 0x2150:2 Overvoltage
                        rdbOptionCode0.Visible = true; rdbOptionCode1.Visible = true; rdbOptionCode2.Visible = true;
                        rdbOptionCode0.Text = "Do nothing"; rdbOptionCode1.Text = "Disable Operation"; rdbOptionCode2.Text = "Fault Reaction";
                        iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x2150, 0x02, sdoTimeout);
                        break;
                    case 7: //manu. spec. 0x2150:3 Undervoltage
                        // For these product codes the group is disabled and no upload happens, so
                        // iOptionCode stays 0 and optionCode checks the hidden rdbOptionCode0.
                        if (ui32ProductCode == 0xCB0 || ui32ProductCode == 0xCAE) { //LSM100 CbOpen60 80W //1000W sercos
                            grbOptionCode.Enabled = false; // Not supported
                            rdbOptionCode0.Visible = false;
                            rdbOptionCode1.Visible = false;
                            rdbOptionCode2.Visible = false;
                        } else {
                            rdbOptionCode0.Visible = true; rdbOptionCode1.Visible = true; rdbOptionCode2.Visible = true;
                            rdbOptionCode0.Text = "Do nothing"; rdbOptionCode1.Text = "Disable Operation"; rdbOptionCode2.Text = "Fault Reaction";
                            iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x2150, 0x03, sdoTimeout);
                        }
                        break;
                    case 8: //manu. spec. 0x2150:4 Drive temperature
                        rdbOptionCode0.Visible = true; rdbOptionCode1.Visible = true; rdbOptionCode2.Visible = true;
                        rdbOptionCode0.Text = "Velocitiy=0"; rdbOptionCode1.Text = "Disable Operation"; rdbOptionCode2.Text = "Fault Reaction";
                        iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x2150, 0x04, sdoTimeout);
                        break;
                    case 9: //manu. spec. 0x2150:5 Excessive position error
                        // The product codes change both whether rdbOptionCode0 is shown and the
                        // text of rdbOptionCode1. rdbOptionCode2 is always shown for this entry.
                        if (ui32ProductCode == 0xCB0 || ui32ProductCode == 0xCAE) { //LSM100 CbOpen60 80W //1000W sercos
                            rdbOptionCode0.Visible = false;
                            rdbOptionCode1.Text = "Shutdown Operation";
                        } else {
                            rdbOptionCode0.Visible = true;
                            rdbOptionCode0.Text = "Do nothing";
                            rdbOptionCode1.Text = "Disable Operation";
                        }
                        rdbOptionCode1.Visible = true; rdbOptionCode2.Visible = true; rdbOptionCode2.Text = "Fault Reaction";
                        iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x2150, 0x05, sdoTimeout);
                        break;
                    case 10: //manu. spec. 0x2150:6 Range Position User
                        rdbOptionCode0.Visible = true; rdbOptionCode1.Visible = true; rdbOptionCode2.Visible = true;
                        rdbOptionCode0.Text = "Limit Position / Do nothing"; rdbOptionCode1.Text = "Limit Position / Disable Operation"; rdbOptionCode2.Text = "Limit Position / Fault Reaction";
                        iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x2150, 0x06, sdoTimeout);
                        break;
                    case 11: //manu. spec. 0x2150:7 Excessive motor speed
                        // For these product codes only rdbOptionCode2 remains visible. For other
                        // products rdbOptionCode0 and rdbOptionCode1 are relabelled and shown.
                        if (ui32ProductCode == 0xCB0 || ui32ProductCode == 0xCAE) { //LSM100 CbOpen60 80W //1000W sercos
                            rdbOptionCode0.Visible = false;
                            rdbOptionCode1.Visible = false;
                        } else {
                            rdbOptionCode0.Text = "Limit Velocity  / Set Warning ";
                            rdbOptionCode1.Text = "Motor Power Off  / Set Warning";
                            rdbOptionCode0.Visible = true; rdbOptionCode1.Visible = true;
                        }
                        rdbOptionCode2.Visible = true; rdbOptionCode2.Text = "Fault reaction";
                        iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x2150, 0x07, sdoTimeout);
                        break;
                    case 12: //manu. spec. 0x2150:8 Limit Switch Error
                        // The same device value means different text for the two product groups.
                        // For example, 0 reads Do nothing for these codes and Shutdown Operation
                        // for the others. In the else branch rdbOptionCode2 stays hidden.
                        if (ui32ProductCode == 0xCB0 || ui32ProductCode == 0xCAE) { //LSM100 CbOpen60 80W //1000W sercos
                            rdbOptionCode0.Text = "Do nothing";
                            rdbOptionCode1.Text = "Fault reaction";
                            rdbOptionCode2.Text = "Shutdown Operation";
                            rdbOptionCode0.Visible = true;
                            rdbOptionCode1.Visible = true;
                            rdbOptionCode2.Visible = true;

                        } else {
                            rdbOptionCode0.Text = "Shutdown Operation";
                            rdbOptionCode1.Text = "Fault reaction";
                            rdbOptionCode0.Visible = true;
                            rdbOptionCode1.Visible = true;

                        }
                        iOptionCode = canOpen.SdoUl(canNode.NodeId, 0x2150, 0x08, sdoTimeout);
                        break;
                }
                // Setting Checked inside optionCode raises the CheckedChanged handlers below,
                // which call sendOptionCode. Whether that write goes out depends on chkSM15.
                optionCode(iOptionCode);
                errorProvider.SetError(grbOptionCode, "");
            } catch (CanOpenException oEx) {
                errorProvider.SetError(grbOptionCode, oEx.Message);
            }

        }

        private void comSelectOptionCode_SelectedIndexChanged(object sender, EventArgs e) {
            readOptionCodes();
        }

        /// <summary>
        /// Each handler sends its fixed code on any change of Checked. None of them checks whether
        /// its button became checked or unchecked.
        /// </summary>
        private void rdbOptionCode0_CheckedChanged(object sender, EventArgs e) {
            sendOptionCode(0x00);
        }

        private void rdbOptionCode1_CheckedChanged(object sender, EventArgs e) {
            sendOptionCode(0x01);
        }

        private void rdbOptionCode2_CheckedChanged(object sender, EventArgs e) {
            sendOptionCode(0x02);
        }

        private void rdbOptionCode3_CheckedChanged(object sender, EventArgs e) {
            sendOptionCode(0x03);
        }

        /// <summary>
        /// Uploads 0x1002 once and passes the word to SetCheckBox with one single-bit mask per
        /// check box. Only bits 0 to 5 and 14 to 31 have a box.
        /// </summary>
        private void readManuStatus() {
            Int32 iTmp = 0;
            try {
                iTmp = canOpen.SdoUl(canNode.NodeId, 0x1002, 0, sdoTimeout);
                SetCheckBox(chkMStatus0, 0x01, iTmp);
                SetCheckBox(chkMStatus1, 0x02, iTmp);
                SetCheckBox(chkMStatus2, 0x04, iTmp);
                SetCheckBox(chkMStatus3, 0x08, iTmp);
                SetCheckBox(chkMStatus4, 0x10, iTmp);
                SetCheckBox(chkMStatus5, 0x20, iTmp);
                // Bits 6 to 13 are skipped, so those states never appear in the panel.
                SetCheckBox(chkMStatus14, 0x00004000, iTmp);
                SetCheckBox(chkMStatus15, 0x00008000, iTmp);
                SetCheckBox(chkMStatus16, 0x00010000, iTmp);
                SetCheckBox(chkMStatus17, 0x00020000, iTmp);
                SetCheckBox(chkMStatus18, 0x00040000, iTmp);
                SetCheckBox(chkMStatus19, 0x00080000, iTmp);
                SetCheckBox(chkMStatus20, 0x00100000, iTmp);
                SetCheckBox(chkMStatus21, 0x00200000, iTmp);
                SetCheckBox(chkMStatus22, 0x00400000, iTmp);
                SetCheckBox(chkMStatus23, 0x00800000, iTmp);
                SetCheckBox(chkMStatus24, 0x01000000, iTmp);
                SetCheckBox(chkMStatus25, 0x02000000, iTmp);
                SetCheckBox(chkMStatus26, 0x04000000, iTmp);
                SetCheckBox(chkMStatus27, 0x08000000, iTmp);
                SetCheckBox(chkMStatus28, 0x10000000, iTmp);
                SetCheckBox(chkMStatus29, 0x20000000, iTmp);
                SetCheckBox(chkMStatus30, 0x40000000, iTmp);
                SetCheckBox(chkMStatus31, 0x80000000, iTmp);
                errorProvider.SetError(btnReadManStatus, "");
            } catch (CanOpenException oEx) {
                errorProvider.SetError(btnReadManStatus, oEx.Message);
            }
        }

        private void btnReadManStatus_Click(object sender, EventArgs e) {
            readManuStatus();
        }

        private void readOperationTime() {
            Int32 iTmp = 0;
            try {
                iTmp = canOpen.SdoUl(canNode.NodeId, 0x3000, 0x00, sdoTimeout);
                // The value is treated as a count of seconds and split with integer division and
                // remainders. For example, 90061 gives 1d, then 3661 s left, which gives 1h, then
                // 61 s, which gives 1m, and 1s remain.
                labOperationTime.Text = (iTmp / 86400).ToString() + "d " + (iTmp % 86400 / 3600).ToString() + "h " + (iTmp % 86400 % 3600 / 60).ToString() + "m " + (iTmp % 86400 % 3600 % 60).ToString() + "s ";
                errorProvider.SetError(btnReadOperationTime, "");
            } catch (CanOpenException oEx) {
                errorProvider.SetError(btnReadOperationTime, oEx.Message);
            }
        }

        private void btnReadOperationTime_Click(object sender, EventArgs e) {
            readOperationTime();
        }

        private void grbPowerSupply_Enter(object sender, EventArgs e) {

        }

        /// <summary>
        /// Reads the product code first and then picks which subindexes to upload and how to scale
        /// them. Labels that a branch does not write keep their previous text. ui32ProductCode is
        /// stored on the panel and keeps the value for readOptionCodes.
        /// </summary>
        private void readVoltageMonitor() {
            Int32 iTmp = 0;
            try {
                // Reads 0x1018:02 with a fixed timeout of 20 instead of sdoTimeout. The assignment
                // happens before any other upload, so the field is updated even if a later read
                // fails.
                ui32ProductCode = (UInt32)canOpen.SdoUl(canNode.NodeId, 0x1018, 0x02, 20);

                // For the nine codes listed, the value shown in labIstV0 comes from a
                // product-specific object, as selected below. Every other code falls through to
                // the generic 0x2032 layout in the else branch.
                if (ui32ProductCode == 0xFAA || ui32ProductCode == 0xCAA || ui32ProductCode == 0xCB1 || ui32ProductCode == 0xCAB || ui32ProductCode == 0xCAC || ui32ProductCode == 0xCAD  ||
                    ui32ProductCode == 0xCAF || ui32ProductCode == 0xCB0 || ui32ProductCode == 0xCAE) { //SM23165 LSM10075, 100150,200150, 400150,800150,1000150

                    if (ui32ProductCode == 0xCAB || ui32ProductCode == 0xCAD || ui32ProductCode == 0xCB0 || ui32ProductCode == 0xCAE) {
                        if (ui32ProductCode == 0xCB0 || ui32ProductCode == 0xCAE) {
                            iTmp = canOpen.SdoUl(canNode.NodeId, 0x6079, 0x00, sdoTimeout);
                             // The 0x2032 values are shown in tenths, truncated by integer
                             // division. For example, 245 is shown as 24. The three subindexes are
                             // shown in the order 03, 02, 01, as the current value, Min and Max.
                             labIstV0.Text = ": " + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x03, sdoTimeout) / 10).ToString() + " Min: " + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x02, sdoTimeout) / 10).ToString() + " Max: " + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x01, sdoTimeout) / 10).ToString();
                            if (ui32ProductCode == 0xCB0) {
                                labIstV1.Text = ": " + canOpen.SdoUl(canNode.NodeId, 0x2036, 0x00, sdoTimeout).ToString();
                            }
                        } else {
                            iTmp = canOpen.SdoUl(canNode.NodeId, 0x2032, 0x03, sdoTimeout);
                            // The value is treated as hundredths. For example, 2415 is shown as
                            // "24.15 VDC", with the remainder padded to two digits so that 2405 is
                            // shown as "24.05".
                            labIstV0.Text = ": " + (iTmp / 100).ToString() + "." + (iTmp % 100).ToString("00") + " VDC";
                            if (ui32ProductCode != 0xCAB) {
                                labIstV1.Text = ": " + canOpen.SdoUl(canNode.NodeId, 0x2036, 0x00, sdoTimeout).ToString();
                            }
                        }
                        // 0x2032:04 is uploaded twice, once for the integer part and once for the
                        // two decimal digits, so the two halves come from separate reads.
                        labIstV2.Text = ": " + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x04, sdoTimeout) / 100).ToString() + "." + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x04, sdoTimeout) % 100).ToString("00") + " V";
                        labIstV3.Text = ": " + canOpen.SdoUl(canNode.NodeId, 0x2032, 0x05, sdoTimeout).ToString() + " mV";
                        labIstV4.Text = ": " + canOpen.SdoUl(canNode.NodeId, 0x2032, 0x06, sdoTimeout).ToString() + " mV";

                    } else if(ui32ProductCode == 0xCAC || ui32ProductCode == 0xCAF){
                        // These two codes take their DC voltage from 0x6079 and update only
                        // labIstV0.
                        iTmp = canOpen.SdoUl(canNode.NodeId, 0x6079, 0x00, sdoTimeout);
                        labIstV0.Text = ": " + (iTmp / 100).ToString() + "." + (iTmp % 100).ToString("00") + " VDC";
                    } else {
                        // The rest of the listed codes (0xFAA, 0xCAA, 0xCB1) read the voltage from
                        // 0x2030:04 and also update only labIstV0.
                        iTmp = canOpen.SdoUl(canNode.NodeId, 0x2030, 0x04, sdoTimeout);
                        labIstV0.Text = ": " + (iTmp / 100).ToString() + "." + (iTmp % 100).ToString("00") + " VDC";
                    }
                

                } else {
                    // Generic layout: Min and Max are in tenths, as in the branch above, labIstV1
                    // comes from 0x2030:06, and 0x2032:04 to 0x2032:08 fill labIstV2 to labIstV6.
                    labIstV0.Text = ": " + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x03, sdoTimeout) / 10).ToString() + " Min: " + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x02, sdoTimeout) / 10).ToString() + " Max: " + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x01, sdoTimeout) / 10).ToString();
                    labIstV1.Text = ": " + canOpen.SdoUl(canNode.NodeId, 0x2030, 0x06, sdoTimeout).ToString();
                    labIstV2.Text = ": " + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x04, sdoTimeout) / 100).ToString() + "." + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x04, sdoTimeout) % 100).ToString("00") + " V";
                    labIstV3.Text = ": " + canOpen.SdoUl(canNode.NodeId, 0x2032, 0x05, sdoTimeout).ToString() + " mV";
                    labIstV4.Text = ": " + canOpen.SdoUl(canNode.NodeId, 0x2032, 0x06, sdoTimeout).ToString() + " mV";
                    // For 0xEA6, subindex 07 is multiplied by 10 and shown in mA. For 0xEAA, 0xEAB
                    // and 0xEAC, labIstV5 is not written at all. All other codes show the raw
                    // value in mV.
                    if (ui32ProductCode == 0xEA6) {
                        labIstV5.Text = ": " + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x07, sdoTimeout) * 10).ToString() + " mA";
                    } else if (ui32ProductCode != 0xEAA && ui32ProductCode != 0xEAB && ui32ProductCode != 0xEAC) {
                        labIstV5.Text = ": " + canOpen.SdoUl(canNode.NodeId, 0x2032, 0x07, sdoTimeout).ToString() + " mV";
                    }
                    labIstV6.Text = ": " + canOpen.SdoUl(canNode.NodeId, 0x2032, 0x08, sdoTimeout).ToString() + " mV";
                }
                errorProvider.SetError(btnReadVoltageMonitor, "");
            } catch (CanOpenException oEx) {
                errorProvider.SetError(btnReadVoltageMonitor, oEx.Message);
            }
        }

        private void btnReadVoltageMonitor_Click(object sender, EventArgs e) {
            readVoltageMonitor();
        }


        /// <summary>
        /// Writes 0 to the subindex shown as Max and Int16.MaxValue (32767) to the subindex shown
        /// as Min, then reads all three values back so the label shows what the drive now holds. If
        /// either write fails, the read-back is skipped.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e) {
            try {
                canOpen.SdoDl(canNode.NodeId, 0x2032, 0x01, 0x02, 0, sdoTimeout);
                canOpen.SdoDl(canNode.NodeId, 0x2032, 0x02, 0x02, Int16.MaxValue, sdoTimeout);
                labIstV0.Text = ": " + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x03, sdoTimeout) / 10).ToString() + " Min: " + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x02, sdoTimeout) / 10).ToString() + " Max: " + (canOpen.SdoUl(canNode.NodeId, 0x2032, 0x01, sdoTimeout) / 10).ToString();
                errorProvider.SetError(btnResetVoltage, "");
            } catch (CanOpenException oEx) {
                errorProvider.SetError(btnResetVoltage, oEx.Message);
            }

        }

        private void readDebounceTime() {
            try {
                // The subindex is the combo index plus one, so the first input reads 0x2080:01. If
                // nothing is selected, SelectedIndex is -1 and subindex 0 is read.
                tebDebounceTime.Text = canOpen.SdoUl(canNode.NodeId, 0x2080, comSelectInput.SelectedIndex + 1, sdoTimeout).ToString();
                errorProvider.SetError(tebDebounceTime, "");
            } catch (CanOpenException oEx) {
                errorProvider.SetError(tebDebounceTime, oEx.Message);
            }
        }

        private void comSelectInput_SelectedIndexChanged(object sender, EventArgs e) {
            readDebounceTime();
        }

        private void btnWriteDebounceTime_Click(object sender, EventArgs e) {
            try {
                // Uses the same index-to-subindex rule as readDebounceTime, and passes 2 as the
                // fourth argument. Errors go on the write button, not on the text box that
                // readDebounceTime uses.
                canOpen.SdoDl(canNode.NodeId, 0x2080, comSelectInput.SelectedIndex + 1, 0x2, (Int32)strToUInt(tebDebounceTime.Text), sdoTimeout);
                errorProvider.SetError(btnWriteDebounceTime, "");
            } catch (CanOpenException oEx) {
                errorProvider.SetError(btnWriteDebounceTime, oEx.Message);
            }
        }

        /// <summary>
        /// Each input has its own object, at 0x2080 plus the combo index plus one, so the first
        /// entry uses 0x2081. Subindex 2 holds the edge flags, and subindexes 3 to 6 are shown as
        /// decimal numbers in the four text boxes.
        /// </summary>
        private void readInputMapping() {
            try {
                Int32 ui32Control = canOpen.SdoUl(canNode.NodeId, 0x2080 + comInputMapping.SelectedIndex + 1, 2, sdoTimeout);
                // Bits 0 and 1 are the negative and positive edge of slot 0, and bits 2 and 3 the
                // same for slot 1. For example, 0x06 checks chkEdgePos0 and chkEdgeNeg1 and clears
                // the other two.
                if ((ui32Control & 0x01) == 0x01) { chkEdgeNeg0.Checked = true; } else { chkEdgeNeg0.Checked = false; }
                        if ((ui32Control & 0x02) == 0x02) { chkEdgePos0.Checked = true; } else { chkEdgePos0.Checked = false; }
                        if ((ui32Control & 0x04) == 0x04) { chkEdgeNeg1.Checked = true; } else{chkEdgeNeg1.Checked = false; }
                        if ((ui32Control & 0x08) == 0x08) { chkEdgePos1.Checked = true; } else{chkEdgePos1.Checked = false; }
                // A failed upload here leaves the edge check boxes already updated while the text
                // boxes keep their old values.
                tebIMObject.Text = canOpen.SdoUl(canNode.NodeId, 0x2080 + comInputMapping.SelectedIndex + 1, 3, sdoTimeout).ToString();
                tebISObject.Text = canOpen.SdoUl(canNode.NodeId, 0x2080 + comInputMapping.SelectedIndex + 1, 4, sdoTimeout).ToString();
                tebID1Object.Text = canOpen.SdoUl(canNode.NodeId, 0x2080 + comInputMapping.SelectedIndex + 1, 5, sdoTimeout).ToString();
                tebID2Object.Text = canOpen.SdoUl(canNode.NodeId, 0x2080 + comInputMapping.SelectedIndex + 1, 6, sdoTimeout).ToString();


                
                errorProvider.SetError(comInputMapping, "");
            } catch (CanOpenException oEx) {
                errorProvider.SetError(comInputMapping, oEx.Message);
            }
        }

        private void comInputMapping_SelectedIndexChanged(object sender, EventArgs e) {
            readInputMapping();
        }
  

		

		



    }
}
