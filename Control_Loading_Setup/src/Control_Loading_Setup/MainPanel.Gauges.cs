/*
 * Sets up the motor position and velocity gauges from values in deviceSettings, and builds an axis
 * label for the device node. Each gauge method first calls UpdateValues with the needed properties
 * combined as flags, then reads them with GetValue. It widens the limits into a rounded scale
 * range and splits the scale into green, orange and red zones. The label method matches a node ID
 * to a fixed name on most hardware. On MC1110 hardware it instead reads an SDO value from the
 * node, which also sets whether some input controls are visible.
 */
using System;

using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;


using VelbeFen.CanPlugin;

namespace Control_Loading_Setup
{
    /// <summary>
    /// used to instantiate the dll
    /// </summary>
    public partial class MainPanel : CanPluginBase
    {
        #region private Method

        /// <summary>
        /// Sets the position gauge range and five colour zones, working outward from zero: green
        /// between the failsafe limits, orange from each failsafe limit to the software limit, and
        /// red from each software limit to the rounded gauge end.
        /// </summary>
        private void initMotorPositionGauge()
        {
            // NegSoftLimit is left out of this update and is only requested in the branch below,
            // when it is actually used.
            deviceSettings.UpdateValues(EliteDeviceSettingProperty.ProfileMode | EliteDeviceSettingProperty.FFSoftPosLimit | EliteDeviceSettingProperty.SoftwareMinPosLimit | EliteDeviceSettingProperty.SoftwareMaxPosLimit);

            int iProfileMode = deviceSettings.GetValue(EliteDeviceSettingProperty.ProfileMode);
            int iFailsafePositiveLimit = deviceSettings.GetValue(EliteDeviceSettingProperty.FFSoftPosLimit);
            // By default the negative failsafe limit mirrors the positive one, so 5000 gives -5000
            // and the green zone is symmetric.
            int iFailsafeNegativeLimit = iFailsafePositiveLimit * -1;

            // On software versions above 236 with a positive profile mode, the device's own
            // negative soft limit replaces the mirrored value, so the green zone can be
            // asymmetric.
            if ((i32SoftwareVersion > 236) && (iProfileMode > 0))
            {
                deviceSettings.UpdateValues(EliteDeviceSettingProperty.NegSoftLimit);
                iFailsafeNegativeLimit = deviceSettings.GetValue(EliteDeviceSettingProperty.NegSoftLimit);
            }

            int iMinPositionLimit = deviceSettings.GetValue(EliteDeviceSettingProperty.SoftwareMinPosLimit);
            int iMaxPositionLimit = deviceSettings.GetValue(EliteDeviceSettingProperty.SoftwareMaxPosLimit);

            // Widens the gauge past the software limits by 10 percent so the
            // red zones have room; a limit of -10000 gives -11000. Integer
            // division truncates toward zero.
            int intLoc_GaugeMin = iMinPositionLimit + (10 * iMinPositionLimit / 100);
            int intLoc_GaugeMax = iMaxPositionLimit + (10 * iMaxPositionLimit / 100);

            // The gauge ends snap to multiples of this factor. For example, a ScaleFactor of 2 and
            // a ScaleAccuracy of 1 give 100 * 10 = 1000.
            int accuracyFactor = (int)Math.Pow(10, gaugePosition.ScaleFactor) * (int)Math.Pow(10, gaugePosition.ScaleAccuracy);

            // Rounding goes away from zero (Ceiling for positive values, Floor for negative ones),
            // so the snapped range never shrinks inside the widened limits. For example, -11500 /
            // 1000 floors to -12 and becomes -12000, and 22500 ceils to 23 and becomes 23000.
            if (intLoc_GaugeMin >= 0)
                intLoc_GaugeMin = (int)Math.Ceiling((double)intLoc_GaugeMin / accuracyFactor);
            else
                intLoc_GaugeMin = (int)Math.Floor((double)intLoc_GaugeMin / accuracyFactor);

            if (intLoc_GaugeMax >= 0)
                intLoc_GaugeMax = (int)Math.Ceiling((double)intLoc_GaugeMax / accuracyFactor);
            else
                intLoc_GaugeMax = (int)Math.Floor((double)intLoc_GaugeMax / accuracyFactor);

            // The zones are cleared before the five below are added, so a repeated call replaces
            // the old zones instead of stacking them.
            if (gaugePosition.SpecialScaleAreas.Count > 0)
                gaugePosition.SpecialScaleAreas.Clear();

            // This turns the rounded quotients back into device units that are whole multiples of
            // accuracyFactor.
            intLoc_GaugeMin *= accuracyFactor;
            intLoc_GaugeMax *= accuracyFactor;

            // Both ends must be set before the red zones, because those zones read MinValue and
            // MaxValue back from the gauge.
            gaugePosition.MaxValue = intLoc_GaugeMax;
            gaugePosition.MinValue = intLoc_GaugeMin;

            // The green zone spans from the negative to the positive failsafe limit, including the
            // asymmetric case chosen above.
            GaugeControl.SpecialScaleArea specialScaleArea = new GaugeControl.SpecialScaleArea();
            specialScaleArea.StartValue = iFailsafeNegativeLimit;
            specialScaleArea.EndValue = iFailsafePositiveLimit;
            specialScaleArea.Color = System.Drawing.Color.LawnGreen;
            gaugePosition.SpecialScaleAreas.Add(specialScaleArea);

            // The orange zones fill the gap between each failsafe limit and the matching software
            // limit. They are only well ordered while the software minimum is at or below the
            // negative failsafe limit, and the maximum is at or above the positive one.
            specialScaleArea = new GaugeControl.SpecialScaleArea();
            specialScaleArea.StartValue = iMinPositionLimit;
            specialScaleArea.EndValue = iFailsafeNegativeLimit;
            specialScaleArea.Color = System.Drawing.Color.Orange;
            gaugePosition.SpecialScaleAreas.Add(specialScaleArea);

            specialScaleArea = new GaugeControl.SpecialScaleArea();
            specialScaleArea.StartValue = iFailsafePositiveLimit;
            specialScaleArea.EndValue = iMaxPositionLimit;
            specialScaleArea.Color = System.Drawing.Color.Orange;
            gaugePosition.SpecialScaleAreas.Add(specialScaleArea);

            // The red zones run from the rounded gauge ends to the software limits, so together
            // the colours cover the whole scale with no gap.
            specialScaleArea = new GaugeControl.SpecialScaleArea();
            specialScaleArea.StartValue = gaugePosition.MinValue;
            specialScaleArea.EndValue = iMinPositionLimit;
            specialScaleArea.Color = System.Drawing.Color.Red;
            gaugePosition.SpecialScaleAreas.Add(specialScaleArea);

            specialScaleArea = new GaugeControl.SpecialScaleArea();
            specialScaleArea.StartValue = iMaxPositionLimit;
            specialScaleArea.EndValue = gaugePosition.MaxValue;
            specialScaleArea.Color = System.Drawing.Color.Red;
            gaugePosition.SpecialScaleAreas.Add(specialScaleArea);
        }
        /// <summary>
        /// Sets the velocity gauge to a range symmetric around zero, built from the larger of the
        /// two speed limits. The smaller limit marks the edge of the green zone.
        /// </summary>
        private void initMotorVelocityGauge()
        {
            deviceSettings.UpdateValues(EliteDeviceSettingProperty.MaxMotorSpeed | EliteDeviceSettingProperty.MaxProfileSpeed);

            int iMaxMotorSpeed = deviceSettings.GetValue(EliteDeviceSettingProperty.MaxMotorSpeed);
            int iMaxProfileSpeed = deviceSettings.GetValue(EliteDeviceSettingProperty.MaxProfileSpeed);

            int accuracyFactor = (int)Math.Pow(10, gaugeVelocity.ScaleFactor) * (int)Math.Pow(10, gaugeVelocity.ScaleAccuracy);

            int intLoc_MaxSpeed;
            int intLoc_Min;
            // The larger speed becomes the outer limit and the smaller one the inner limit. For
            // example, motor 3000 and profile 2500 give max 3000 and min 2500. Equal speeds take
            // the else branch, and the orange zones then have zero width.
            if (iMaxProfileSpeed > iMaxMotorSpeed)
            {
                intLoc_MaxSpeed = iMaxProfileSpeed;
                intLoc_Min = iMaxMotorSpeed;
            }
            else
            {
                intLoc_MaxSpeed = iMaxMotorSpeed;
                intLoc_Min = iMaxProfileSpeed;
            }

            // Only rounds up, which holds while the speed limits are not negative; e.g. 3000 with
            // 10 percent gives 3300, then 4000 with an accuracyFactor of 1000.
            int intLoc_CalibratedMax = intLoc_MaxSpeed + (10 * intLoc_MaxSpeed / 100);
            intLoc_CalibratedMax = (int)Math.Ceiling((double)intLoc_CalibratedMax / accuracyFactor);
            intLoc_CalibratedMax *= accuracyFactor;

            // The range is mirrored around zero, so a calibrated max of 4000 gives -4000 to 4000.
            gaugeVelocity.MinValue = intLoc_CalibratedMax * -1;
            gaugeVelocity.MaxValue = intLoc_CalibratedMax;

            GaugeControl.SpecialScaleArea specialScaleArea;
            specialScaleArea = new GaugeControl.SpecialScaleArea();
            // Continuing the example: green is -2500 to 2500, orange is 2500 to 3000 on each side,
            // and red is 3000 to 4000 on each side.
            specialScaleArea.StartValue = intLoc_Min * -1;
            specialScaleArea.EndValue = intLoc_Min;
            specialScaleArea.Color = System.Drawing.Color.LawnGreen;
            gaugeVelocity.SpecialScaleAreas.Add(specialScaleArea);

            specialScaleArea = new GaugeControl.SpecialScaleArea();
            specialScaleArea.StartValue = intLoc_MaxSpeed * -1;
            specialScaleArea.EndValue = intLoc_Min * -1;
            specialScaleArea.Color = System.Drawing.Color.Orange;
            gaugeVelocity.SpecialScaleAreas.Add(specialScaleArea);

            specialScaleArea = new GaugeControl.SpecialScaleArea();
            specialScaleArea.StartValue = intLoc_Min;
            specialScaleArea.EndValue = intLoc_MaxSpeed;
            specialScaleArea.Color = System.Drawing.Color.Orange;
            gaugeVelocity.SpecialScaleAreas.Add(specialScaleArea);

            specialScaleArea = new GaugeControl.SpecialScaleArea();
            specialScaleArea.StartValue = intLoc_CalibratedMax * -1;
            specialScaleArea.EndValue = intLoc_MaxSpeed * -1;
            specialScaleArea.Color = System.Drawing.Color.Red;
            gaugeVelocity.SpecialScaleAreas.Add(specialScaleArea);

            specialScaleArea = new GaugeControl.SpecialScaleArea();
            specialScaleArea.StartValue = intLoc_MaxSpeed;
            specialScaleArea.EndValue = intLoc_CalibratedMax;
            specialScaleArea.Color = System.Drawing.Color.Red;
            gaugeVelocity.SpecialScaleAreas.Add(specialScaleArea);
        }

        /// <summary>
        /// Returns a display label for the given node ID. An ID matched by none of the checks
        /// returns an empty string. The checks are separate ifs, not else-ifs, so when several
        /// match, the last one wins.
        /// </summary>
        private string getCLSAxisLabel(int NodeID)
        {
            string gpLabel = "";

            // For every hardware type except MC1110, the label depends only on NodeID. Most labels
            // start with "Device: " and end with a trailing space.
            if (iHardwareType != (short)EliteDeviceType.MC1110)
            {
              if (NodeID == (int)PortId_t.Aileron_CA)
                {
                    gpLabel = "Device: " + "Aileron" + " " + "(CA) ";
                }
                if (NodeID == (int)PortId_t.Elevator_CA)
                {
                    gpLabel = "Device: " + "Elevator" + " " + "(CA) ";
                }
                if (NodeID == (int)PortId_t.Aileron_FO)
                {
                    gpLabel = "Device: " + "Aileron" + " " + "(FO) ";
                }
                if (NodeID == (int)PortId_t.Elevator_FO)
                {
                    gpLabel = "Device: " + "Elevator" + " " + "(FO) ";
                }
                if (NodeID == (int)PortId_t.Rudder_CA)
                {
                    gpLabel = "Device: " + "Rudder" + " " + "(CA) ";
                }
                if (NodeID == (int)PortId_t.Rudder_FO)
                {
                    gpLabel = "Device: " + "Rudder" + " " + "(FO) ";
                }
                // The motion axis labels have no "Device: " prefix and no CA/FO suffix.
                if (NodeID == (int)PortId_t.Motion_Axis_1)
                {
                    gpLabel = "Motion" + " " + "Axis 1" + " ";
                }
                if (NodeID == (int)PortId_t.Motion_Axis_2)
                {
                    gpLabel = "Motion" + " " + "Axis 2" + " ";
                }
                if (NodeID == (int)PortId_t.Motion_Axis_3)
                {
                    gpLabel = "Motion" + " " + "Axis 3" + " ";
                }
                if (NodeID == (int)PortId_t.Motion_Axis_4)
                {
                    gpLabel = "Motion" + " " + "Axis 4" + " ";
                }
                if (NodeID == (int)PortId_t.Motion_Axis_5)
                {
                    gpLabel = "Motion" + " " + "Axis 5" + " ";
                }
                if (NodeID == (int)PortId_t.Motion_Axis_6)
                {
                    gpLabel = "Motion" + " " + "Axis 6" + " ";
                }
                if (NodeID == (int)PortId_t.Collective_CA)
                {
                    gpLabel = "Device: " + "Collective" + " " + "(CA) ";
                }
                if (NodeID == (int)PortId_t.Collective_FO)
                {
                    gpLabel = "Device: " + "Collective" + " " + "(FO) ";
                }
                if (NodeID == (int)PortId_t.BrakeLeft_CA)
                {
                    gpLabel = "Device: " + "Brake Left" + " " + "(CA) ";
                }
                if (NodeID == (int)PortId_t.BrakeRight_CA)
                {
                    gpLabel = "Device: " + "Brake Right" + " " + "(CA) ";
                }
                if (NodeID == (int)PortId_t.BrakeLeft_FO)
                {
                    gpLabel = "Device: " + "Brake Left" + " " + "(FO) ";
                }
                if (NodeID == (int)PortId_t.BrakeRight_FO)
                {
                    gpLabel = "Device: " + "Brake Right" + " " + "(FO) ";
                }
                if (NodeID == (int)PortId_t.TrimElevator_CA)
                {
                    gpLabel = "Device: " + "Trim Elevator" + " " + "(CA) ";
                }
                if (NodeID == (int)PortId_t.TrimElevator_FO)
                {
                    gpLabel = "Device: " + "Trim Elevator" + " " + "(FO) ";
                }
                if (NodeID == (int)PortId_t.TrimAileron_CA)
                {
                    gpLabel = "Device: " + "Trim Aileron" + " " + "(CA) ";
                }
                if (NodeID == (int)PortId_t.TrimAileron_FO)
                {
                    gpLabel = "Device: " + "Trim Aileron" + " " + "(FO) ";
                }
                if (NodeID == (int)PortId_t.TrimRudder_CA)
                {
                    gpLabel = "Device: " + "Trim Rudder" + " " + "(CA) ";
                }
                if (NodeID == (int)PortId_t.TrimRudder_FO)
                {
                    gpLabel = "Device: " + "Trim Rudder" + " " + "(FO) ";
                }
                // The throttle and speed brake labels carry no CA/FO suffix.
                if (NodeID == (int)PortId_t.Throttle_1)
                {
                    gpLabel = "Device: " + "Throttle 1 ";
                }
                if (NodeID == (int)PortId_t.Throttle_2)
                {
                    gpLabel = "Device: " + "Throttle 2 ";
                }
                if (NodeID == (int)PortId_t.Throttle_3)
                {
                    gpLabel = "Device: " + "Throttle 3 ";
                }
                if (NodeID == (int)PortId_t.Throttle_4)
                {
                    gpLabel = "Device: " + "Throttle 4 ";
                }
                if (NodeID == (int)PortId_t.SpeedBrakes)
                {
                    gpLabel = "Device: " + "Speed Brakes ";
                }
                if (NodeID == (int)PortId_t.NoseSteeringWheel_CA)
                {
                    gpLabel = "Device: " + "Nose Steering Wheel" + " " + "(CA) ";
                }
                if (NodeID == (int)PortId_t.NoseSteeringWheel_FO)
                {
                    gpLabel = "Device: " + "Nose Steering Wheel" + " " + "(FO) ";
                }
            }
            else // MCRP750
            {
                // Any exception from the SDO upload is caught and ignored. The label then stays
                // empty, and the checkbox visibility is left as it was.
                try
                {
                  // At software version 445 or below, nothing is read. The method returns an empty
                  // string and leaves the controls unchanged.
                  if (i32SoftwareVersion > 445)
                    {
                        // this is not for HWType = 4 (MCRP750-2) and dualLoader found 
                        if ((short)this.canOpen.SdoUl((byte)this.canNode.NodeId, (ushort)MCRP750_IDX.Dual, 0, this.sdoTimeout) == 1 && iCustomDeviceType != 4)
                            {
                                // This branch runs when subindex 0 of the Dual index on this node
                                // reads back 1 and the custom device type is not 4. The label
                                // becomes "Motor 1" and the channel enable and machine signal
                                // checkboxes are shown.
                                gpLabel = "Motor 1";
                                chkChannelEnable.Visible = true;
                                chkMachineSignal.Visible = true;

                            }
                            else
                            {
                            // Any other SDO value, or custom device type 4, gives "Motor 2". This
                            // branch hides both checkboxes and the inputs group. grpInputs is only
                            // hidden here and is never made visible again in the Motor 1 branch.
                            gpLabel = "Motor 2";
                            chkChannelEnable.Visible = false;
                            chkMachineSignal.Visible = false;
                            grpInputs.Visible = false;

                        }
               
                    }
                }
                catch (System.Exception)
                {

                }
            }

            // The returned label is empty whenever no branch assigned one.
            return gpLabel;
        }
        #endregion
    }
}
