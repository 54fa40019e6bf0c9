/*
 * Adapts the setup panel to whichever drive is connected, and writes a few control edits back to
 * that drive over CANopen SDO. HardwareVersion compares i32SoftwareVersion, so that field should
 * already hold the node's firmware version before the call. It then uploads the hardware type and
 * custom device type into the shared fields iHardwareType and iCustomDeviceType, and uses them to
 * set the device label and to show, hide, move or relabel controls and tabs. The CRE branch also
 * fills iCreMaster and iCreExternalControl. The handlers below write checkbox, combo and numeric
 * changes to the node with canOpen.SdoDl or processNumericValueChange, and numeric failures are
 * reported through errorProvider.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;
using VelbeFen.CanPlugin;

namespace Control_Loading_Setup
{
    public partial class MainPanel : CanPluginBase
    {

        /// <summary>
        /// Configures the UI for the node in three stages: it enables options by firmware version,
        /// sets brake and calibration visibility by hardware type, and then runs a per-type switch
        /// that sets labCALRENORDevice.Text and adjusts groups. Each SDO upload is cast to short
        /// before it is compared with DEVICE_HARDWARE_TYPE values. This method only switches groups
        /// and controls on or off in the direction each case needs and never undoes an earlier
        /// case, so their state after a second call also depends on the first call.
        /// </summary>
        private void HardwareVersion()
        {
            // Suffix appended to the label texts; only hardware type 1225 sets it, and it stays
            // empty for every other type.
            string Rev3Text = "";
            // Firmware gates are nested and strictly greater-than. Version 300 enables the three
            // options below but not the auto-init delay, and version 309 enables all four. Nothing
            // here sets these Enabled flags back to false.
            if (i32SoftwareVersion > 292)
            {
                chkDisableSoftwareLimits.Enabled = true;
                chkPositionFromAnalog.Enabled = true;
                chkDoInitAlways.Enabled = true;
                // Needs a version above 308; because it is nested, it also requires the outer
                // check above 292.
                if (i32SoftwareVersion > 308)
                {
                    chkAutoInitDelayActive.Enabled = true;
                }
            }

            // read harwaretype from device
            iHardwareType = (short)canOpen.SdoUl(canNode.NodeId, 12341, 0, sdoTimeout);

            // check if software supports new variable
            if (i32SoftwareVersion > 282 || iHardwareType == (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_CRE)
            {
                // This block runs only for firmware above 282 or for a CRE node, whatever its
                // version. Older non-CRE nodes skip to the final else and get only the "update
                // firmware" label. The custom device type is uploaded from object 12342, subindex
                // 0, and several cases below upload it again before they use it.
                iCustomDeviceType = (short)canOpen.SdoUl(canNode.NodeId, 12342, 0, sdoTimeout);
                // The brake group stays visible only for types 1096, 1097, 1158 and 1170, and
                // every other type hides it. Type 1158 with custom type 1 is the one exception
                // inside this set.
                if ((iHardwareType == (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1096) || (iHardwareType == (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1097)
                      || (iHardwareType == (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1158) || iHardwareType == (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1170)
                {
                    // The left/right calibration buttons and their state label are hidden for
                    // 1097, 1158 and 1170; type 1096 leaves them as they were.
                    if ((iHardwareType == (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1097) || (iHardwareType == (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1158)
                        || iHardwareType == (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1170)
                    {
                        btnCalibLeft.Visible = false;
                        btnCalibRight.Visible = false;
                        labStateCalib.Visible = false;
                    }
                    // Example: hardware 1158 with custom 1 hides the brake group, and 1158 with
                    // custom 0 shows it.
                    if ((iHardwareType == (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1158) && (iCustomDeviceType == 1))
                    {
                        grbBrakeSetup.Visible = false;
                    }
                    else
                    {
                        grbBrakeSetup.Visible = true;
                    }
                }
                else
                {
                    // Any type outside the four above hides the brake group, and this includes CRE
                    // and unknown types.
                    grbBrakeSetup.Visible = false;
                }

                // Most cases build the label as getCLSAxisLabel(nodeId) plus a fixed text. Cases
                // may also hide the restoration and config-file groups or show grbUnlock. A type
                // that is not listed falls to the default "unknown" handling.
                switch (iHardwareType)
                {
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_0:
                        // Types 0, 1088, 6, 1096, the single-axis motors and several others also
                        // make grbUnlock visible, and this method never hides it again.
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1030 CLSP Yoke Version 1";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1:
                        // The text on the next line is the fallback. Custom types 1, 2 and 5
                        // replace it with texts that carry no axis prefix. Custom types 3, 4 and
                        // any other value keep the prefixed fallback.
                        iCustomDeviceType = (short)canOpen.SdoUl(canNode.NodeId, 12342, 0, sdoTimeout);
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1128 CLSP Yoke 2015";
                        switch (iCustomDeviceType)
                        {
                            case 1:
                                labCALRENORDevice.Text = "GER.1128 CLSP Yoke TortaNor Standard";
                                break;
                            case 2:
                                labCALRENORDevice.Text = "GER.1128 CLSP Yoke ELITE Standard";
                                break;
                            case 3:
                            case 4:
                                break;
                            case 5:
                                labCALRENORDevice.Text = "GER.1128 CLSP Yoke TortaNor Asymetric";
                                break;
                            default:
                                break;
                        }
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_2:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1031 CLSP Rudder  Version 1";
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_3:
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1024:
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1226:
                        // Three hardware types share one case, and the inner if picks the text.
                        // Type 3 ends up with the "Version 1" text because it matches neither
                        // test.
                        if (iHardwareType == (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1024)
                            labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1032 CLSP Cyclic  MK2";
                        else if (iHardwareType == (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1226)
                            labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1224 CLSP Cyclic  MK2";
                        else
                            labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1032 CLSP Cyclic  Version 1";
                        break;
                    // Each of the simple cases below sets only the label, plus grbUnlock where
                    // shown.
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_4:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1079 CLSB Yoke Version 1";
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_5:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1032 CLSP Cyclic  Version 2";
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1080:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1081 CLSP Collective Version 1";
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1083:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1084 CLSB Rudder";
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1088:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1089 CLSP L-Motion Unit";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_6:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1081 CLSP Collective Version 2";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1096:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1097/1162 CLSP Rudder";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1103:
                        // Type 1103 hides the restoration and config-file groups; this pair recurs
                        // in many cases below.
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1104 CLSE Yoke Version 1";
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1127:
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        // For 1127 the drive temperature readout is swapped for the hall
                        // difference label. Types 1179 and CRE do the same.
                        labDriveTemperatureText.Visible = false;
                        labDriveTemperature.Visible = false;
                        labHallMaxDiff.Visible = true;
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1137 CLSH Yoke";
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_7:
                        // The single-axis motor types all follow the same pattern: a prefixed
                        // label and a visible unlock group.
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "Single Axis Motor 200W";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_8:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "Single Axis  Motor 500W";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_9:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "Single Axis  Motor 1000W";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_10:
                    // Types 10 and 1155 share one label.
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1155:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1180 Motion Platform 1000W";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_11:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "Single Axis  Motor 750W";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_12:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "Single Axis  Motor 1000W";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_13:
                        iCustomDeviceType = (short)canOpen.SdoUl(canNode.NodeId, 12342, 0, sdoTimeout);
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Sidestick A320";
                        switch (iCustomDeviceType)
                        {
                            case 0:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick AIRBUS";
                                break;
                            case 1:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick HOTAS";
                                break;
                            case 2:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Sidestick A320";
                                break;
                            case 3:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick HOTAS 50Nm";
                                break;
                            case 4:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick ";
                                break;
                            case 5:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick HOTAS 50Nm 25°";
                                break;
                            case 6:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick 25°";
                                break;
                            case 7:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Cyclic Infinity";
                                break;
                            case 8:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick Infinity";
                                break;
                            case 9:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick CALVINO WARBRD";
                                break;
                            case 10:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick CALVINO WARBRD";
                                break;
                            case 11:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick CONST Delta";
                                break;
                            case 12:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick CONST Delta";
                                break;
                            case 13:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick CALVINO MT50";
                                break;
                            case 14:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick CALVINO MT50";
                                break;
                            case 15:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick CALVINO MT50 CM2";
                                break;
                            case 16:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick CALVINO MT50 CM2";
                                break;
                            case 17:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick CALVINO VFX F14";
                                break;
                            case 18:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick CALVINO VFX F14";
                                break;
                            case 21:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick CONST ALPHA";
                                break;
                            case 22:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1141 CLSP Joystick CONST ALPHA";
                                break;
                            default:
                                break;
                        }
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1137:
                        // Custom types are grouped in pairs or fours that share a text. These
                        // texts carry no axis prefix. A value not listed, such as 5, leaves
                        // labCALRENORDevice.Text as it was before this call.
                        iCustomDeviceType = (short)canOpen.SdoUl(canNode.NodeId, 12342, 0, sdoTimeout);
                        switch (iCustomDeviceType)
                        {
                            case 0:
                            case 10:
                            case 20:
                            case 21:
                                labCALRENORDevice.Text = "GER.1146 CLSP Yoke CALRENOR Setup";
                                break;
                            case 4:
                            case 14:
                                labCALRENORDevice.Text = "GER.1146 CLSP Yoke Elite Standard";
                                break;
                            case 6:
                            case 16:
                                labCALRENORDevice.Text = "GER.1146 CLSP Yoke DORVIVIO Standard";
                                break;
                            default:
                                break;
                        }
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1162:
                        // Type 1162 only hides the two groups and sets its label.
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1164 CLSB Yoke 2017";
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1166:
                        // Type 1166 hides the restoration and config-file groups but shows the
                        // unlock group.
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1167 CLSP B737";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1159:
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1225:
                        // Types 1159 and 1225 share one table, and only 1225 appends " MK2".
                        // Example: hardware 1225 with custom 3 gives the axis label + "GER.1160
                        // CLSE Sidestick AIRBUS MK2".
                        if (iHardwareType == (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1225) Rev3Text = " MK2";
                        iCustomDeviceType = (short)canOpen.SdoUl(canNode.NodeId, 12342, 0, sdoTimeout);
                        // Values 17, 18 and anything above 22 match no case and leave the label as
                        // it was before the call.
                        switch (iCustomDeviceType)
                        {
                            case 0:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick HOTAS" + Rev3Text;
                                break;
                            case 1:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CUSTOM" + Rev3Text;
                                break;
                            case 2:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick JET" + Rev3Text;
                                break;
                            case 3:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Sidestick AIRBUS" + Rev3Text;
                                break;
                            case 4:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick HOTAS" + Rev3Text;
                                break;
                            case 5:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CUSTOM" + Rev3Text;
                                break;
                            case 6:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick JET" + Rev3Text;
                                break;
                            case 7:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CALVINO MT50" + Rev3Text;
                                break;
                            case 8:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CALVINO MT50" + Rev3Text;
                                break;
                            case 9:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CALVINO MT50 CM2" + Rev3Text;
                                break;
                            case 10:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CALVINO MT50 CM2" + Rev3Text;
                                break;
                            case 11:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CALVINO CONST DELTA" + Rev3Text;
                                break;
                            case 12:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CALVINO CONST DELTA" + Rev3Text;
                                break;
                            case 13:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CALVINO WARBRD" + Rev3Text;
                                break;
                            case 14:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CALVINO WARBRD" + Rev3Text;
                                break;
                            case 15:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CALVINO VFX F14" + Rev3Text;
                                break;
                            case 16:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CALVINO VFX F14" + Rev3Text;
                                break;
                            case 19:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CALVINO VFX F14" + Rev3Text;
                                break;
                            case 20:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CONST ALPHA" + Rev3Text;
                                break;
                            case 21:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CONST ALPHA" + Rev3Text;
                                break;
                            case 22:
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1160 CLSE Joystick CONST ALPHA Prime" + Rev3Text;
                                break;
                            default:
                                break;
                        }
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1218:
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        // Rev3Text can only be non-empty for type 1225, so for this case the label
                        // is the axis label plus the fixed text.
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1219 CLSB Collective " + Rev3Text;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1229:
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        // Node ids 10 to 19 inclusive get the text without getCLSAxisLabel.
                        // Example: node 12 shows no prefix, while nodes 9 and 20 do.
                        if (canNode.NodeId > 9 && canNode.NodeId < 20)
                        {
                            labCALRENORDevice.Text = "GER.1147 Generic BLDC Drive ";
                        }
                        else
                        {
                            labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1147 Generic BLDC Drive ";
                        }
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1097:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1158 CLSE Rudder ";
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1166_1:
                        // Type 1166_1 hides the two groups and shows the unlock group, like 1166
                        // but with a shorter label.
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1147 ";
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1179:
                        // Type 1179 matches the 1127 layout: no restoration or config groups, and
                        // the temperature readout is replaced by the hall difference label.
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        labDriveTemperatureText.Visible = false;
                        labDriveTemperature.Visible = false;
                        labHallMaxDiff.Visible = true;
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1179 CLSE NG Yoke";
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_CRE:
                        {
                            // The CRE case uploads two values that drive the master/slave/extern
                            // choice below: object 0x2500 subindex 1 into iCreMaster, and object
                            // 0x2816 subindex 0 into iCreExternalControl.
                            iCreMaster = (short)canOpen.SdoUl(canNode.NodeId, 0x2500, 1, sdoTimeout);
                            iCreExternalControl = (short)canOpen.SdoUl(canNode.NodeId, 0x2816, 0, sdoTimeout);
                            grpSync.Visible = false;  // der Motion Controller muss in Setup nichts einstellen

                            // Checks run in order, and the first match wins. iCustomDeviceType
                            // here still holds the value uploaded at the top of the method,
                            // because the re-upload comes later. Example: custom 0, master 0,
                            // external 0, product code 3249 fails the slave test, has no external
                            // value, and ends as MASTER.
                            if (iCustomDeviceType == 6)
                            {
                                labType.Text = "MASTER";
                                chkMachineSignal.Visible = false;   // Masterboard needs no support of external cooling
                                chkChannelEnable.Visible = false;   // swivel plates are driven by cable drago
                            }
                            else if ((iCreMaster == 0) && (iCreExternalControl == 0) && (eepromOperations.ui32ProductCode != 3249))  // only Master and External (Control) should be settable; Evmevio Slave should be read only
                            {
                                // A slave keeps its torque and display-scale inputs visible but
                                // disabled, so the user can read them but not edit them.
                                numTargetTorqueCre.Enabled = false;
                                numDisplayScale.Enabled = false;
                                chkMachineSignal.Visible = false;
                                chkChannelEnable.Visible = false;
                                labType.Text = "SLAVE";
                            }
                            else if (iCreExternalControl > 0)  // SetIDs >> this is not a Motion controller setup reset to external
                            {
                                // Any positive external-control value gives EXTERN, whatever
                                // iCreMaster holds.
                                labType.Text = "EXTERN";
                            }
                            else
                            {
                                labType.Text = "MASTER";
                            }

                            // remove not CRE supportet setup TabPages
                            if (tabForceFeedbackControl.TabPages.Contains(tabForceProfile)) tabForceFeedbackControl.TabPages.Remove(tabForceProfile);
                            // The Contains checks let this removal run when a page is already
                            // gone, for example after an earlier call for a CRE node.
                            if (tabForceFeedbackControl.TabPages.Contains(tabExpert)) tabForceFeedbackControl.TabPages.Remove(tabExpert);

                            // CRE-Speed cannot be driven and measured with analog signals.
                            // CRE does not support analog inputs!
                            pibIn2.Visible = false;
                            pibIn3.Visible = false;
                            pibIn4.Visible = false;
                            pibIn5.Visible = false;
                            pibIn6.Visible = false;
                            pibIn7.Visible = false;
                            pibIn8.Visible = false;
                            pibIn9.Visible = false;
                            pibIn10.Visible = false;
                            pibIn11.Visible = false;

                            // The input labels are hidden together with their indicator pictures
                            // so that no orphan captions remain.
                            labIn2.Visible = false;
                            labIn3.Visible = false;
                            labIn4.Visible = false;
                            labIn5.Visible = false;
                            labIn6.Visible = false;
                            labIn7.Visible = false;
                            labIn8.Visible = false;
                            labIn9.Visible = false;
                            labIn10.Visible = false;
                            labIn11.Visible = false;

                            // Show Tab CREspeed
                            grbCrealet.Visible = true;

                            // not usable for Evmevio
                            labDriveTemperatureText.Visible = false;
                            // The CRE layout hides the position, force, limit, trim and turbulence
                            // controls listed below. It keeps the crealet group and the inputs
                            // group visible.
                            labDriveTemperature.Visible = false;
                            labHallMaxDiff.Visible = true;
                            grpRestoration.Visible = false;
                            grpConfigFile.Visible = false;
                            grpLimits.Visible = false;
                            grpTrim.Visible = false;
                            grpPositionMode.Visible = false;
                            grpTurbulence.Visible = false;
                            labPMoveBack.Visible = false;
                            // Disabling cmbSync also stops numSyncType_ValueChanged from
                            // forwarding values, because that handler checks cmbSync.Enabled.
                            cmbSync.Enabled = false;
                            numDynamicResponse.Visible = false;
                            labDynamicResponse.Visible = false;
                            numPMoveBack.Visible = false;
                            grpSoftwareLimits.Visible = false;
                            grbMiscSettings.Visible = false;
                            panel1.Visible = false;
                            labScaleFactor.Visible = false;
                            numScaleFactor.Visible = false;
                            labForceOffset.Visible = false;
                            numForceOffset.Visible = false;
                            labActualPosition.Visible = false;
                            labUserFactorPosition.Visible = false;
                            txtUserFactorPosition.Visible = false;
                            labInternalPosition.Visible = false;
                            labPosInmm.Visible = false;
                            labForceD.Visible = false;
                            labUserFactorForce.Visible = false;
                            txtUserFactorForce.Visible = false;
                            labActualForce.Visible = false;
                            labFrictionValue.Visible = false;
                            labForceN.Visible = false;


                            // Inputs are evaluated with 16bit encoder value on CRE side
                            grpInputs.Visible = true;

                            // Uploads the custom type again for the label. The default branch
                            // covers 0, 4, 5 and every value above 6, and labels them as the 150W
                            // unit.
                            iCustomDeviceType = (short)canOpen.SdoUl(canNode.NodeId, 12342, 0, sdoTimeout);
                            switch (iCustomDeviceType)
                            {
                                case 1:
                                    // Here the axis label is appended after the text instead of
                                    // placed before it. Custom types 2, 3 and 6 get no axis label.
                                    labCALRENORDevice.Text = "EVMEVIO 300W " + getCLSAxisLabel(canNode.NodeId);
                                    break;
                                case 2:
                                    labCALRENORDevice.Text = "EVMEVIO Servo 1000W (MOT.1033) ";
                                    break;
                                case 3:
                                    labCALRENORDevice.Text = "EVMEVIO Servo 1000W (MOT.1061 / MOT.1069) ";
                                    break;
                                case 6:
                                    labCALRENORDevice.Text = "EVMEVIO Linear Cylinder 2000N ";
                                    // Custom type 6 hides both checkboxes again, which matches the
                                    // MASTER branch taken above for the same custom value.
                                    chkChannelEnable.Visible = false;
                                    chkMachineSignal.Visible = false;
                                    break;
                                default:
                                    labCALRENORDevice.Text = "EVMEVIO 150W " + getCLSAxisLabel(canNode.NodeId);
                                    break;
                            }
                            // The break sits inside the braces that scope this case's block. It
                            // still ends the switch section.
                            break;
                        }
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1252:
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1104 CLSE MK 2 Yoke Version";
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1158:
                        {
                            // Type 1158 re-uploads the custom type. Zero selects the plain rudder
                            // label, and any non-zero value selects the "Heli" variant.
                            iCustomDeviceType = (short)canOpen.SdoUl(canNode.NodeId, 12342, 0, sdoTimeout);
                            if (iCustomDeviceType == 0)
                            {
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1158 CLSE MK2 Rudder ";
                            }
                            else
                            {
                                labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1158 CLSE MK2 Rudder Heli";
                            }
                            // Type 1158 also hides the drive temperature readout but does not show
                            // the hall difference label.
                            grpRestoration.Visible = false;
                            grpConfigFile.Visible = false;
                            labDriveTemperatureText.Visible = false;
                            labDriveTemperature.Visible = false;
                            break;
                        }
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1170:
                        // Type 1170 gets the same group and temperature hiding as 1158, with a
                        // fixed label.
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1170 CLSB Rudder ";
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        labDriveTemperatureText.Visible = false;
                        labDriveTemperature.Visible = false;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1131:
                        // Type 1131 reuses the turbulence group as its settings panel. The group
                        // is resized to 246 by 250 and moved to the top-left, both channels are
                        // shown, and it takes over the general read/write buttons.
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1147 BLDC Buttckicker ";

                        // remove not Buttcicker supportet setup TabPages
                        if (tabForceFeedbackControl.TabPages.Contains(tabForceProfile)) tabForceFeedbackControl.TabPages.Remove(tabForceProfile);
                        grpTurbulence.Enabled = true;
                        grpFFMode.Visible = false;
                        // These Size and Location values are absolute pixel positions within the
                        // parent. Moving or resizing the group means changing the neighbouring
                        // Point values below to match.
                        grpTurbulence.Size = new Size(246, 250);
                        grpTurbulence.Location = new Point(6, 4);
                        grpTurbulence.Text = "Buttckicker Settings";
                        // The label texts show the object indices that these fields map to, in the
                        // form used elsewhere in the panel.
                        labTurbulenceForce.Text = "Force 1 in % (0x2108)";
                        labTurbulenceTime.Text = "Freq. 1 in 0.1Hz (0x2109)";
                        labTurbulenceForce2.Text = "Force 2 in % (0x2099)";
                        labTurbulenceTime2.Text = "Freq. 2 in 0.1Hz (0x209A)";
                        numTurbulenceForce2.Visible = true;
                        numTurbulenceTime2.Visible = true;
                        numTurbulenceRamp1.Visible = true;
                        numTurbulenceRamp2.Visible = true;
                        // The second ramp input and its label are moved to row 148/150 so they sit
                        // below the second frequency field.
                        numTurbulenceRamp2.Location = new Point(154, 148);
                        labRampT2.Location = new Point(7, 150);
                        labRampT.Text = "Ramp 1";
                        labRampT2.Text = "Ramp 2";

                        // labCurrentButt starts at a zero reading; nothing in this method updates
                        // it afterwards.
                        labCurrentButt.Text = "Current in mA = 0";

                        labRampCalc.Visible = true;
                        labRampCalc1.Visible = true;
                        labRampCalc2.Visible = true;
                        labRampCalc.Text = "Ramptime(s) = ";
                        // The three labels form a stacked text formula. The number is display text
                        // only, and this method computes nothing from it.
                        labRampCalc1.Text = "            60.5536             ";
                        labRampCalc2.Text = " Frequency(Hz) * Ramp";

                        labCurrentButt.Visible = true;
                        labRampCalc.Location = new Point(32, 182);
                        labRampCalc1.Location = new Point(105, 176);
                        labRampCalc2.Location = new Point(105, 188);

                        // The general settings buttons are moved to y 270, just below the resized
                        // 250-pixel-high group that starts at y 4.
                        btnReadGeneralSettings.Location = new Point(6, 270);
                        btnWriteGeneralSettings.Location = new Point(107, 270);

                        labCurrentButt.Location = new Point(7, 215);
                        labRampT.Visible = true;
                        labRampT2.Visible = true;
                        // The pilot/copilot buttons and the overview, regulator, limit, trim,
                        // position, sync and software-limit groups are hidden for this type. Some
                        // groups are set hidden twice, which has no extra effect.
                        btnSetPilot.Visible = false;
                        btnSetCopilot.Visible = false;
                        grpOverview.Visible = false;
                        grpRegulator.Visible = false;
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        grpLimits.Visible = false;
                        grpTrim.Visible = false;
                        grpPositionMode.Visible = false;

                        grpSync.Visible = false;
                        grpAdjustSoftwareLimit.Visible = false;
                        grpRestoration.Visible = false;
                        grpConfigFile.Visible = false;
                        labDriveTemperatureText.Visible = false;
                        labDriveTemperature.Visible = false;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1176:
                        // The motor and gearbox types below all show an axis-prefixed label and
                        // the unlock group.
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1132 / V001 i=5:1 100W 1.4A = 1.6Nm";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1177:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1132  / V002 i=10:1 100W 1.4A = 3.2Nm";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1178:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1133  / V001 i=25:1 200W 4.2A = 16Nm";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1180:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1135  / V001 i=15:1 200W 4.2A = 9.6Nm";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1182:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1138  / V00X i=15:1 400W 8.6A = 19Nm ";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1175:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1139  / V001 i=10:1 400W 8.6A = 12.7Nm";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1185:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1145 L-Motion V002";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1224:
                        // Direct drive variants differ only in the label text.
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1168 Direct Drive 27";
                        grbUnlock.Visible = true;
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1187:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1168 Direct Drive 54";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1194:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1168 Direct Drive 180";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1262:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1202 Rotative Motion 11Nm";
                        grbUnlock.Visible = true;
                        break;
                    case (short)DEVICE_HARDWARE_TYPE.DEVICE_TYPE_1197:
                        labCALRENORDevice.Text = getCLSAxisLabel(canNode.NodeId) + "GER.1192 Mivirio";
                        grbUnlock.Visible = true;
                        break;
                    default:
                        // An unknown type, from a firmware new enough to report one, disables the
                        // user factor text boxes and shows the unlock group. The brake group was
                        // already hidden above.
                        labCALRENORDevice.Text = "Device: unknown";
                        txtUserFactorPosition.Enabled = false;
                        txtUserFactorForce.Enabled = false;
                        grbUnlock.Visible = true;
                        break;
                }
            }
            else
            {
                // Reached for non-CRE nodes with firmware 282 or lower. Only the label is set, so
                // the brake group, calibration buttons and other controls keep their previous
                // state.
                labCALRENORDevice.Text = "Device: unknown update firmware";
            }
        }

        /// <summary>
        /// Writes the checkbox state to object 0x2805, subindex 0, as INTEGER16: 1 when checked and
        /// 0 when not. The write is skipped while pluginInit is true, so changing Checked during
        /// initialisation updates only the UI.
        /// </summary>
        private void chkMachineSignal_CheckedChanged(object sender, EventArgs e)
        {
            if (false == pluginInit)
            {
                if (chkMachineSignal.Checked == true)
                {
                    canOpen.SdoDl(canNode.NodeId, 0x2805, 0, (byte)CANOPEN_OD_TYPE.INTEGER16, 1, sdoTimeout); // evmevio
                }
                else
                {
                    canOpen.SdoDl(canNode.NodeId, 0x2805, 0, (byte)CANOPEN_OD_TYPE.INTEGER16, 0, sdoTimeout); // evmevio
                }
            }
        }

        /// <summary>
        /// Writes to object 0x2804, subindex 0: 3 when checked and 1 when unchecked, not 1 and 0.
        /// Like the handler above, it does nothing while pluginInit is true.
        /// </summary>
        private void chkChannelEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (false == pluginInit)
            {
                if (chkChannelEnable.Checked == true)
                {
                    canOpen.SdoDl(canNode.NodeId, 0x2804, 0, (byte)CANOPEN_OD_TYPE.INTEGER16, 3, sdoTimeout);
                }
                else
                {
                    canOpen.SdoDl(canNode.NodeId, 0x2804, 0, (byte)CANOPEN_OD_TYPE.INTEGER16, 1, sdoTimeout);
                }
            }
        }

        /// <summary>
        /// The reset runs only when the user answers Yes; No leaves the UI and the node unchanged.
        /// </summary>
        private void btnLoadDefaultsEvmevio_Click(object sender, EventArgs e)
        {
            // set values to default CRE
            if (MessageBox.Show("Attention, Your settings will be lost and defaults are loaded!", "Defaults", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                loadDefaults();
            }

        }

        /// <summary>
        /// Sets the EVMEVIO inputs back to their designer values and writes them.
        /// </summary>
        private void loadDefaults()
        {
            // Each assignment raises ValueChanged only if the value actually changes. The
            // assignment throws ArgumentOutOfRangeException if 2 lies outside a control's
            // Minimum..Maximum, so every one of these ranges must include 2.
            numTargetTorqueCre.Value = 2;
            numSensorFilter.Value = 2;
            numStopDelay.Value = 2;
            numTorqueWin.Value = 2;
            // Unchecking raises the CheckedChanged handlers above. Unless pluginInit is true, they
            // write 1 to 0x2804 and 0 to 0x2805 immediately, before writeEvmevio runs.
            chkChannelEnable.Checked = false;
            chkMachineSignal.Checked = false;
            numErrorTollercance.Value = 2;
            // Writes the reset values to the node after every input has been set. numDisplayScale
            // is not reset here.
            writeEvmevio();
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forwards the edit only while the control is enabled. Clear removes every error shown by
        /// errorProvider, not just the one on this control.
        /// </summary>
        private void numDynamicResponse_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (numDynamicResponse.Enabled == true)
                {
                    errorProvider.Clear();
                    if (sender is NumericUpDown)
                    {
                        // processNumericValueChange does the actual write. Any exception it throws
                        // ends in the catch below instead of reaching the UI thread.
                        processNumericValueChange((NumericUpDown)sender);
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the exception message next to the control that fired the event. The cast
                // assumes the sender is a Control, and the is-check above guarantees that on the
                // normal path.
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }


        /// <summary>
        /// Forwarding depends on cmbSync.Enabled rather than on this control's own state. The CRE
        /// setup disables cmbSync, so for a CRE node edits here are never sent.
        /// </summary>
        private void numSyncType_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSync.Enabled == true)
                {
                    errorProvider.Clear();
                    if (sender is NumericUpDown)
                    {
                        processNumericValueChange((NumericUpDown)sender);
                    }
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }

        #region Evmevio Control ---------------------------------------------------------------------
        /// <summary>
        /// This handler has no enabled check. Disabling numDisplayScale for a slave stops user
        /// edits, but a value set by code is still forwarded.
        /// </summary>
        private void numDisplayScale_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();
                if (sender is NumericUpDown)
                {
                    processNumericValueChange((NumericUpDown)sender);
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }

        /// <summary>
        /// Maps the combo index to the device sync mode by skipping mode 1: index 0 sends 0, 1
        /// sends 2, and 2 sends 3. The value is written to object 0x2181, subindex 1, as INTEGER16.
        /// This handler has no pluginInit check, so a SelectedIndex set by code is also written. An
        /// index of -1, meaning no selection, is not above 0 and is sent unchanged.
        /// </summary>
        private void cmbSync_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SyncMode = cmbSync.SelectedIndex;

            // skip SyncMode = 1 -> this mode is not set on the device,
            // for CRE devices 2 is like 1 on Velmeto devices (Start MoPla Only)
            if (SyncMode > 0)
                SyncMode = SyncMode + 1;

            // sync Mode 1
            canOpen.SdoDl(canNode.NodeId, 0x2181, 1, (byte)CANOPEN_OD_TYPE.INTEGER16, SyncMode, sdoTimeout);
        }
        #endregion CreControl -----------------------------------------------------------------------
    }
}
