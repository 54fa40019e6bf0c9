/*
 * Runs the setup panel's load sequence and several tab handlers for one CANopen node, talking to
 * it through SDO uploads (SdoUl) and downloads (SdoDl). MainPanel_Load reads the firmware version,
 * product code and hardware-dependent settings. It builds the connection, settings, EEPROM and
 * adjustment helpers that the other handlers share, then sets up gauges, the service tab and the
 * display/IO-extension view. updateCoolie works in passes over shared state: while i32DisplayFind
 * is 0 it only probes for the extension, and later calls read hat and input states.
 * readOperationTime turns operating seconds and a step counter into text and a service progress
 * bar, chosen by hardware type and node ID, and the lock/unlock handlers rewrite a bitmask from
 * 0x3003 into EEPROM and reset the node.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Diagnostics;

using System.Globalization;

using VelbeFen.CanPlugin;

using VelbeFen.Communication;

namespace Control_Loading_Setup
{
    public partial class MainPanel : VelbeFen.CanPlugin.CanPluginBase
    {
        #region main tab

        /// <summary>
        /// Refreshes the display/IO-extension group, and only when i32SoftwareVersion is above 300.
        /// A call made while i32DisplayFind is 0 only probes for the extension and stores the
        /// result in i32DisplayFind. A later call made after a nonzero probe, on product 3495, 4010
        /// or 3242, reads the hat axes, the button voltage and the digital inputs. MainPanel_Load
        /// therefore calls it twice in a row: once to detect the extension and once to fill the
        /// LEDs.
        /// </summary>
        private void updateCoolie()
        {
            // Stays 0 unless hardware type 12 reads 0x3021; a value of 1 there hides the group as
            // if no display were found.
            int coolie = 0;
            int coolieHatX = 0;
            int coolieHatY = 0;
            int coolieBut = 0;

            // Every LED starts green, and each one turns red only when its threshold test below is
            // met.
            Image ledColor1 = ResourcesData.led_circle_green;
            Image ledColor2 = ResourcesData.led_circle_green;
            Image ledColor3 = ResourcesData.led_circle_green;
            Image ledColor4 = ResourcesData.led_circle_green;
            Image ledColor5 = ResourcesData.led_circle_green;

            if (i32SoftwareVersion > 300)
            {
                if (i32DisplayFind == 0)		// nur beim ersten mal abfragen
                {
                    if (iHardwareType == 12)		// Falc check if nav248
                    {
                        coolie = canOpen.SdoUl(canNode.NodeId, 0x3021, 0x0, sdoTimeout);
                    }

                    // Keeps the display-presence value across calls. While it stays 0, each later
                    // call repeats this probe and never reaches the reading branch.
                    i32DisplayFind = canOpen.SdoUl(canNode.NodeId, 0x2500, 0x1, sdoTimeout); // Does Display exist?
                    // Hardware types 2, 20 and 21 and a coolie value of 1 also force
                    // i32DisplayFind back to 0, so they are handled the same as a missing display.
                    if ((i32DisplayFind == 0) || (coolie == 1) || (iHardwareType == 21) || (iHardwareType == 21) || (iHardwareType == 2) || (iHardwareType == 20))  //  H2 and H3 has no coolie hat
                    {
                        grbTumb.Visible = false;
                        i32DisplayFind = 0;
                    }
                    else
                    {
                        // The group title shows the extension version from 0x2500 sub 3, appended
                        // after "v".
                        grbTumb.Text = "Display / IO extension  v" + canOpen.SdoUl(canNode.NodeId, 0x2500, 0x3, sdoTimeout).ToString();
                    }
                }
                else if (eepromOperations.ui32ProductCode == 3495 || eepromOperations.ui32ProductCode == 4010 || eepromOperations.ui32ProductCode == 3242)
                {
                    grbTumb.Visible = true;

                    // Only the values 1 and 3 show the hat LEDs. Any other value hides them, but
                    // the digital-input boxes below are still refreshed.
                    coolieBut = canOpen.SdoUl(canNode.NodeId, 0x2500, 10, sdoTimeout); // 1 = display but no buttons, 3 = display and buttons
                    if (coolieBut == 1 || coolieBut == 3)
                    {
                        labCollieHat.Visible = true;

                        piBCL.Visible = true;
                        piBCD.Visible = true;
                        piBCR.Visible = true;
                        piBCU.Visible = true;
                        piBCM.Visible = true;

                        coolieHatX = canOpen.SdoUl(canNode.NodeId, 0x2500, 0x8, sdoTimeout);
                        coolieHatY = canOpen.SdoUl(canNode.NodeId, 0x2500, 0x9, sdoTimeout);

                        int analogVoltage = canOpen.SdoUl(canNode.NodeId, 0x2500, 0x7, sdoTimeout);

                        // X and Y are checked against fixed limits, and each axis lights at most
                        // one side. For example, X = 200 lights piBCL (left), X = 700 lights
                        // piBCR, and X between 321 and 665 leaves both sides green.
                        if (coolieHatX < 321)
                        {
                            ledColor1 = ResourcesData.led_circle_red;
                        }
                        else if (coolieHatX > 665)
                        {
                            ledColor3 = ResourcesData.led_circle_red;
                        }

                        // A Y value below 337 lights piBCU through ledColor2, and a value above
                        // 667 lights piBCD through ledColor4.
                        if (coolieHatY < 337)
                        {
                            ledColor2 = ResourcesData.led_circle_red;
                        }
                        else if (coolieHatY > 667)
                        {
                            ledColor4 = ResourcesData.led_circle_red;
                        }

                        // The centre LED piBCM turns red when the analog value from 0x2500 sub 7
                        // is above 0x100 (256).
                        if (analogVoltage > 0x100)
                        {
                            ledColor5 = ResourcesData.led_circle_red;
                        }
                    }
                    else
                    {
                        labCollieHat.Visible = false;

                        piBCL.Visible = false;
                        piBCD.Visible = false;
                        piBCR.Visible = false;
                        piBCU.Visible = false;
                        piBCM.Visible = false;
                    }

                    // Each box mirrors one bit of the cached digital-input word, so it shows the
                    // state from the last settings refresh rather than a new SDO read.
                    CheckBitInput(chkDB1, DIGITAL_INPUT_1_BIT);
                    CheckBitInput(chkDB2, DIGITAL_INPUT_2_BIT);
                    CheckBitInput(chkDB3, DIGITAL_INPUT_3_BIT);
                    CheckBitInput(chkDB4, DIGITAL_INPUT_4_BIT);
                    CheckBitInput(chkDB5, DIGITAL_INPUT_5_BIT);
                    CheckBitInput(chkDB6, DIGITAL_INPUT_6_BIT);
                    CheckBitInput(chkDB7, DIGITAL_INPUT_7_BIT);
                    CheckBitInput(chkDB8, DIGITAL_INPUT_8_BIT);
                    CheckBitInput(chkDB9, DIGITAL_INPUT_9_BIT);
                    CheckBitInput(chkDB10, DIGITAL_INPUT_10_BIT);
                    CheckBitInput(chkDB11, DIGITAL_INPUT_11_BIT);
                    // Boxes 12 to 16 pass the bit numbers 27 to 31 directly instead of named
                    // constants.
                    CheckBitInput(chkDB12, 27);
                    CheckBitInput(chkDB13, 28);
                    CheckBitInput(chkDB14, 29);
                    CheckBitInput(chkDB15, 30);
                    CheckBitInput(chkDB16, 31);

                    // The LED images are applied through the thread-safe helper, and the mapping
                    // is 1→piBCL, 2→piBCU, 3→piBCR, 4→piBCD, 5→piBCM.
                    updatePictureBoxImageThreadsafe(piBCL, ledColor1);
                    updatePictureBoxImageThreadsafe(piBCU, ledColor2);
                    updatePictureBoxImageThreadsafe(piBCR, ledColor3);
                    updatePictureBoxImageThreadsafe(piBCD, ledColor4);
                    updatePictureBoxImageThreadsafe(piBCM, ledColor5);
                }
                else
                {
                    labCollieHat.Visible = false;

                    piBCL.Visible = false;
                    piBCD.Visible = false;
                    piBCR.Visible = false;
                    piBCU.Visible = false;
                    piBCM.Visible = false;
                }
            }
        }

        /// <summary>
        /// Manual refresh of the extension view; the same probe-then-read rules of updateCoolie
        /// apply.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            updateCoolie();
        }

        /// <summary>
        /// Shows one bit of the cached digital-input word (0x60FD) in the check box.
        /// </summary>
        private void CheckBitInput(CheckBox chk, int bit)
        {
            updateCheckboxCheckedThreadsafe(chk, BitOperations.CheckBit(deviceSettings.GetValue(EliteDeviceSettingProperty.DigitalInput), bit));
        }

        #endregion
        #region Sensor

        private void lineDiagram_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Parses the force factor with the invariant culture, so "0.1" parses but "0,1" or an
        /// empty box throws and resets the text. Setting Text in the catch raises this handler
        /// again, and that nested call parses the default and stores it. When control returns, the
        /// catch clears bForceConversionFactorChange, so the default value is kept but not flagged
        /// as a user change.
        /// </summary>
        private void txtUserFactorForce_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dForceConversionFactor = Convert.ToDouble(txtUserFactorForce.Text, CultureInfo.InvariantCulture);
                bForceConversionFactorChange = true;
            }
            catch (Exception)
            {
                if (iHardwareType == 9)     // H3 force= 0,1N, pos= 0,001mm 
                {
                    txtUserFactorForce.Text = "0.1";
                }
                else if ((iHardwareType >= 14) && (iHardwareType < 17))     // note: NAV460; 14=normal; 15=torsion, 16=primary, 17=secundary; 9=G7 type of force
                {
                    txtUserFactorForce.Text = "0.0004382";
                }
                else
                {
                    // Hardware types with no specific default get a factor of 0.
                    txtUserFactorForce.Text = "0";
                }
                bForceConversionFactorChange = false;
            }
        }

        /// <summary>
        /// Works the same way as the force factor. A value that fails to parse is replaced by a
        /// hardware-specific default, which the nested TextChanged call stores in
        /// dPositionConversionFactor, and the flag ends false. readOperationTime parses this same
        /// text again, so the box always holds parseable text after this handler runs.
        /// </summary>
        private void txtUserFactorPosition_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dPositionConversionFactor = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture);
                bPositionConversionFactorChange = true;
            }
            catch (Exception)
            {
                if (iHardwareType == 9)     // H3 force= 0,1N, pos= 0,001mm 
                {
                    txtUserFactorPosition.Text = "0.001";
                }
                else if ((iHardwareType >= 14) && (iHardwareType < 17))     // NAV460
                {
                    txtUserFactorPosition.Text = "0.036";
                }
                else
                {
                    txtUserFactorPosition.Text = "0";
                }
                bPositionConversionFactorChange = false;
            }
        }

        private void txtUserFactorForce_Enter(object sender, EventArgs e)
        {
            disableAutoUpdate();
        }

        private void txtUserFactorPosition_Enter(object sender, EventArgs e)
        {
            disableAutoUpdate();
        }

        private void labInputPowerText_Click(object sender, EventArgs e)
        {
            disableTurbulenceComponents(false);
        }

        private void labDriveTemperatureText_Click(object sender, EventArgs e)
        {

        }

        #endregion
        #region FFB


        #endregion
        #region service

        private void btnStartFrictionTest_Click(object sender, EventArgs e)
        {
            // axistest reads this test type when btnStartAxisTest_Click runs at the end of this
            // handler.
            iTestType = 3; // used for Friction test in axistest method

            // The object value is cast to short, so only its low 16 bits are kept, sign-extended
            // into the int.
            int ffModeSettings = (short)canOpen.SdoUl(canNode.NodeId, 0x2101, 0x1, sdoTimeout);


            labGrainyTest.Visible = true;
            labFriction.Visible = true;
            labResult.Visible = true;

            // Clears bit 4 of the mode word. The result is then only stored in deviceSettings here
            // and is not written back over SDO by this handler.
            BitOperations.DeleteBit(ref ffModeSettings, 4);

            // Turbulence force is set to 0 in the numeric box before writeTurbulenceForce runs.
            numTurbulenceForce.Value = 0;
            deviceSettings.SetValue(EliteDeviceSettingProperty.FFModeSettings, ffModeSettings);
            writeTurbulenceForce();

            iTrim = 0;
            // Writes a trim of 0 as a 4-byte download to 0x2116 sub 0, then blocks the UI thread
            // for 200 ms.
            canOpen.SdoDl(canNode.NodeId, 0x2116, 0x0, 4, iTrim, sdoTimeout);
            System.Threading.Thread.Sleep(200);


            // The modal warning blocks until it is acknowledged, and only then does the axis test
            // start, with the same sender and arguments.
            MessageBox.Show("Do not run other axis! In case of a yoke or  \nCylic Switch of and center 2. axis \nDo not touch the Device", "Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            btnStartAxisTest_Click(sender, e);
        }

        /// <summary>
        /// Reads the operating-time counter (0x3000) and the step counter (0x2700 sub 2). It
        /// converts the steps into distance, rotations or moves according to iHardwareType and, for
        /// most types, the node ID, then drives prgSeviceTime. Only CanOpenException is caught, and
        /// its message is shown on the read button; other exceptions propagate to the caller.
        /// </summary>
        private void readOperationTime ()
        {
            int opTimeS = 0;
            ulong posSteps = 0;
            double posSum = 0;

            // The int from the SDO is reinterpreted as uint before widening to ulong, so raw
            // values at or above 2^31 stay positive instead of becoming negative.
            posSteps = (uint)canOpen.SdoUl(canNode.NodeId, 0x2700, 0x2, sdoTimeout); // number of steps with step conversion factor
            if (posSteps < 0) posSteps = 0;
            try
            {
                opTimeS = canOpen.SdoUl(canNode.NodeId, 0x3000, 0x0, sdoTimeout);

                // Operating seconds are split into days (86400 s), hours (3600 s), then minutes
                // and seconds using 60 as the divisor. Example: 90061 s gives "1d
                // 1h ..." with 61 s left for the last two fields.
                labOperationTime.Text = (opTimeS / 86400).ToString() + "d " + ((opTimeS % 86400) / 3600).ToString() + "h " + (((opTimeS % 86400) % 3600) / 60).ToString() + "m " + (((opTimeS % 86400) % 3600) % 60).ToString() + "s ";

                // An empty string clears any error icon left from a previous failed read.
                errorProvider.SetError(btnReadOperationTime, "");

                // In the paired cases, node IDs 2 and 4 are treated as linear axes and every other
                // node ID as rotational. The linear formula is factor × steps × 10. For example,
                // with factor 0.001 and 1,234,568 steps, posSum is 12345.68, shown as "12 km
                // 345.68 m".
                switch (iHardwareType)
                {
					case 2:
                        {
                            if ((canNode.NodeId == 0x2) || (canNode.NodeId == 0x4))
                            {
                                labServicePoint.Text = "Service Point: 200 km";
                                prgSeviceTime.Maximum = 200000;
                                labAxisType.Text = "Linear Axis";

								posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * (posSteps * 10);

                                labTotalMovement.Text = Math.Floor(posSum / 1000).ToString("0") + " km  " + (posSum % 1000).ToString("0.00") + " m";

                            }
                            else
                            {
                                labServicePoint.Text = "Service Point: 1000000 rotations";
                                prgSeviceTime.Maximum = 1000000;
                                labAxisType.Text = "Rotational Axis";

								// The steps × 10000 / 360 term is computed in ulong integer
								// arithmetic before the factor is applied, so it truncates. For
								// example, 36 steps give 1000, times 0.036 is "36.0 rotations",
								// while 1 step gives 27, not 27.78.
								posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * ((posSteps * 10000) / 360); // in 1/360°, Factor 10000 = 1/360°

                                labTotalMovement.Text = (posSum).ToString("0.0") + " rotations";
							}
                            break;
                        }
                    case 5:
                        {
                            if ((canNode.NodeId == 0x2) || (canNode.NodeId == 0x4))
                            {
                                prgSeviceTime.Maximum = 100000;
                                labAxisType.Text = "Linear Axis";

                                posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * (posSteps * 10);

                                labTotalMovement.Text = Math.Floor(posSum / 1000).ToString("0") + " km  " + (posSum % 1000).ToString("0.00") + " m";

                            }
                            else
                            {
                                labServicePoint.Text = "Service Point: 1000000 rotations";
                                prgSeviceTime.Maximum = 1000000;
                                labAxisType.Text = "Rotational Axis";

                                posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * ((posSteps * 10000) / 360); // in 1/360°, Factor 10000 = 1/360°

                                labTotalMovement.Text = (posSum).ToString("0.0") + " rotations";
                            }
                            break; 
                        }
                    case 9:
                        {
                            labServicePoint.Text = "Service Point: 1000 km";
                            prgSeviceTime.Maximum = 1000000;
                            labAxisType.Text = "Linear Axis";

                            posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * (posSteps * 10);

                            // Type 9 shows the total only as km with three decimals instead of the
                            // km/m split.
                            labTotalMovement.Text = (posSum / 1000).ToString("0.000") + " km  ";

                            break;
                        }
                    case 12:
                        {
                            if ((canNode.NodeId == 0x2) || (canNode.NodeId == 0x4))
                            {
                                prgSeviceTime.Maximum = 100000;
                                labAxisType.Text = "Linear Axis";

                                posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * (posSteps * 10);

                                labTotalMovement.Text = Math.Floor(posSum / 1000).ToString("0") + " km  " + (posSum % 1000).ToString("0.00") + " m";
                            }
                            else
                            {
                                labServicePoint.Text = "Service Point: 1000000 rotations";
                                prgSeviceTime.Maximum = 1000000;
                                labAxisType.Text = "Rotational Axis";

                                posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * ((posSteps * 10000) / 360); //in 1/360°

                                labTotalMovement.Text = (posSum).ToString("0.0") + " rotations";
                            }
                            break;
                        }
                    case 13:
                    case 33:
                        {
                            if ((canNode.NodeId == 0x2) || (canNode.NodeId == 0x4))
                            {
                                prgSeviceTime.Maximum = 100000;
                                labAxisType.Text = "Linear Axis";

                                // Types 13 and 33 use half the multiplier of the other linear
                                // cases: × 5 instead of × 10, and 5000 instead of 10000 for
                                // rotations.
                                posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * (posSteps * 5);

                                labTotalMovement.Text = Math.Floor(posSum / 1000).ToString("0") + " km  " + (posSum % 1000).ToString("0.00") + " m";
                            }
                            else
                            {
                                labServicePoint.Text = "Service Point: 1000000 rotations";
                                prgSeviceTime.Maximum = 1000000;
                                labAxisType.Text = "Rotational Axis";

                                posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * ((posSteps * 5000) / 360); // in 1/360°, Factor 5000 = 1/360°

                                labTotalMovement.Text = (posSum).ToString("0.0") + " rotations";
                            }
                            break;
                        }
                    case 17:
                        {
                            labServicePoint.Text = "Service Point: 1000 km";
                            prgSeviceTime.Maximum = 100000;
                            labAxisType.Text = "Linear Axis";

                            posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * (posSteps * 10);

                            labTotalMovement.Text = Math.Floor(posSum / 1000).ToString("0") + " km  " + (posSum % 1000).ToString("0.00") + " m";

                            break;
                        }
                    case 20:
                        {
                            labServicePoint.Text = "Service Point: 500000 rotations";
                            prgSeviceTime.Maximum = 500000;
                            labAxisType.Text = "Rotational Axis";

                            posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * ((posSteps * 10000) / 360); // in 1/360°, Factor 10000 = 1/360°

                            labTotalMovement.Text = (posSum).ToString("0.0") + " rotations";

                            break;
                        }
                    case 21:
                        {
                            if ((canNode.NodeId == 0x2) || (canNode.NodeId == 0x4))
                            {
                                labServicePoint.Text = "Service Point: 200 km";
                                prgSeviceTime.Maximum = 200000;
                                labAxisType.Text = "Linear Axis";

                                posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * (posSteps * 10);

                                labTotalMovement.Text = Math.Floor(posSum / 1000).ToString("0") + " km  " + (posSum % 1000).ToString("0.00") + " m";

                            }
                            else
                            {
                                labServicePoint.Text = "Service Point: 1000000 rotations";
                                prgSeviceTime.Maximum = 1000000;
                                labAxisType.Text = "Rotational Axis";

                                posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * ((posSteps * 10000) / 360); // in 1/360°, Factor 10000 = 1/360°

                                labTotalMovement.Text = (posSum).ToString("0.0") + " rotations";
                            }
                            break; 
                        }
                    case 22:
                        {
                            if ((canNode.NodeId == 0x2) || (canNode.NodeId == 0x4))
                            {
                                prgSeviceTime.Maximum = 100000;
                                labAxisType.Text = "Linear Axis";

                                posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * (posSteps * 10);

                                labTotalMovement.Text = Math.Floor(posSum / 1000).ToString("0") + " km  " + (posSum % 1000).ToString("0.00") + " m";

                            }
                            else
                            {
                                labServicePoint.Text = "Service Point: 1000000 rotations";
                                prgSeviceTime.Maximum = 1000000;
                                labAxisType.Text = "Rotational Axis";

                                posSum = Convert.ToDouble(txtUserFactorPosition.Text, CultureInfo.InvariantCulture) * ((posSteps * 10000) / 360); // in 1/360°, Factor 10000 = 1/360°

                                labTotalMovement.Text = (posSum).ToString("0.0") + " rotations";
                            }
                            break;
                        }
                    case 24:
                    case 28:
                        {
                            // For these types, posSum holds the move count itself: steps divided
                            // by 0.45 for type 24 and by 0.58 for type 28, in floating point. For
                            // example, 90 steps on type 24 give 200.0 moves.
                            labServicePoint.Text = "Service Point: 1000000";
                            prgSeviceTime.Maximum = 1000000;
                            labAxisType.Text = "Full Range Movments";

                            posSum = posSteps;                            
                            if (iHardwareType == 24)
                            {
                                posSum = (double)posSteps / 0.45; 
                            }
                            else
                            {
                                posSum = (double)posSteps / 0.58;
                            }
                            labTotalMovement.Text = (posSum).ToString("0.0") + "Total Moves";

                            break;
                        }
                    case 4:
                    case 6:
                    case 25:
                    case 27:
                        {
                            labServicePoint.Text = "Service Point: 2000000";
                            prgSeviceTime.Maximum = 2000000;
                            labAxisType.Text = "Full Range Movments";

                            // Integer division on ulong truncates before the value is stored in
                            // the double. For example, 13 steps give 130 / 26 = 5, and 12 steps
                            // give 120 / 26 = 4.
                            posSum = (posSteps * 10) / 26;

                            labTotalMovement.Text = (posSum).ToString() + " Total Moves";

                            break;
                        }
                    case 31:
                        {
                            labServicePoint.Text = "Service Point: 10000000 rotations";
                            prgSeviceTime.Maximum = 10000000;
                            labAxisType.Text = "Rotational Axis";

                            // Type 31 shows the raw counter as rotations without the position
                            // factor.
                            labTotalMovement.Text = posSteps.ToString() + " rotations";
							break;
                        }
                    case 44:
                        {
                            labServicePoint.Text = "Service Point: 10000000 rotations";
                            prgSeviceTime.Maximum = 10000000;
                            labAxisType.Text = "Rotational Axis";

                            // Type 44 divides the counter by 15 in integer arithmetic, so 29 steps
                            // show 1 rotation.
                            labTotalMovement.Text = (posSteps / 15).ToString() + " rotations";
                            break;
                        }
                    default:
                        // Unknown hardware types hide the total-movement group; posSum stays 0,
                        // and the bar below gets 0.
                        grbTotalMovments.Visible = false;
                        break;
                }
                // The bar value is clamped to Maximum, because setting Value above Maximum throws
                // in WinForms. posSum is truncated toward zero by the int cast.
                if (posSum < prgSeviceTime.Maximum)
                {
                    prgSeviceTime.Value = (int)posSum;
                }
                else
                {
                    prgSeviceTime.Value = prgSeviceTime.Maximum;
                }

            }
            catch (CanOpenException ex)
            {
                errorProvider.SetError(btnReadOperationTime, ex.Message);
            }
        }

        private void btnReadOperationTime_Click(object sender, EventArgs e)
        {
            readOperationTime();
        }

        #endregion
        #region Reference positions

        /// <summary>
        /// While automatic testing is checked, the manual axis and switch test buttons are
        /// disabled, and unchecking enables them again.
        /// </summary>
        private void chkEnableAutoTest_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableAutoTest.Checked)
            {
                btnStartAxisTest.Enabled = false;
                btnSwitchTest.Enabled = false;
            }
            else
            {
                btnStartAxisTest.Enabled = true;
                btnSwitchTest.Enabled = true;
            }
        }

        private void grpConfigFile_Enter(object sender, EventArgs e)
        {

        }
        #endregion
        #region Manual settings

        #endregion
        #region Joystick calibration


        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region state dialog

        private void labPosForce_Click(object sender, EventArgs e)
        {

        }

        private void labForceProfile_Click(object sender, EventArgs e)
        {

        }
        #endregion

		/// <summary>
		/// Clears the lock bits in the 0x3003 bitmask by ANDing it with iMask, writes the result
		/// into two EEPROM words and resets the node so the new mask takes effect. The product code
		/// is read fresh from 0x1018 sub 2 (the CANopen identity product code) with a fixed timeout
		/// of 20 rather than sdoTimeout.
		/// </summary>
		private void btnUnlock_Click(object sender, EventArgs e)
        {
            int newBitMask = 0;
            int iMask = 133383835;
			uint proCode = 0;
            proCode = (uint)canOpen.SdoUl(canNode.NodeId, 0x1018, 0x2, 20);

            int oldBitMask = canOpen.SdoUl(canNode.NodeId, 0x3003, 0x0, sdoTimeout);
            // ANDing can only clear bits, so running unlock twice gives the same mask.
            newBitMask = oldBitMask & iMask; // unlock bit => 0

			// Each product family stores the mask at its own pair of EEPROM addresses. The first
			// word gets the low 16 bits, and the second gets the mask shifted right by
			// DIGITAL_INPUT_1_BIT. Each write pair is enclosed between DisablePwProtection and
			// EnablePwProtection.
			switch (proCode)
            {
            case 3495:
            case 4010:
                {
                    deviceOperations.DisablePwProtection();
                    eepromOperations.WriteEEPROMData(988, newBitMask & 0xFFFF);
                    eepromOperations.WriteEEPROMData(989, newBitMask >> DIGITAL_INPUT_1_BIT);
                    deviceOperations.EnablePwProtection();
                    break;
                }
            case 3242:
            case 3243:
            case 3244:
            case 3245:
                {
                    deviceOperations.DisablePwProtection();
                    eepromOperations.WriteEEPROMData(20, newBitMask & 0xFFFF);
                    // For products 3242 to 3245, the second write uses DIGITAL_INPUT_6_BIT as its
                    // EEPROM address.
                    eepromOperations.WriteEEPROMData(DIGITAL_INPUT_6_BIT, newBitMask >> DIGITAL_INPUT_1_BIT);
                    deviceOperations.EnablePwProtection();
                    break;
                }
            default:
                {
                    deviceOperations.DisablePwProtection();
                    eepromOperations.WriteEEPROMData(180, newBitMask & 0xFFFF);
					eepromOperations.WriteEEPROMData(181, newBitMask >> DIGITAL_INPUT_1_BIT);
					deviceOperations.EnablePwProtection();
					break;
				}
			}

            // An NMT Reset Node restarts the node's application, so it restarts with the EEPROM
            // contents just written; the panel's cached values are not refreshed here.
            canOpen.SendNmt(canNode.NodeId, NmtCommands.ResetNode);
        }

        private void btnPasswordS_Click(object sender, EventArgs e)
        {

        }

        private void pibIn1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirrors btnUnlock_Click but ORs iMask into the 0x3003 bitmask, which only sets bits,
        /// using the same product-specific EEPROM addresses and the same reset at the end.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            int newBitMask = 0;
            int iMask = 833600; // Password lock setting
			uint proCode = 0;
            proCode = (uint) canOpen.SdoUl(canNode.NodeId, 0x1018, 0x2, 20);

            int oldBitMask = canOpen.SdoUl(canNode.NodeId, 0x3003, 0x0, sdoTimeout);
            newBitMask = oldBitMask | iMask;

			switch (proCode)
			{
			case 3495:
			case 4010:
                {
                    deviceOperations.DisablePwProtection();
                    eepromOperations.WriteEEPROMData(988, newBitMask & 0xFFFF);
                    eepromOperations.WriteEEPROMData(989, newBitMask >> DIGITAL_INPUT_1_BIT);
                    deviceOperations.EnablePwProtection();
                    break;
                }
			case 3242:
            case 3243:
            case 3244:
            case 3245:
                {
					deviceOperations.DisablePwProtection();
					eepromOperations.WriteEEPROMData(20, newBitMask & 0xFFFF);
                    eepromOperations.WriteEEPROMData(DIGITAL_INPUT_6_BIT, newBitMask >> DIGITAL_INPUT_1_BIT);
                    deviceOperations.EnablePwProtection();
                    break;
                }
            default:
                {
                    deviceOperations.DisablePwProtection();
                    eepromOperations.WriteEEPROMData(180, newBitMask & 0xFFFF);
                    eepromOperations.WriteEEPROMData(181, newBitMask >> DIGITAL_INPUT_1_BIT);
                    deviceOperations.EnablePwProtection();
                    break;
                }
            }
			
            canOpen.SendNmt(canNode.NodeId, NmtCommands.ResetNode);

		}

        /// <summary>
        /// Clicking the title label is what enables the lock and unlock buttons in this file.
        /// </summary>
        private void labTitle_Click(object sender, EventArgs e)
        {
            btnUnlock.Enabled = true;
            btnLock.Enabled = true;
        }

        /// <summary>
        /// Initializes the panel once the control loads. It reads identity and firmware objects,
        /// creates the shared connection, settings, operations and adjustment objects, and then
        /// calls the update routines that depend on them. pluginInit stays true for most of this
        /// method and is cleared near the end. Most SDO reads are not wrapped in a try, so a
        /// failing read stops the rest of the load sequence.
        /// </summary>
        private void MainPanel_Load(object sender, EventArgs e)
        {
            dllPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            #region help file
            htmlHelpFilePath = Path.Combine(dllPath, HTML_HELP_FILE_LOCATION);
            #endregion help file

            #region first time reading an ColoumbCAN object
            try
            {
                // A failure of this first read is swallowed, so i32SoftwareVersion keeps its
                // previous value; the version is read again later in this method.
                i32SoftwareVersion = canOpen.SdoUl(canNode.NodeId, 0x3018, 0x0, sdoTimeout); // first time reading an ColoumbCAN object --> a little bit longer
            }
            catch (Exception)
            {
            }
            #endregion first commuincation init.
            iGER1197SettingsVar = canOpen.SdoUl(canNode.NodeId, 0x2107, 0x0, sdoTimeout);
            // A setting of 0x02 or 10 is handled as 0.
            if (iGER1197SettingsVar == 0x02 || iGER1197SettingsVar == 10)
            {
                iGER1197SettingsVar = 0;
            }
            pluginInit = true;

            contAdjNotDefault = new ContAdjustmentNotDefault();
            contAdjNotDefault.Dock = DockStyle.Fill;
            contAdjNotDefault.SetAdjustmentDefault += new ContAdjustmentNotDefault.SetAdjustmentDefaultDelegate(contAdjNotDefault_SetAdjustmentDefault);

            #region logging & changelog register
            // The logger must exist before the connection, because it is passed into the
            // CANopenConnection constructor.
            logger = new Logger();
            #endregion

            #region connection, deviceSettings and deviceOperations init
            connection = new CANopenConnection(canOpen, canNode, sdoTimeout, logger);

            // UpdateAllValues fills the settings cache that CheckBitInput and other readers use
            // through GetValue.
            deviceSettings = new EliteDeviceSettings(connection);
            deviceSettings.UpdateAllValues();
            deviceOperations = new EliteDeviceOperations(connection);
            eepromOperations = new EliteEEPROMOperations(connection);

            adjustDmsOffset = new DMSOffsetAdjustment(deviceSettings, deviceOperations, eepromOperations);
            adjustForceScale = new ForceScaleAdjustment(deviceSettings, deviceOperations, eepromOperations);
            // The soft-limit adjustment receives numDecreaseDetectedPosition's value as an int at
            // load time, so later changes to that box are not passed to it here.
            adjustSoftLimit = new SoftwareLimitAdjustment(deviceSettings, deviceOperations, eepromOperations, (int)numDecreaseDetectedPosition.Value);

            logWindow = new LogWindow("Control Loading Setup: Log of node " + connection.GetDeviceNodeID().ToString());
            #endregion

            #region Events
            // Handlers are attached only after the objects are created.
            logger.Log += connection_Log;
            deviceOperations.InitializationFinished += deviceOperations_InitializationFinished;
            #endregion
            initComponentsState = InitializationCommand.NOTHING;

            #region safe setting variables
            // Stores the designer maximum of the sensor-error box before anything can change it.
            defaultFFSensorErrorMax = (int)numFFSensorError.Maximum;
            #endregion safe setting variables

            #region user variables
            timAutoUpdate.Interval = AUTOUPDATE_INTERVAL;
            suppressAutoUpdate = false;
            autoUpdate = false;
            autoUpdateWasEnabled = false;
            toolStripBtnAutoUpdate.Checked = false;
            #endregion user variables

            #region assembly informtation to form
            labPluginVersion.Text = "Version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            #endregion
            // Setup order matters: the force-profile diagram and the gauges are initialized, and
            // deviceSettings must already exist for initForceSensorGauge.
            initForceProfileDiagram();

            #region Init gauges
            forceSensorGaugeView = ForceSensorGaugeView.ForceSensor;
            initGauges();
            #endregion

            HardwareVersion();
            updateDeviceState();
            updateGeneralSettings();
            updateDigitalInputs(true);
            disableTurbulenceComponents(true);

            // The product code is cached in eepromOperations here. updateCoolie and the branches
            // below compare against it, so it must be set before them.
            eepromOperations.ui32ProductCode = (uint)connection.ReadInt(0x1018, 0x2, connection.SDOTimeout);

            try
            {
                // The version is reread as a 16-bit value and kept in i32SoftwareVersion, which
                // later feature checks compare against.
                i32SoftwareVersion = (short)canOpen.SdoUl(canNode.NodeId, 0x3018, 0, sdoTimeout);

                if (eepromOperations.ui32ProductCode == 3242)
                {
                    // On product 3242 with firmware above 0x17E, bit 29 of 0x3AF0 sub 5 decides
                    // whether a 2-byte code is written to 0x3AF0 sub 7.
                    if (i32SoftwareVersion > 0x17E)
                    {
                        int securityFlags = canOpen.SdoUl(canNode.NodeId, 0x3AF0, 0x5, sdoTimeout);
                        if (((securityFlags >> 29) & 0x01) == 1) // if slace write is enabled
                        {
                            canOpen.SdoDl(canNode.NodeId, 0x3AF0, 0x7, 2, 0x4517, sdoTimeout); // send expert unlock code
                        }
                    }
                }

                // 0x608F sub 1 is the CiA 402 encoder increments value. Any failure in this try
                // block is ignored, and the field keeps its previous value.
                iEncoderIncrements = canOpen.SdoUl(canNode.NodeId, 0x608F, 0x1, sdoTimeout);
            }
            catch (Exception) { }

            labFirmware.Text = "Firmware: " + i32SoftwareVersion.ToString();
            updateForceProfile(true);

            #region get sw-version & copy of EEPROM //

            // From firmware above 0x1F8, the listed hardware types reuse the extended-stroke check
            // box as "Swap axis", checked when 0x300B is nonzero.
            if (i32SoftwareVersion > 0x1F8) 
            {
                if (iHardwareType == 13 || iHardwareType == 20 || iHardwareType == 24 || iHardwareType == 28 || iHardwareType == 27 || iHardwareType == 33 || iHardwareType == 36 || iHardwareType == 25)
                {
                    chkExtendedStroke.Visible = true;
                    chkExtendedStroke.Text = "Swap axis";

                    if (canOpen.SdoUl(canNode.NodeId, 0x300B, 0x0, sdoTimeout) == 0)
                    {
                        chkExtendedStroke.Checked = false;
                    }
                    else
                    {
                        chkExtendedStroke.Checked = true;
                    }
                }
            }
            #endregion
            // The standard device name (0x1008) and software version (0x100A) strings are read
            // only for other products. For the three listed products, the instance value from
            // 0x3021 is stored instead and the load-defaults group is shown.
            if ((eepromOperations.ui32ProductCode != 3495) && (eepromOperations.ui32ProductCode != 4010) && (eepromOperations.ui32ProductCode != 3242))
            {
                deviceName = connection.ReadVisibleString(0x1008, 0x0, connection.SDOTimeout);
                softVers = connection.ReadVisibleString(0x100A, 0x0, connection.SDOTimeout);
            }
            else
            {
                eepromOperations.ui32Instance = (uint)connection.ReadInt(0x3021, 0x0, connection.SDOTimeout);
                grbLoadDefaults.Visible = true;
            }
            // 0x1018 sub 4 is the CANopen identity serial number.
            serialNr = (uint)connection.ReadInt(0x1018, 0x4, connection.SDOTimeout);
            adjRefValues = new AdjustmentValues.ReferenceValues();

            #region Set default tags for AdjustmentValues.Devices
            // The radio-button tags hold the device kind so the selected button can be mapped back
            // to an AdjustmentValues.Device.
            rbStick.Tag = AdjustmentValues.Device.Stick;
            rbCollective.Tag = AdjustmentValues.Device.Collective;
            rbAileron.Tag = AdjustmentValues.Device.Aileron;
            rbElevator.Tag = AdjustmentValues.Device.Elevator;
            rbPedal.Tag = AdjustmentValues.Device.Pedal;
            #endregion

            #region cls only visible for pedals
            // The CLS axis-test tab is always removed at this point in the load sequence.
            tabForceFeedbackControl.TabPages.Remove(tabClsAxisTest);
            #endregion

            // The service tab exists only for firmware 0x132 (306) and later. Otherwise it is
            // removed and readOperationTime is not called during load.
            if (i32SoftwareVersion < 0x132)
                tabForceFeedbackControl.TabPages.Remove(tabclsService);
            else
            {
                PositionConverter(0, 0);
                readOperationTime();

                // On hardware type 30, a customized device type from 1 to 3 hides the pilot and
                // copilot buttons.
                if (iHardwareType == 30)
                {
                    iCustomizedDeviceType = (short)canOpen.SdoUl(canNode.NodeId, 0x3036, 0x0, sdoTimeout);

                    if (iCustomizedDeviceType > 0 && iCustomizedDeviceType<4)
                    {
                        btnSetPilot.Visible = false;
                        btnSetCopilot.Visible = false;
                    }
                }
            }

            checkAdjustmentTabVisibility(true);

            softLimitAdjTestRunning = false;
            // Clearing pluginInit marks the end of initialization for the handlers that check it.
            pluginInit = false;

            updateSoftwarePositionLimit(true);

            // The first call probes for the display extension and the second reads its state; see
            // updateCoolie.
            updateCoolie();
            updateCoolie();

        }


        /// <summary>
        /// Configures all three gauges before updateGauges, so the first values are drawn on the
        /// new scales.
        /// </summary>
        private void initGauges()
        {
            initMotorPositionGauge();
            initMotorVelocityGauge(); 
            initForceSensorGauge();

            updateGauges();
        }

        /// <summary>
        /// Sets the force gauge scale and its coloured areas for the current forceSensorGaugeView.
        /// If the view is neither ADCChannel5 nor ForceSensor, the gauge is left unchanged.
        /// </summary>
        private void initForceSensorGauge()
        {
            if (forceSensorGaugeView == ForceSensorGaugeView.ADCChannel5)
            {
                // decimalFactor is 10 to the power of the current ScaleFactor and is used only for
                // the end of the red area.
                float decimalFactor = (float)Math.Pow(10, gaugeForceSensor.ScaleFactor);

                gaugeForceSensor.MinValue = 0;
                gaugeForceSensor.MaxValue = 4095;
                #region Mark scale-ranges in force sensor gauge
                gaugeForceSensor.SpecialScaleAreas.Clear();
                GaugeControl.SpecialScaleArea specialScaleAreaOK = new GaugeControl.SpecialScaleArea();
                specialScaleAreaOK.StartValue = gaugeForceSensor.MinValue;
                specialScaleAreaOK.EndValue = gaugeForceSensor.MaxValue;
                specialScaleAreaOK.Color = Color.LawnGreen;
                gaugeForceSensor.SpecialScaleAreas.Add(specialScaleAreaOK);

                GaugeControl.SpecialScaleArea specialScaleAreaBad = new GaugeControl.SpecialScaleArea();
                // The red area runs from just above 4095 up to MaxValue rounded to a multiple of
                // decimalFactor. With ScaleFactor 2 this is round(40.95) × 100 = 4100, so the area
                // covers 4096 to 4100.
                specialScaleAreaBad.StartValue = gaugeForceSensor.MaxValue + 1;
                specialScaleAreaBad.EndValue = (float)Math.Round((double)(gaugeForceSensor.MaxValue / decimalFactor)) * decimalFactor;
                specialScaleAreaBad.Color = Color.Red;
                gaugeForceSensor.SpecialScaleAreas.Add(specialScaleAreaBad);
                #endregion
                labForce.Text = "ADC Channel 5 (0x2030.6)";
            }
            else
            {
                if (forceSensorGaugeView == ForceSensorGaugeView.ForceSensor)
                {
                    // The sensor-error limit is refreshed over SDO first, so the scale follows the
                    // device's current value rather than an older cached one.
                    deviceSettings.UpdateValues(EliteDeviceSettingProperty.FFSensorError);

                    var ffSensorError = (ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.FFSensorError);

                    // calc. maximum for aileversicherung via soft-therm.:
                    ushort forceMax = (ushort)(ffSensorError + ((10 * ffSensorError) / 100));

                    // forceMax is the sensor error limit plus 10 percent of
                    // it. This step is ScaleFactor and ScaleAccuracy combined as powers of ten.
                    int decimalFactor = (int)Math.Pow(10, gaugeForceSensor.ScaleFactor) * (int)Math.Pow(10, gaugeForceSensor.ScaleAccuracy);
                    // The ceiling division uses the ScaleFactor as it stands before it is set to 2
                    // below, and the result is then multiplied by a fixed 100. For example, with a
                    // limit of 1234, forceMax is 1234 + 123 = 1357, and with decimalFactor 100 it
                    // becomes ceil(13.57) = 14, then 1400.
                    forceMax = (ushort)Math.Ceiling((double)forceMax / decimalFactor);
                    forceMax *= 100;
                    
                    // The gauge is symmetric around zero, running from -forceMax to +forceMax.
                    gaugeForceSensor.MinValue = (int)forceMax * -1;
                    gaugeForceSensor.MaxValue = (int) forceMax;
                    gaugeForceSensor.ScaleFactor = 2; // typ5: fsr*2/100 // force beim turrbulenzen oscillation steigt nicht über das fsr
                    #region Mark scale-ranges in force sensor gauge
                    gaugeForceSensor.SpecialScaleAreas.Clear();
                    GaugeControl.SpecialScaleArea specialScaleAreaOK = new GaugeControl.SpecialScaleArea();
                    // The green area covers ±ffSensorError, and the two red areas cover the rest
                    // out to ±forceMax. With a limit of 1000 and forceMax 1100, green is -1000 to
                    // 1000, red is -1100 to -1000 and 1000 to 1100.
                    specialScaleAreaOK.StartValue = (int)ffSensorError * -1;
                    specialScaleAreaOK.EndValue = ffSensorError;
                    specialScaleAreaOK.Color = Color.LawnGreen;
                    gaugeForceSensor.SpecialScaleAreas.Add(specialScaleAreaOK);

                    GaugeControl.SpecialScaleArea specialScaleAreaBad1 = new GaugeControl.SpecialScaleArea();
                    specialScaleAreaBad1.StartValue = forceMax * -1;
                    specialScaleAreaBad1.EndValue = (int)ffSensorError * -1;
                    specialScaleAreaBad1.Color = Color.Red;
                    gaugeForceSensor.SpecialScaleAreas.Add(specialScaleAreaBad1);

                    GaugeControl.SpecialScaleArea specialScaleAreaBad2 = new GaugeControl.SpecialScaleArea();
                    specialScaleAreaBad2.StartValue = ffSensorError;
                    specialScaleAreaBad2.EndValue = forceMax;
                    specialScaleAreaBad2.Color = Color.Red;
                    gaugeForceSensor.SpecialScaleAreas.Add(specialScaleAreaBad2);
                    #endregion
                    labForce.Text = "Force Sensor (0x2105)";
                }
            }
        }
    }
}
