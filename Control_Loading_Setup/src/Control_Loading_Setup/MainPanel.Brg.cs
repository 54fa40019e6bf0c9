/*
 * Refreshes the force-profile page and the digital-input indicators from the device.
 * updateForceProfile is the entry point: it rebuilds the diagram, then fills the scale factor,
 * force offset and target torque fields, then sets which extended-profile fields are enabled. The
 * diagram is built in a fixed order: an optional bulk refresh of device settings, every profile
 * point, the centre point, the trim shift, the force marker and the overlap correction. Later
 * steps adjust the points that earlier steps set. Whether the extended layout (parts 11 to 20) is
 * drawn depends on numPosForce1 and numPosForce2, which the diagram step reloads from the device
 * at its end.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using VelbeFen.LineDiagram.Data;
using Control_Loading_Setup;

namespace Control_Loading_Setup
{
	public partial class MainPanel
	{ 
        /// <summary>
        /// Sets one green or red LED picture box per digital input. When updateLocal is true, the
        /// cached DigitalInput setting is read from the device first; otherwise the last cached
        /// value is used.
        /// </summary>
        private void updateDigitalInputs(bool updateLocal)
        {
            Image img;
            if (updateLocal == true)
            {
                // Only this refresh talks to the device in the bitfield path. With updateLocal
                // false, the LEDs show whatever deviceSettings already holds.
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.DigitalInput);
            }
            Int32 digitalInput;
            
            // Hardware type 0x22 has a different input source. For it only pibIn1 is driven, by a
            // direct SDO read. For every other type, eleven bits of the DigitalInput setting drive
            // pibIn1 to pibIn11.
            if(iHardwareType != 0x22)
            {
                // Each DIGITAL_INPUT_n_BIT is tested separately, so a set bit turns the matching
                // pibIn n green and a clear bit turns it red. Bits not named here do not affect
                // the display.
                digitalInput = deviceSettings.GetValue(EliteDeviceSettingProperty.DigitalInput);

                if (BitOperations.CheckBit(digitalInput, DIGITAL_INPUT_1_BIT))
                    img = ResourcesData.led_circle_green;
                else
                    img = ResourcesData.led_circle_red;
                Image img2;
                if (BitOperations.CheckBit(digitalInput, DIGITAL_INPUT_2_BIT))
                    img2 = ResourcesData.led_circle_green;
                else
                    img2 = ResourcesData.led_circle_red;
                Image img3;
                if (BitOperations.CheckBit(digitalInput, DIGITAL_INPUT_3_BIT))
                    img3 = ResourcesData.led_circle_green;
                else
                    img3 = ResourcesData.led_circle_red;
                Image img4;
                if (BitOperations.CheckBit(digitalInput, DIGITAL_INPUT_4_BIT))
                    img4 = ResourcesData.led_circle_green;
                else
                    img4 = ResourcesData.led_circle_red;
                Image img5;
                if (BitOperations.CheckBit(digitalInput, DIGITAL_INPUT_5_BIT))
                    img5 = ResourcesData.led_circle_green;
                else
                    img5 = ResourcesData.led_circle_red;
                Image img6;
                if (BitOperations.CheckBit(digitalInput, DIGITAL_INPUT_6_BIT))
                    img6 = ResourcesData.led_circle_green;
                else
                    img6 = ResourcesData.led_circle_red;
                Image img7;
                if (BitOperations.CheckBit(digitalInput, DIGITAL_INPUT_7_BIT))
                    img7 = ResourcesData.led_circle_green;
                else
                    img7 = ResourcesData.led_circle_red;
                Image img8;
                if (BitOperations.CheckBit(digitalInput, DIGITAL_INPUT_8_BIT))
                    img8 = ResourcesData.led_circle_green;
                else
                    img8 = ResourcesData.led_circle_red;
                Image img9;
                if (BitOperations.CheckBit(digitalInput, DIGITAL_INPUT_9_BIT))
                    img9 = ResourcesData.led_circle_green;
                else
                    img9 = ResourcesData.led_circle_red;
                Image img10;
                if (BitOperations.CheckBit(digitalInput, DIGITAL_INPUT_10_BIT))
                    img10 = ResourcesData.led_circle_green;
                else
                    img10 = ResourcesData.led_circle_red;
                Image img11;
                if (BitOperations.CheckBit(digitalInput, DIGITAL_INPUT_11_BIT))
                    img11 = ResourcesData.led_circle_green;
                else
                    img11 = ResourcesData.led_circle_red;

                // Set Image to corresponding control
                updatePictureBoxImageThreadsafe(pibIn1, img);
                updatePictureBoxImageThreadsafe(pibIn2, img2);
                updatePictureBoxImageThreadsafe(pibIn3, img3);
                updatePictureBoxImageThreadsafe(pibIn4, img4);
                updatePictureBoxImageThreadsafe(pibIn5, img5);
                updatePictureBoxImageThreadsafe(pibIn6, img6);
                updatePictureBoxImageThreadsafe(pibIn7, img7);
                updatePictureBoxImageThreadsafe(pibIn8, img8);
                updatePictureBoxImageThreadsafe(pibIn9, img9);
                updatePictureBoxImageThreadsafe(pibIn10, img10);
                updatePictureBoxImageThreadsafe(pibIn11, img11);                
            }
            else
            {
                // Read current input state
                digitalInput = canOpen.SdoUl(canNode.NodeId, 0x2088, 0x00, sdoTimeout);

                // Only a read value of exactly 1 counts as active. Zero, 2 or any other value
                // shows the red LED.
                if (digitalInput == 1)
                    img = ResourcesData.led_circle_green;
                else
                    img = ResourcesData.led_circle_red;

                // Set Image to corresponding control
                updatePictureBoxImageThreadsafe(pibIn1, img);
            }
        }

        /// <summary>
        /// Enables or disables the force and position fields that only matter for the extended
        /// profile, and sets the status LED and label to match. It reads the current numPosForce1
        /// and numPosForce2 values, so it must run after they have been loaded.
        /// </summary>
        private void ExtendedForceProfileSettings()
        {
            // Same trigger rule as in updateForceProfileDiagram, updateForceProfilePart and
            // correctPositionWindowOverlap. On firmware above 565, a non-zero first or second
            // position turns the extended profile on; on older firmware, only the first position
            // counts. Example: version 600 with numPosForce1 = 0 and numPosForce2 = 150 gives 1.
            int ui8ExtendedForceProfile = 0;
            if (i32SoftwareVersion > 565)
            {
                if (numPosForce1.Value > 0 || numPosForce2.Value > 0)
                {
                    ui8ExtendedForceProfile = 1;
                }
            }
            else
            {
                if (numPosForce1.Value > 0)
                {
                    ui8ExtendedForceProfile = 1;
                }
            }

            // In the enabled case, fields 3 to 18 of both kinds (positions 3 to 18, forces 10 to
            // 18) are switched on. numPosForce1 and numPosForce2 are not touched here.
            if (ui8ExtendedForceProfile == 1)
            {
                numPosForce3.Enabled = true;
                numPosForce4.Enabled = true;
                numPosForce5.Enabled = true;
                numPosForce6.Enabled = true;
                numPosForce7.Enabled = true;
                numPosForce8.Enabled = true;
                numPosForce9.Enabled = true;
                numForceProfile10.Enabled = true;
                numForceProfile11.Enabled = true;
                numForceProfile12.Enabled = true;
                numForceProfile13.Enabled = true;
                numForceProfile14.Enabled = true;
                numForceProfile15.Enabled = true;
                numForceProfile16.Enabled = true;
                numForceProfile17.Enabled = true;
                numForceProfile18.Enabled = true;
                numPosForce10.Enabled = true;
                numPosForce11.Enabled = true;
                numPosForce12.Enabled = true;
                numPosForce13.Enabled = true;
                numPosForce14.Enabled = true;
                numPosForce15.Enabled = true;
                numPosForce16.Enabled = true;
                numPosForce17.Enabled = true;
                numPosForce18.Enabled = true;
                updatePictureBoxImageThreadsafe(pibExtForceProfile, ResourcesData.led_circle_green);
                labExtendedForceProfile.Text = "Extended Force Profile Enabled (Disable set 0x20A1.1 = 0)";
            }
            else
            {
                // numPosForce2 is left enabled even when the extended profile is off. On firmware
                // above 565, a non-zero value there is one of the two triggers checked above.
                numPosForce2.Enabled = true;
                numPosForce3.Enabled = false;
                numPosForce4.Enabled = false;
                numPosForce5.Enabled = false;
                numPosForce6.Enabled = false;
                numPosForce7.Enabled = false;
                numPosForce8.Enabled = false;
                numPosForce9.Enabled = false;
                numForceProfile10.Enabled = false;
                numForceProfile11.Enabled = false;
                numForceProfile12.Enabled = false;
                numForceProfile13.Enabled = false;
                numForceProfile14.Enabled = false;
                numForceProfile15.Enabled = false;
                numForceProfile16.Enabled = false;
                numForceProfile17.Enabled = false;
                numForceProfile18.Enabled = false;
                numPosForce10.Enabled = false;
                numPosForce11.Enabled = false;
                numPosForce12.Enabled = false;
                numPosForce13.Enabled = false;
                numPosForce14.Enabled = false;
                numPosForce15.Enabled = false;
                numPosForce16.Enabled = false;
                numPosForce17.Enabled = false;
                numPosForce18.Enabled = false;
                updatePictureBoxImageThreadsafe(pibExtForceProfile, ResourcesData.led_circle_red);
                labExtendedForceProfile.Text = "Extended Force Profile Disabled (Enable set 0x20A1.1 > 0)";
            }
        }

        /// <summary>
        /// Runs the whole force-profile refresh in a required order. updateForceProfileDiagram must
        /// come before ExtendedForceProfileSettings, because the diagram step reloads numPosForce1
        /// to 18 from the device and the enable logic reads those values. updateLocal is passed on
        /// to each step, so either every step refreshes from the device or every step uses cached
        /// settings.
        /// </summary>
        private void updateForceProfile(bool updateLocal)
        {
            Stopwatch psw = new Stopwatch();
            psw.Start();
            updateForceProfileDiagram(updateLocal);
            updateScaleFactor(updateLocal);
            updateForceOffset(updateLocal);
            updateTargetTorque(updateLocal);
            ExtendedForceProfileSettings();
            psw.Stop();
            // Elapsed time in whole milliseconds goes to the console only. Nothing else reads the
            // stopwatch.
            Console.WriteLine("Time to update forceprofile (local = " + updateLocal + ") : " + psw.ElapsedMilliseconds);
        }

        /// <summary>
        /// Rebuilds both diagram channels from device settings and UI values. Parts 1 to 10 are
        /// always written; parts 11 to 20 are written only in the extended layout. After that come
        /// the centre point, trim, force marker and overlap correction. Finally, on supported
        /// firmware and products, the position and extended force fields are read directly over
        /// SDO.
        /// </summary>
        private void updateForceProfileDiagram(bool updateLocal)
        {
            // The layout choice uses the numPosForce1 and numPosForce2 values currently in the
            // controls. The SDO reads at the end of this method refresh those controls, so a
            // change made on the device changes the layout on the following call.
            int count = 0;
            if (i32SoftwareVersion > 565)
            {
                if (numPosForce1.Value > 0 || numPosForce2.Value > 0)
                {
                    count = 1;
                }
            }
            else
            {
                if (numPosForce1.Value > 0)
                {
                    count = 1;
                }
            }

            if (updateLocal == true)
            {
                // Profile mode, mode settings, soft limits, position window, scale factor, target
                // torque, trim position and profile points 1 to 18 are refreshed once here. The
                // part, centre and trim updates below pass false and use these cached values
                // without reading again.
                deviceSettings.UpdateValues(EliteDeviceSettingProperty.ProfileMode
                    | EliteDeviceSettingProperty.FFModeSettings
                    | EliteDeviceSettingProperty.FFSoftPosLimit
                    | EliteDeviceSettingProperty.NegSoftLimit
                    | EliteDeviceSettingProperty.PositionWindow
                    | EliteDeviceSettingProperty.ScaleFactor
                    | EliteDeviceSettingProperty.TargetTorque
                    | EliteDeviceSettingProperty.TrimPosition
                    | EliteDeviceSettingProperty.ForceProfile1
                    | EliteDeviceSettingProperty.ForceProfile2
                    | EliteDeviceSettingProperty.ForceProfile3
                    | EliteDeviceSettingProperty.ForceProfile4
                    | EliteDeviceSettingProperty.ForceProfile5
                    | EliteDeviceSettingProperty.ForceProfile6
                    | EliteDeviceSettingProperty.ForceProfile7
                    | EliteDeviceSettingProperty.ForceProfile8
                    | EliteDeviceSettingProperty.ForceProfile9
                    | EliteDeviceSettingProperty.ForceProfile10
                    | EliteDeviceSettingProperty.ForceProfile11
                    | EliteDeviceSettingProperty.ForceProfile12
                    | EliteDeviceSettingProperty.ForceProfile13
                    | EliteDeviceSettingProperty.ForceProfile14
                    | EliteDeviceSettingProperty.ForceProfile15
                    | EliteDeviceSettingProperty.ForceProfile16
                    | EliteDeviceSettingProperty.ForceProfile17
                    | EliteDeviceSettingProperty.ForceProfile18
                    );
            }
            // Update the max range from which the MC can receive values...
            updateForceProfileRange(false);

            // Update the diagramm now from the UI values...
            updateForceProfilePart(1, EliteDeviceSettingProperty.ForceProfile1, numForceProfile1, numPosForce1, false);
            // Parts 1 and 2 both use ForceProfile1. updateForceProfilePart treats ForceProfile1
            // specially. In the basic layout, part 1 becomes the position-window point at two
            // thirds of the window, and part 2 becomes a point at the window edge carrying the
            // stored force. In the extended layout, part 1 is pinned to the window edge at target
            // torque, and part 2 carries the stored force.
            updateForceProfilePart(2, EliteDeviceSettingProperty.ForceProfile1, numForceProfile1, numPosForce1, false);
            updateForceProfilePart(3, EliteDeviceSettingProperty.ForceProfile2, numForceProfile2, numPosForce2, false);
            updateForceProfilePart(4, EliteDeviceSettingProperty.ForceProfile3, numForceProfile3, numPosForce3, false);
            updateForceProfilePart(5, EliteDeviceSettingProperty.ForceProfile4, numForceProfile4, numPosForce4, false);
            updateForceProfilePart(6, EliteDeviceSettingProperty.ForceProfile5, numForceProfile5, numPosForce5, false);
            updateForceProfilePart(7, EliteDeviceSettingProperty.ForceProfile6, numForceProfile6, numPosForce6, false);
            updateForceProfilePart(8, EliteDeviceSettingProperty.ForceProfile7, numForceProfile7, numPosForce7, false);
            updateForceProfilePart(9, EliteDeviceSettingProperty.ForceProfile8, numForceProfile8, numPosForce8, false);
            updateForceProfilePart(10, EliteDeviceSettingProperty.ForceProfile9, numForceProfile9, numPosForce9, false);
            // Parts 11 to 20 reuse diagram indices 11 to 20 and 0 to 9. In the extended branch
            // they write only the right-hand indices, while parts 1 to 10 write only the left-hand
            // ones. Parts 11 and 12 share ForceProfile10, the same way parts 1 and 2 share
            // ForceProfile1.
            if (count == 1)
            {
                updateForceProfilePart(11, EliteDeviceSettingProperty.ForceProfile10, numForceProfile10, numPosForce10, false);
                updateForceProfilePart(12, EliteDeviceSettingProperty.ForceProfile10, numForceProfile10, numPosForce10, false);
                updateForceProfilePart(13, EliteDeviceSettingProperty.ForceProfile11, numForceProfile11, numPosForce11, false);
                updateForceProfilePart(14, EliteDeviceSettingProperty.ForceProfile12, numForceProfile12, numPosForce12, false);
                updateForceProfilePart(15, EliteDeviceSettingProperty.ForceProfile13, numForceProfile13, numPosForce13, false);
                updateForceProfilePart(16, EliteDeviceSettingProperty.ForceProfile14, numForceProfile14, numPosForce14, false);
                updateForceProfilePart(17, EliteDeviceSettingProperty.ForceProfile15, numForceProfile15, numPosForce15, false);
                updateForceProfilePart(18, EliteDeviceSettingProperty.ForceProfile16, numForceProfile16, numPosForce16, false);
                updateForceProfilePart(19, EliteDeviceSettingProperty.ForceProfile17, numForceProfile17, numPosForce17, false);
                updateForceProfilePart(20, EliteDeviceSettingProperty.ForceProfile18, numForceProfile18, numPosForce18, false);
            }

            // Set the diagram center... 
            updateForceProfileCenterValue(false);
            // The trim shift has to follow all point writes. It subtracts trimPosition from the X
            // values currently in the channels, so calling it on points that are already shifted
            // would shift them again.
            updateForceProfileTrim(false);
            updateForceProfileForceMarker(false);
            // Runs on both channels after the trim has moved the points, so the overlap check sees
            // final X positions.
            correctPositionWindowOverlap(lineDiagram.Channels[(int)DiagramChannels.Right]);
            correctPositionWindowOverlap(lineDiagram.Channels[(int)DiagramChannels.Left]);

            // The direct SDO reads run on MC2000Excellence with firmware above 371. They also run
            // on any other product except MC800Professional with firmware above 354. In every
            // other case the first nine position fields are disabled instead.
            if ((i32SoftwareVersion > 371 && eepromOperations.ui32ProductCode == (uint)ProductCode.MC2000Excellence) ||
                (i32SoftwareVersion > 354 && (eepromOperations.ui32ProductCode != (uint)ProductCode.MC800Professional) && (eepromOperations.ui32ProductCode != (uint)ProductCode.MC2000Excellence)))
            {
                // Reads object 0x20A1 subindices 1 to 18 into the position fields, in order.
                // Setting NumericUpDown.Value throws ArgumentOutOfRangeException if a read value
                // lies outside the control's Minimum and Maximum. These values decide the layout
                // the next time the diagram is built.
                numPosForce1.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 1, sdoTimeout);
                numPosForce2.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 2, sdoTimeout);
                numPosForce3.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 3, sdoTimeout);
                numPosForce4.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 4, sdoTimeout);
                numPosForce5.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 5, sdoTimeout);
                numPosForce6.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 6, sdoTimeout);
                numPosForce7.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 7, sdoTimeout);
                numPosForce8.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 8, sdoTimeout);
                numPosForce9.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 9, sdoTimeout);
                numPosForce10.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 10, sdoTimeout);
                numPosForce11.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 11, sdoTimeout);
                numPosForce12.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 12, sdoTimeout);
                numPosForce13.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 13, sdoTimeout);
                numPosForce14.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 14, sdoTimeout);
                numPosForce15.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 15, sdoTimeout);
                numPosForce16.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 16, sdoTimeout);
                numPosForce17.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 17, sdoTimeout);
                numPosForce18.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x20A1, 18, sdoTimeout);

                // Forces 10 to 18 come from object 0x2113 subindices 10 to 18. Forces 1 to 9 are
                // not read here; updateForceProfilePart writes the numeric fields from
                // deviceSettings instead.
                numForceProfile10.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x2113, 10, sdoTimeout);
                numForceProfile11.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x2113, 11, sdoTimeout);
                numForceProfile12.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x2113, 12, sdoTimeout);
                numForceProfile13.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x2113, 13, sdoTimeout);
                numForceProfile14.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x2113, 14, sdoTimeout);
                numForceProfile15.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x2113, 15, sdoTimeout);
                numForceProfile16.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x2113, 16, sdoTimeout);
                numForceProfile17.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x2113, 17, sdoTimeout);
                numForceProfile18.Value = (uint)canOpen.SdoUl(canNode.NodeId, 0x2113, 18, sdoTimeout);
            }
            else
            {
                // Only positions 1 to 9 are disabled on unsupported firmware or products. Fields
                // 10 to 18 keep whatever state ExtendedForceProfileSettings gives them.
                numPosForce1.Enabled = false;
                numPosForce2.Enabled = false;
                numPosForce3.Enabled = false;
                numPosForce4.Enabled = false;
                numPosForce5.Enabled = false;
                numPosForce6.Enabled = false;
                numPosForce7.Enabled = false;
                numPosForce8.Enabled = false;
                numPosForce9.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps points to the right of the position-window point (index 11) from lying left of it,
        /// and mirrors each change onto the matching point left of the centre. The points are moved
        /// only in the basic layout. After the moves, the Y value of the last pushed point is set
        /// so that the line toward the next untouched point stays straight.
        /// </summary>
        private void correctPositionWindowOverlap(DiagramChannel channel)
        {
            double[] channelXData = channel.GetXData();

            UInt32 i;
            UInt32 block0;
            UInt32 block9;
            UInt32 block10;

            Boolean m_max = false;

            int count = 0;
            if (i32SoftwareVersion > 565)
            {
                if (numPosForce1.Value > 0 || numPosForce2.Value > 0)
                {
                    count = 1;
                }
            }
            else
            {
                if (numPosForce1.Value > 0)
                {
                    count = 1;
                }
            }

            // Index 11 is the first point right of the centre (index 10), and index 9 is its
            // mirror on the left. The extended-layout indices are set here, but the correction
            // loop below runs only in the basic layout.
            if (count == 0)
            {
                block0 = 11;
                block9 = 9;
                block10 = 10;
            }
            else
            {
                block0 = 21;
                block9 = 19;
                block10 = 20;
            }


            // values counted from the blocks in the middle to the blocks on the edge
            if (count == 0)
            {
                // Steps outward from the centre: i = 1 checks index 12, i = 2 checks index 13, and
                // so on, while block9 - i walks the mirror indices 8, 7 and onward.
                for (i = 1; i <= block10; i++)
                {
                    // Find first positionwindow block
                    if (block0 + i < channelXData.Length)
                    {
                        // A point whose X is smaller than that of index 11 has crossed the window
                        // point. Example: X[11] = 300 and X[12] = 250 means index 12 gets X 300,
                        // and index 8 gets the X of index 9.
                        if (channelXData[block0] > channelXData[block0 + i])
                        {
                            // Push end as far as the next block
                            channel.SetDataPointX(block0 + i, channelXData[block0]);
                            // Mirrors the push on the left side, so both halves of the window
                            // shape stay the same width.
                            channel.SetDataPointX(block9 - i, channelXData[block9]);

                            // backwards to the last block in the middle
                            m_max = true;
                        }
                        else
                        {
                            // Skip out when we onve crossed the block in middle 
                            if (!m_max) break;

                            // Reached at the first point that is not overlapped. If no point was
                            // pushed before it, the loop has already left through the break above
                            // and nothing changes.
                            double y = 0;

                            // Get Y Datapoints for the linear graditent that
                            // shapes the position window
                            channel.GetDataPointY(block0 + i, ref y);
                            DiagramDataPoint m_dataPointA = new DiagramDataPoint(
                                channelXData[block0 + i],
                            y);
                            channel.GetDataPointY(block0 + i - 1, ref y);
                            DiagramDataPoint m_dataPointB = new DiagramDataPoint(
                                channelXData[block0 + i - 1],
                            y);

                            // Calculate correcting Y value to fit the gradient toward the former block
                            double m;
                            double q;
                            // Builds the line through this untouched point and the last pushed
                            // point, using X from channelXData and Y read from the channel. It
                            // then takes the Y of that line at the X of index 11.
                            calcLinearFunction(m_dataPointA.X, m_dataPointB.X, m_dataPointA.Y, m_dataPointB.Y, out m, out q);
                            double yvalue = m * channelXData[block0] + q;
                            // Gives the last pushed point and its mirror the same interpolated Y,
                            // then returns. Only one pair of Y values is changed per call.
                            channel.SetDataPointY(block0 + i - 1, yvalue);
                            channel.SetDataPointY(block9 - i + 1, yvalue);

                            // Done return
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shifts every X value of both channels left by trimPosition. It then moves the end the
        /// shift left open back out to the soft limit, so the curve still reaches the edge of the
        /// diagram. Example: with trim 50, a point at X 200 moves to 150.
        /// </summary>
        private void updateForceProfileTrim(bool updateLocal)
        {
            if (updateLocal == true)
            {
                deviceSettings.UpdateValues(EliteDeviceSettingProperty.ProfileMode
                    | EliteDeviceSettingProperty.FFSoftPosLimit
                    | EliteDeviceSettingProperty.TrimPosition);
            }
            // When updateLocal is false, the trim, limit and mode come from the cache filled by
            // updateForceProfileDiagram.
            int trimPosition = deviceSettings.GetValue(EliteDeviceSettingProperty.TrimPosition);

            // Trim Channel Right   
            double[] channelXData = lineDiagram.Channels[(int)DiagramChannels.Right].GetXData();
            for (int it = 0; it < channelXData.Length; it++)
            {
                lineDiagram.Channels[(int)DiagramChannels.Right].SetDataPointX((UInt32)it, channelXData[it] - trimPosition);
            }
            // Trim Channel Left   
            channelXData = lineDiagram.Channels[(int)DiagramChannels.Left].GetXData();
            for (int it = 0; it < channelXData.Length; it++)
            {
                lineDiagram.Channels[(int)DiagramChannels.Left].SetDataPointX((UInt32)it, channelXData[it] - trimPosition);
            }

            DiagramDataPoint xyValueA = new DiagramDataPoint();
            DiagramDataPoint xyValueB = new DiagramDataPoint();

            // negativeValue is the mirrored positive limit, except on firmware above 236 with a
            // non-zero profile mode, where the NegSoftLimit setting is used exactly as it is
            // stored.
            int maxValue = deviceSettings.GetValue(EliteDeviceSettingProperty.FFSoftPosLimit);

            int profileMode = deviceSettings.GetValue(EliteDeviceSettingProperty.ProfileMode);

            int negativeValue = -1 * maxValue;
            if (i32SoftwareVersion > 236) 
            {
                if (profileMode > 0)
                {
                    negativeValue = deviceSettings.GetValue(EliteDeviceSettingProperty.NegSoftLimit);
                }
            }
            else
            {
                negativeValue = -1 * maxValue;
            }

            // A negative trim moves points right, so the first point (index 0) is extended to
            // negativeValue. Its Y comes from the line through points 1 and 0.
            if (trimPosition < 0)
            {
                // final values for the last point
                fitTrimmedChannelToDiagram(lineDiagram.Channels[(int)DiagramChannels.Left], negativeValue,
                    0, 1);
                fitTrimmedChannelToDiagram(lineDiagram.Channels[(int)DiagramChannels.Right], negativeValue,
                    0, 1);
            }
            else if (trimPosition > 0)
            {
                // A positive trim moves points left, so the last point of each channel is moved to
                // maxValue. Its Y comes from the line through it and the point before it.
                UInt32 lastAndsecondLastPointL = (UInt32)(lineDiagram.Channels[(int)DiagramChannels.Left].DataCount - 1);

                // final values for the last point
                fitTrimmedChannelToDiagram(lineDiagram.Channels[(int)DiagramChannels.Left], maxValue,
                    lastAndsecondLastPointL, lastAndsecondLastPointL - 1);

                UInt32 lastAndsecondLastPointR = (UInt32)(lineDiagram.Channels[(int)DiagramChannels.Right].DataCount - 1);

                fitTrimmedChannelToDiagram(lineDiagram.Channels[(int)DiagramChannels.Right], maxValue,
                    lastAndsecondLastPointR, lastAndsecondLastPointR - 1);
            }
        }

        /// <summary>
        /// Moves the point at indexOfLastPoint to X = max. Its new Y lies on the straight line
        /// through that point and indexOfSecLastPoint, so the curve keeps its slope while reaching
        /// the limit.
        /// </summary>
        private void fitTrimmedChannelToDiagram(DiagramChannel trimmedChannel, int max,
            UInt32 indexOfLastPoint, UInt32 indexOfSecLastPoint)
        {
            DiagramDataPoint xyValueA = new DiagramDataPoint();
            DiagramDataPoint xyValueB = new DiagramDataPoint();

            trimmedChannel.GetDataPoint(indexOfSecLastPoint, ref xyValueA);
            trimmedChannel.GetDataPoint(indexOfLastPoint, ref xyValueB);

            double x;
            double m;
            double q;

            // The local x holds a Y value. Example: A = (80, 20), B = (120, 40) gives m = 0.5 and
            // q = -20, so at max = 100 the point becomes (100, 30).
            calcLinearFunction(xyValueA.X, xyValueB.X, xyValueA.Y, xyValueB.Y, out m, out q);
            x = ((double)max) * m + q;

            trimmedChannel.SetDataPointX(indexOfLastPoint, max);
            trimmedChannel.SetDataPointY(indexOfLastPoint, x);
        }

        /// <summary>
        /// Returns slope m and intercept q of the line y = m·x + q through (x1, y1) and (x2, y2).
        /// Example: (2, 4) and (4, 8) give m = 2 and q = 0.
        /// </summary>
        private void calcLinearFunction(double x1, double x2, double y1, double y2, out double m, out double q)
        {
            // The inputs are doubles, so equal x values do not throw. The slope becomes an
            // infinity or NaN, and the results carry that value on.
            m = (y2 - y1) / (x2 - x1);
            q = y1 - (m * x1);
            return;
        }


        /// <summary>
        /// Writes the cached TargetTorque into numTargetTorque, refreshing it from the device first
        /// when updateLocal is true.
        /// </summary>
        private void updateTargetTorque(bool updateLocal)
        {
            if (updateLocal == true)
            {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.TargetTorque);
            }
            // The int setting is cast to short. In an unchecked context, values outside -32768 to
            // 32767 wrap instead of throwing; for example, 40000 becomes -25536.
            updateNumericUpDownValueThreadsafe(numTargetTorque, (short)deviceSettings.GetValue(EliteDeviceSettingProperty.TargetTorque));
        }

        /// <summary>
        /// Same pattern as updateTargetTorque for ForceOffset, also cast to short before it is
        /// shown.
        /// </summary>
        private void updateForceOffset(bool updateLocal)
        {
            if (updateLocal == true) 
            {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.ForceOffset);
            }
            updateNumericUpDownValueThreadsafe(numForceOffset, (short)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceOffset));
        }

        /// <summary>
        /// Same pattern for ScaleFactor, cast to ushort, so a negative cached value wraps to a
        /// large positive one.
        /// </summary>
        private void updateScaleFactor(bool updateLocal)
        {
            if (updateLocal == true) 
            {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.ScaleFactor);
            }
            updateNumericUpDownValueThreadsafe(numScaleFactor, (ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ScaleFactor));
        }

        /// <summary>
        /// Writes one profile part into the diagram and copies its force value into numeric. The
        /// point depends on the layout, on partnr, on prop, and, in the extended layout, on the
        /// position in numericpos. The Right channel gets unscaled forces; the Left channel gets
        /// forces scaled by scaleFactor percent. Without the torque-sensor bit, both indices of the
        /// Right channel are flattened to target torque.
        /// </summary>
        private void updateForceProfilePart(int partnr, EliteDeviceSettingProperty prop,
            NumericUpDown numeric, NumericUpDown numericpos, bool updateLocal)
        {
            // Same extended-layout trigger as in ExtendedForceProfileSettings. The result picks
            // the equally spaced basic points or the position-based extended points.
            int count = 0;
            if (i32SoftwareVersion > 565)
            {
                if (numPosForce1.Value > 0 || numPosForce2.Value > 0)
                {
                    count = 1;
                }
            }
            else
            {
                if (numPosForce1.Value > 0)
                {
                    count = 1;
                }
            }
            // Index 10 is the diagram centre. Parts are placed symmetrically around it.
            int block = 10;
            if (updateLocal == true)
            {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.ScaleFactor);
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.PositionWindow);
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.TargetTorque);
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.CurrentPosition);
            }
            UInt16 scaleFactor = (UInt16)deviceSettings.GetValue(EliteDeviceSettingProperty.ScaleFactor);              // in %
            UInt32 positionWindow = (UInt32)deviceSettings.GetValue(EliteDeviceSettingProperty.PositionWindow);          // in counts
            Int16 targetTorque = (Int16)deviceSettings.GetValue(EliteDeviceSettingProperty.TargetTorque);               // in %
            Int32 currentPosition = deviceSettings.GetValue(EliteDeviceSettingProperty.CurrentPosition);                // in counts
 
            // partnr outside 0 to 20 leaves the diagram and the numeric control untouched.
            if (partnr >= 0 && partnr <= block + 10)
            {
                UInt32 linear_partRight;
                UInt32 linear_partLeft;

                // Parts 1 to 10 map to indices 10 + partnr and 10 - partnr; parts 11 to 20 map to
                // indices partnr and 20 - partnr. Example: part 3 and part 13 both map to indices
                // 13 and 7.
                if (partnr < 11)
                {
                    linear_partRight = (UInt32)(block + partnr);
                    linear_partLeft = (UInt32)(block - partnr);
                }
                else
                {
                    linear_partRight = (UInt32)(block + (partnr - 10) );
                    linear_partLeft = (UInt32)(block - (partnr - 10));
                }

                // Each cached setting is refreshed only when updateLocal is true.
                // updateForceProfileDiagram passes false after its own bulk refresh.
                if (updateLocal == true)
                {
                    deviceSettings.UpdateValue(EliteDeviceSettingProperty.FFModeSettings);
                }

                // The torque-sensor bit of FFModeSettings selects between a full profile on both
                // channels and a flat target-torque line on the Right channel only.
                if (BitOperations.CheckBit((Int16)deviceSettings.GetValue(EliteDeviceSettingProperty.FFModeSettings), (int) FFModeSettingsValues.TorqueSensor) == true) // Torque Sensor
                {
                    DiagramDataPoint dataPointR = new DiagramDataPoint();
                    DiagramDataPoint dataPointL = new DiagramDataPoint();

                    if (updateLocal == true)
                    {
                        // prop is combined with FFTorqueSensor into one refresh request, so the
                        // part's own force value is refreshed together with it.
                        deviceSettings.UpdateValues(prop | EliteDeviceSettingProperty.FFTorqueSensor);
                    }
                    Int32 dynamicForceProfile = deviceSettings.GetValue(prop);
                    Int32 ffTorqueSensor1 = deviceSettings.GetValue(EliteDeviceSettingProperty.FFTorqueSensor);

                    if (updateLocal == true)
                    {
                        deviceSettings.UpdateValues(EliteDeviceSettingProperty.ProfileMode
                        | EliteDeviceSettingProperty.FFSoftPosLimit
                        | EliteDeviceSettingProperty.TrimPosition
                        );
                    }
                    Int32 profileMode = deviceSettings.GetValue(EliteDeviceSettingProperty.ProfileMode);
                    Int32 maxValue = deviceSettings.GetValue(EliteDeviceSettingProperty.FFSoftPosLimit);
                    Int32 negativeValue = deviceSettings.GetValue(EliteDeviceSettingProperty.NegSoftLimit) * (-1);
                    // In angular mode (profile mode 1), both limits take the larger of the two
                    // magnitudes. Example: 9000 and 7000 both become 9000. Mode 0 and firmware up
                    // to 236 use the positive limit on both sides; other modes keep the two limits
                    // separate.
                    if (i32SoftwareVersion > 236)
                    {
                        if (profileMode > 0)
                        {
                            if (profileMode == 1)
                            {
                                // angular mode
                                if (negativeValue > maxValue)
                                {
                                    maxValue = negativeValue;
                                }
                                else if (maxValue > negativeValue)
                                {
                                    negativeValue = maxValue;
                                }
                            }
                        }
                        else
                        {
                            negativeValue = maxValue;
                        }
                    } 
                    else
                    {
                        negativeValue = maxValue;
                    }

                    // Basic layout: positions are not read from numericpos. Each side is split
                    // evenly into eight steps of its soft limit.
                    if (count == 0)
                    {
                        // block - 1 - 1 is 8. Example: maxValue 8000 gives a step of 1000, so part
                        // 3 sits at X 1000 and part 10 at X 8000, the limit itself.
                        double maxValueOnXAxis = (double)maxValue / (double)(block - 1 - 1);
                        double negMaxValueOnXAxis = (double)negativeValue / (double)(block - 1 - 1);

                        // Parts 3 to 10 are handled here. Parts 1 and 2 both carry ForceProfile1
                        // and go to the else branch below.
                        if (prop != EliteDeviceSettingProperty.ForceProfile1)
                        {
                            dataPointR.SetY(dynamicForceProfile);
                            dataPointL.SetY(dynamicForceProfile);
                            dataPointR.SetX((maxValueOnXAxis * (partnr - 2.0f)));
                            dataPointL.SetX((negMaxValueOnXAxis * (partnr - 2.0f)));
                            dataPointL.SetX(dataPointL.X * (-1));

                            // The Right channel gets the stored force, raised to target torque if
                            // it is lower. The same point is written at both mirror indices with
                            // the left X negated.
                            if (dynamicForceProfile < targetTorque)
                            {
                                dataPointR.SetY(targetTorque);
                                dataPointL.SetY(targetTorque);
                            }
                            else
                            {
                                dataPointR.SetY(dataPointR.Y);
                                dataPointL.SetY(dataPointL.Y);
                            }
                            lineDiagram.Channels[(int)DiagramChannels.Right].SetDataPoint(linear_partRight, dataPointR);
                            lineDiagram.Channels[(int)DiagramChannels.Right].SetDataPoint(linear_partLeft, dataPointL);

                            dataPointR.SetY(dynamicForceProfile);
                            dataPointL.SetY(dynamicForceProfile);
                            dataPointR.SetX((maxValueOnXAxis * (partnr - 2.0f)));
                            dataPointL.SetX((negMaxValueOnXAxis * (partnr - 2.0f)));
                            dataPointL.SetX(dataPointL.X * (-1));
                            // The Left channel compares the scaled force with target torque.
                            // Example: force 80 at scale 50% gives 40, and with a target of 50 the
                            // point is set to 50.
                            if (dynamicForceProfile * ((float)scaleFactor / 100.0f) < targetTorque)
                            {
                                dataPointR.SetY(targetTorque);
                                dataPointL.SetY(targetTorque);
                            }
                            else
                            {
                                dataPointR.SetY(dataPointR.Y * ((float)scaleFactor / 100.0f));
                                dataPointL.SetY(dataPointL.Y * ((float)scaleFactor / 100.0f));
                            }

                            // After the Right channel is written, the same point objects are
                            // reused and overwritten for the Left channel.
                            lineDiagram.Channels[(int)DiagramChannels.Left].SetDataPoint(linear_partLeft, dataPointL);
                            lineDiagram.Channels[(int)DiagramChannels.Left].SetDataPoint(linear_partRight, dataPointR);
                        }
                        else
                        {
                            // Part 1 places the inner pair of points at two thirds of the position
                            // window, at target torque, on both channels.
                            if (partnr == 1 ) // 3/2 Verlauf
                            {
                                dataPointR.SetY(targetTorque);
                                // positionWindow is unsigned, so the left X divides by 3 as an
                                // integer before doubling. A window of 100 gives 66.67 on the
                                // right and -66 on the left.
                                dataPointR.SetX(positionWindow * 2 / 3.0);
                                dataPointL.SetY(targetTorque);
                                dataPointL.SetX(positionWindow / 3 * (-2.0));
                            }
                            else // 0V5x Linie
                            {
                                // Part 2 sits exactly at the window edge. It uses the larger of
                                // the stored force and target torque, with no scale factor.
                                if (dynamicForceProfile > targetTorque)
                                {
                                    dataPointL.SetY(dynamicForceProfile);
                                    dataPointR.SetY(dynamicForceProfile);
                                }
                                else
                                {
                                    dataPointL.SetY(targetTorque);
                                    dataPointR.SetY(targetTorque);
                                }
                                dataPointR.SetX(positionWindow);
                                dataPointL.SetX(positionWindow * (-1));
                            }

                            // Parts 1 and 2 write the same unscaled points into both channels, so
                            // the Left channel matches the Right one near the centre.
                            lineDiagram.Channels[(int)DiagramChannels.Right].SetDataPoint(linear_partRight, dataPointR);
                            lineDiagram.Channels[(int)DiagramChannels.Right].SetDataPoint(linear_partLeft, dataPointL);
                            lineDiagram.Channels[(int)DiagramChannels.Left].SetDataPoint(linear_partLeft, dataPointL);
                            lineDiagram.Channels[(int)DiagramChannels.Left].SetDataPoint(linear_partRight, dataPointR);

                        }
                    }
                    else // Extended Force Profile
                    {
                        // Extended layout: parts 11 to 20 write only indices 11 to 20 (right of
                        // centre), and parts 1 to 10 only indices 0 to 9. Each side therefore has
                        // its own ten points.
                        if (partnr > 10) // second control mode blocks (0V52 - 0V5F)
                        {
                            // Parts 13 to 20 use their own position, raised to at least the window
                            // edge. Example: window 200 and position 150 give X 200.
                            if (prop != EliteDeviceSettingProperty.ForceProfile10) // 2 to 17 (0V52 - 0V5F)
                            {
                                if (numericpos.Value < (decimal)positionWindow)
                                {
                                    dataPointR.SetX((double)positionWindow);
                                }
                                else
                                {
                                    dataPointR.SetX((double)numericpos.Value);
                                }
                                dataPointR.SetY(dynamicForceProfile);
                                 
                            }
                            else if (partnr == 11)  // Block 0V52 (10)
                             {
                                 // Part 11 pins index 11 to the window edge at target torque.
                                 dataPointR.SetY(targetTorque);
                                 dataPointR.SetX(positionWindow);  
                             }
                            else // (0V53 - 0V5F)
                            {
                                // Reached only for part 12, the second part sharing
                                // ForceProfile10. It carries that stored force at its own
                                // position, at least the window edge.
                                dataPointR.SetY(dynamicForceProfile);
                                 if (numericpos.Value < (decimal)positionWindow)
                                 {
                                     dataPointR.SetX((double)positionWindow);
                                 }
                                 else
                                 {
                                     dataPointR.SetX((double)numericpos.Value);
                                 }
                             }

                             // No point drawn by this branch goes below target torque.
                             if (dataPointR.Y < targetTorque)
                             {
                                 dataPointR.SetY(targetTorque);
                             }
                            
                             // The Right channel always gets the unscaled point.
                             lineDiagram.Channels[(int)DiagramChannels.Right].SetDataPoint(linear_partRight, dataPointR);
                              
                             // Part 11 stays at target torque on the Left channel. Parts 12 to 20
                             // replace the Y with the scaled force, floored at target torque.
                             if (partnr > 11)
                             {
                                if (dynamicForceProfile * ((float)scaleFactor / 100.0f) < targetTorque)  
                                {
                                    dataPointR.SetY(targetTorque);  
                                }
                                else
                                {
                                    dataPointR.SetY(dynamicForceProfile* ((float)scaleFactor / 100.0f));
                                }
                             }
                             // The same index is used on both channels, so scaling changes only Y
                             // and never X.
                             lineDiagram.Channels[(int)DiagramChannels.Left].SetDataPoint(linear_partRight, dataPointR);
                        }
                        else  // partnr <= 10 0V33 - 0V4C (2 - 11)                            
                        {
                            // Parts 3 to 10 go left of centre: X is the negated position, at least
                            // the window edge. Y is the stored force, at least target torque.
                            if (prop != EliteDeviceSettingProperty.ForceProfile1)
                            {
                                if (numericpos.Value < (decimal)positionWindow)
                                {
                                    dataPointL.SetX(positionWindow * (-1));
                                }
                                else
                                {
                                    dataPointL.SetX(((double)numericpos.Value) * (-1));
                                }
                                if (dynamicForceProfile < targetTorque)
                                {
                                    dataPointL.SetY(targetTorque);
                                }
                                else
                                {
                                    dataPointL.SetY(dynamicForceProfile);
                                }
                            }
                            else if (partnr == 1 ) // 3/2 Verlauf
                            {
                                // Part 1 pins index 9 to the negative window edge at target
                                // torque.
                                dataPointL.SetX(positionWindow * (-1));
                                dataPointL.SetY(targetTorque);
                            }
                            else // 0V4D Block 2
                            {
                                // Part 2, the second part with ForceProfile1, carries that force
                                // at its own negated position.
                                if (dynamicForceProfile < targetTorque)
                                {
                                    dataPointL.SetY(targetTorque);
                                }
                                else
                                {
                                    dataPointL.SetY(dynamicForceProfile);
                                }
                                if (numericpos.Value < (decimal)positionWindow)
                                {
                                    dataPointL.SetX(positionWindow * (-1));
                                }
                                else
                                {
                                    dataPointL.SetX(((double)numericpos.Value) * (-1));
                                }
                            }
                            // The target-torque floor is applied once more, so no left-side point
                            // drops below it.
                            if (dataPointL.Y < targetTorque)
                            {
                                dataPointL.SetY(targetTorque);
                            }

                            // Left-side points are written at linear_partLeft on both channels.
                            // The Right channel gets them unscaled.
                            lineDiagram.Channels[(int)DiagramChannels.Right].SetDataPoint(linear_partLeft, dataPointL);

                            // Part 1 is left unscaled on the Left channel; parts 2 to 10 get the
                            // scaled force, floored at target torque.
                            if (partnr > 1)
                            {
                                if (dynamicForceProfile * ((float)scaleFactor / 100.0f) < targetTorque)  
                                {
                                    dataPointL.SetY(targetTorque);
                                }
                                else
                                {
                                    dataPointL.SetY(dynamicForceProfile * ((float)scaleFactor / 100.0f));
                                }
                            }
                            lineDiagram.Channels[(int)DiagramChannels.Left].SetDataPoint(linear_partLeft, dataPointL);
                        }
                    }

                    // The numeric control shows the raw stored force, not the scaled or floored
                    // value that was drawn.
                    updateNumericUpDownValueThreadsafe(numeric, dynamicForceProfile);
                    // The Left channel is shown only when the torque-sensor bit is set. The else
                    // branch below hides it again.
                    if (lineDiagram.Channels[(int)DiagramChannels.Left].Visible == false)
                    {
                        lineDiagram.Channels[(int)DiagramChannels.Left].Visible = true;
                    }
                }
                else // constant Torque value for 5xx
                {
                    // Without the torque-sensor bit, only the Y values of the Right channel at
                    // this part's two indices are set to target torque. X values stay where they
                    // were.
                    lineDiagram.Channels[(int)DiagramChannels.Right].SetDataPointY( linear_partRight, targetTorque);
                    lineDiagram.Channels[(int)DiagramChannels.Right].SetDataPointY( linear_partLeft, targetTorque);

                    if (lineDiagram.Channels[(int)DiagramChannels.Left].Visible == true)
                    {
                        lineDiagram.Channels[(int)DiagramChannels.Left].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Sets index 10, the centre of both channels, to X 0. Y is the target torque, halved in
        /// torque-sensor mode when detent mode is unchecked.
        /// </summary>
        private void updateForceProfileCenterValue(bool updateLocal)
        {
            // Index 10 matches the block value that updateForceProfilePart uses as its centre.
            UInt32 position = 10; // 10 -> value in the center of the diagram to set (0V00)

            if (updateLocal == true)
            {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.TargetTorque);
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.FFModeSettings);
            }
            Int16 rawsettings = (Int16)deviceSettings.GetValue(EliteDeviceSettingProperty.FFModeSettings);
            DiagramDataPoint xyValue;

            Int16 minValue = (Int16)deviceSettings.GetValue(EliteDeviceSettingProperty.TargetTorque);

            // Reads chkDetentMode directly from the UI, so the centre height also depends on that
            // checkbox and not only on device settings.
            if ((BitOperations.CheckBit(rawsettings, (int)FFModeSettingsValues.TorqueSensor) == true) && chkDetentMode.Checked == false)
            {
                // minValue is promoted to int and shifted right by one. 40 gives 20, and a
                // negative value such as -5 gives -3, because the shift rounds toward negative
                // infinity.
                xyValue = new DiagramDataPoint(0, minValue >> 1);
            }
            else
            {
                xyValue = new DiagramDataPoint(0, (int)minValue);
            }
  
            // Both channels get the same centre point, so their curves start from the same height.
            lineDiagram.Channels[(int)DiagramChannels.Right].SetDataPoint(position, xyValue);
            lineDiagram.Channels[(int)DiagramChannels.Left].SetDataPoint(position, xyValue);

        }
    }
}
