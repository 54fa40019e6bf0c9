/*
 * Runs the axis test of a force-feedback control-loading unit over CANopen and grades the result
 * of the friction test. One button both starts and stops the test, and EnableAxisTest records
 * which of the two a click does. Starting reads the firmware version and, for some hardware types,
 * resets the node. It then picks turbulence or friction parameters by hardware type, node id and
 * iTestType (3 is the friction test), initialises force feedback and enables timTestAxis. Stopping
 * shuts force feedback down, sets mode bit 9 again and restores the other test buttons.
 * AnalyzeFrictionTest reads the shared fields iMinFriction, iMaxFriction, fCalcFrictionForce and
 * fFrictionLimit and writes its grades to labResult, labGrainyTest and rtbAxisTest.
 */
using VelbeFen.CanPlugin;
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using VelbeFen.Communication;
using System.IO.Ports;

namespace Control_Loading_Setup
{
	public partial class MainPanel : CanPluginBase
	{
		#region Friction Test
		/// <summary>
		/// Grades the friction test from shared fields. The outer check needs the maximum to be
		/// under three times the minimum; these are integer products, so min 100 with max 300 fails
		/// because 300 &gt; 300 is false. Only a passing spread leads to the force grade and the
		/// grainy grade. A failing spread writes only the grainy failure and leaves labResult
		/// unchanged.
		/// </summary>
		private void AnalyzeFrictionTest()
		{
			// Analyze Friction Test
			if (iMinFriction* 3 > iMaxFriction)
			{                
				// A force at or above fFrictionLimit fails even when the min/max spread passed.
				if (fCalcFrictionForce < fFrictionLimit)
				 {
					// Grade 1 is below three quarters of the limit, grade 2 below seven eighths,
					// grade 3 below the limit. With fFrictionLimit 20 the cut points are 15 and
					// 17.5; with 0.3 they are 0.225 and 0.2625.
					if (fCalcFrictionForce < fFrictionLimit- (fFrictionLimit) / 4)
						labResult.Text = "Friction Test: Best 1   (Range 1-4)";                    
                    else if (fCalcFrictionForce < (fFrictionLimit - (fFrictionLimit) / 8))
						labResult.Text = "Friction Test: Good 2 (Range 1-4)";
                    else
                        labResult.Text = "Friction Test: OK 3 (Range 1-4)";
                    // Logged for any of the three passing grades.
                    rtbAxisTest.AppendText("> Friction Test OK \n");
                }
				else
				{
					rtbAxisTest.AppendText(">Friction Test Failed: Friction to high \n");
                    labResult.Text = "Friction Test: Friction to high 4! Check the Unit";
                }

                // Grainy grade from the max/min ratio: below 1.5 is grade 1, below 2 is grade 2,
                // otherwise grade 3 up to the outer bound of 3. With min 100, max 140 gives 300 >
                // 280 and grade 1; max 180 fails 300 > 360 but passes 200 > 180, so grade 2; max
                // 250 gives grade 3.
                if (iMinFriction * 3 > iMaxFriction * 2)
                    labGrainyTest.Text = "Grainy Test: Best 1 (Range 1-4)";
                else if (iMinFriction*2 > iMaxFriction)
                    labGrainyTest.Text = "Grainy Test: Good 2 (Range 1-4)";
                else 
                    labGrainyTest.Text = "Grainy Test: OK 3 (Range 1-4)";
            }
			else
			{
				// Reached when max is at least three times min.
				rtbAxisTest.AppendText("> Grainy Test Failed: Min / Max diffrence to high  \n");
                labGrainyTest.Text = "Grainy Test: Failed 3 Check the Unit";
            }
		}
		#endregion


		#region Autorun
		/// <summary>
		/// Toggles the axis test on EnableAxisTest: false starts a run, true aborts it. Both
		/// branches sit behind the firmware check. A version read that throws therefore blocks the
		/// abort branch as well, and the click then only logs the firmware message.
		/// </summary>
		private void btnStartAxisTest_Click(object sender, EventArgs e)
        {
			// Done on every click, for start and abort alike.
			disableAutoUpdate();
			try
			{
				// Object 0x3018 sub 0 is read as the firmware version and cast to short.
				i32SoftwareVersion = (short)canOpen.SdoUl(canNode.NodeId, (ushort)0x3018, 0, sdoTimeout);
			}
			catch (Exception)
			{
				// Any failure of the read maps to 1, which is not above 282, so the click ends in
				// the firmware message.
				i32SoftwareVersion = 1;
			}
			// The toolbar update handler runs before the checks below on iHardwareType and the
			// other device fields.
			toolStripBtnUpdate_Click(sender, e);
			// These buttons are enabled again only in the abort branch.
			btnSwitchTest.Enabled = false;
			btnStartDurationTest.Enabled = false;
			Thread.Sleep(10);
			// Firmware 283 or newer is required.
			if (i32SoftwareVersion > 282)
			{
                if (EnableAxisTest == false)
                {
					// The listed hardware types skip the node reset and start sequence; every
					// other type goes through them.
					if ((iHardwareType != 20) && (iHardwareType != 12) && (iHardwareType != 2) && (iHardwareType != 20) && (iHardwareType != 13) && (iHardwareType != 31) && (iHardwareType != 37) && (iHardwareType != 38) && (iHardwareType != 21) && (iHardwareType != 22) && (iHardwareType != 39))
					{				
						btnStartAxisTest.Enabled = false;
						// After the NMT reset the loop waits 15 × 200 ms = 3 s. DoEvents keeps the
						// form painting, the progress bar advances and a dot is added to the
						// button text at i = 3, 6, 9 and 12. HardwareVersion runs only after this
						// wait.
						canOpen.SendNmt(canNode.NodeId, NmtCommands.RESET_NODE);
						prgAxisTest.Maximum = 15;
						for (int i = 0; i < 15; i++)
						{
							Thread.Sleep(200);
							if (i == 0)
								btnStartAxisTest.Text = "Init Starsequenz ";
							else if (i % 3 == 0)
								btnStartAxisTest.Text += ".";

							Application.DoEvents();
							prgAxisTest.Value = i;
						}
						btnStartAxisTest.Enabled = true;
						HardwareVersion();
					}

					// Force feedback is stopped before the per-type setup and started again with
					// INIT after it.
					deviceOperations.InitializeForceFeedback(InitializationCommand.STOP);
					rtbAxisTest.Clear();
					rtbAxisTest.AppendText("Start Axis Test Node: " + canNode.NodeId.ToString() + "\n");


					// Per hardware type: when iTestType is 3 the friction branches write 0x211D
					// sub 1 = 0 and a friction limit to 0x211C. They also set sUnit,
					// fFrictionLimit, fFrictionOffset and iSetIminFriction. Other test types set
					// turbulence force and time in the numeric inputs, which are written to the
					// device after the switch. Types with no friction branch, such as 1, 3, 4 and
					// the default, set turbulence values even when iTestType is 3.
					switch (iHardwareType)
					{
						case 1: // GER.1031 CLSP Yuke Version 1
							rtbAxisTest.AppendText("> Detect GER.1031 CLSP Yoke Version 1 set parameters for test...\n");
							numTurbulenceForce.Value = 150;
							numTurbulenceTime.Value = 20;
							// The node check overrides the 150 set two lines above: nodes 1 and 3
							// get 420, others 400.
							if (canNode.NodeId == 1 || canNode.NodeId == 3)
								numTurbulenceForce.Value = 420;
							else
								numTurbulenceForce.Value = 400;
							canOpen.SendNmt(canNode.NodeId, NmtCommands.PRE_OPERATIONAL);
							break;
						case 2: // GER.1128 CLSP Yoke
							rtbAxisTest.AppendText("> Detect GER.1128 CLSP Yoke set parameters for test...\n");
							// Nodes 1 and 3 get the "Nm" friction values here; other nodes get "N"
							// values with a different limit, offset and iSetIminFriction.
							if (canNode.NodeId == 1 || canNode.NodeId == 3)
							{
								if (iTestType == 3)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 500, sdoTimeout);   // Friction Limit
									sUnit = "Nm";
									fFrictionLimit = 0.3;
									fFrictionOffset = 0.1;
									iSetIminFriction = 10; 
								}
								else
								{
									numTurbulenceForce.Value = 900;
									numTurbulenceTime.Value = 20;
								}
							}
							else
							{
								if (iTestType == 3)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 180, sdoTimeout);   // Friction Limit
									sUnit = "N";
									fFrictionLimit = 20f;
									fFrictionOffset = 1f;
									iSetIminFriction = 70; 
								}
								else
								{
									numTurbulenceForce.Value = 600;
									numTurbulenceTime.Value = 20;
								}
							}
							// Written for this type whatever the node and test type.
							canOpen.SdoDl(canNode.NodeId, (ushort)0x2100, 13, 2, 0, sdoTimeout);
							break;
						case 3: // GER.1031 CLSP Rudder Version 1
							rtbAxisTest.AppendText("> Detect GER.1031 CLSP Rudder Version 1 set parameters for test...\n");
							numTurbulenceForce.Value = 150;
							numTurbulenceTime.Value = 20;
							canOpen.SendNmt(canNode.NodeId, NmtCommands.PRE_OPERATIONAL);
							break;
						case 4: // GER.1032 CLSP Cyclic
						case 25:
						case 27:
							rtbAxisTest.AppendText("> Detect GER.1032 CLSP Cyclic  set parameters for test...\n");

							// Both branches give 150.
							if (canNode.NodeId == 1 || canNode.NodeId == 3)
								numTurbulenceForce.Value = 150;
							else
								numTurbulenceForce.Value = 150;
							numTurbulenceTime.Value = 20;
							canOpen.SendNmt(canNode.NodeId, NmtCommands.PRE_OPERATIONAL);
							break;
						case 5: // GER.1079 CLSB Yoke
							rtbAxisTest.AppendText("> Detect GER.1079 CLSB Yoke  Version 1 set parameters for test...\n");
							if (canNode.NodeId == 1 || canNode.NodeId == 3)
							{
								if (iTestType == 3)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 250, sdoTimeout);   // Friction Limit
									sUnit = "Nm";
									fFrictionLimit = 0.4;
									fFrictionOffset = 0.1;
									iSetIminFriction = 100; 

								}
								else
								{
									numTurbulenceForce.Value = 1200;
                                    // With auto test checked, 0x2099 is written with 200 and a
                                    // modal message box holds the click until it is closed. The
                                    // message says the USB can be unplugged and the test lasts two
                                    // hours.
                                    if (chkEnableAutoTest.Checked == true)
                                    {
                                        canOpen.SdoDl(canNode.NodeId, (ushort)0x2099, 0, 2, 200, sdoTimeout);
                                        MessageBox.Show("USB kann ausgesteckt werden Testdauer 2 Stunden");
                                    }
                                        
                                }
							}
							else
							{
								if (iTestType == 3)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 50, sdoTimeout);   // Friction Limit
									sUnit = "N";
									fFrictionLimit = 15f;
									fFrictionOffset = 2.5f;
									iSetIminFriction = 300; 
								}
								else
								{
									numTurbulenceForce.Value = 1300;
									if (chkEnableAutoTest.Checked == true)
									{
										canOpen.SdoDl(canNode.NodeId, (ushort)0x2099, 0, 2, 200, sdoTimeout);
										MessageBox.Show("USB kann ausgesteckt werden Testdauer 2 Stunden");
									}
								}
									
							}
							// Turbulence time and PRE_OPERATIONAL apply to both nodes and both
							// test types of this case.
							numTurbulenceTime.Value = 20;
							canOpen.SendNmt(canNode.NodeId, NmtCommands.PRE_OPERATIONAL);
							break;
						case 6: // GER.1032 CLSP Cyclic Version 2
							rtbAxisTest.AppendText("> Detect GER.1032 CLSP Cyclic  Version 2 set parameters for test...\n");
							// Both branches give 200.
							if (canNode.NodeId == 1 || canNode.NodeId == 3)
								numTurbulenceForce.Value = 200;
							else
								numTurbulenceForce.Value = 200;
							numTurbulenceTime.Value = 20;
							break;
						case 7: // GER.1081 CLSP Collective Version 1
							rtbAxisTest.AppendText("> Detect GER.1081 CLSP Collective Version 1 set parameters for test...\n");
							numTurbulenceForce.Value = 150;
							numTurbulenceTime.Value = 20;
							break;
						case 8: // GER.1084 CLSB Rudder Version 2
							rtbAxisTest.AppendText("> Detect GER.1084 CLSB Rudder Version 2 set parameters for test...\n");
							numTurbulenceForce.Value = 1200;
							numTurbulenceTime.Value = 20;
							canOpen.SendNmt(canNode.NodeId, NmtCommands.PRE_OPERATIONAL);
							break;
						case 9: // GER.1089 CLSP L-Motion Unit
							rtbAxisTest.AppendText("> Detect GER.1089 CLSP L-Motion Unit set parameters for test...\n");
							numTurbulenceForce.Value = 800;
							numTurbulenceTime.Value = 20;
							break;
						case 10: // GER.1081 CLSP Collective Version 2
							rtbAxisTest.AppendText("> Detect GER.1081 CLSP Collective Version 2 set parameters for test...\n");
							numTurbulenceForce.Value = 1500;
							numTurbulenceTime.Value = 20;
							break;
						case 11: // GER.1097/1162 CLSP Rudder
							rtbAxisTest.AppendText("> Detect GER.1097/1162 CLSP Rudder set parameters for test...\n");
							numTurbulenceForce.Value = 350;
							numTurbulenceTime.Value = 20;
							break;
						case 12: // GER.1104 CLSE Yoke
						case 36: // GER.1104 CLSE Yoke
							rtbAxisTest.AppendText("> Detect GER.1104 CLSE Yoke set parameters for test...\n");
							if (canNode.NodeId == 1 || canNode.NodeId == 3)
							{
								if (iTestType == 3)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 300, sdoTimeout);   // Friction Limit
									sUnit = "Nm";
									fFrictionLimit = 0.3;
									fFrictionOffset = 0.1;
									iSetIminFriction = 100; 
								}
								else
								{
									// Type 36 shares this case and gets the lower turbulence
									// forces, 1000 or 1300 instead of 1500 or 1800.
									if (iHardwareType == 12)
									 numTurbulenceForce.Value =	1500;
									else
										numTurbulenceForce.Value = 1000;

									numTurbulenceTime.Value = 20;
								}
							}
							else
							{
								if (iTestType == 3)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 100, sdoTimeout);   // Friction Limit
									sUnit = "N";
									fFrictionLimit = 14f;
									fFrictionOffset = 0.0f;
									iSetIminFriction = 100; 
								}
								else
								{
									if (iHardwareType == 12)
										numTurbulenceForce.Value = 1800;
									else
										numTurbulenceForce.Value = 1300;
									numTurbulenceTime.Value = 20;
                                }
							}
							// Only type 12 is switched to PRE_OPERATIONAL; type 36 is not.
							if (iHardwareType == 12)
								canOpen.SendNmt(canNode.NodeId, NmtCommands.PRE_OPERATIONAL);
							break;
                        case 13: // GER.1137 CLSH Yoke
                        case 33:
							// Type 33 shares every setting of type 13; only the log text differs.
							if (iHardwareType == 13)
								rtbAxisTest.AppendText("> Detect GER.1137 CLSH Yoke set parameters for test...\n");
							else
								rtbAxisTest.AppendText("> Detect GER.1179 CLSE NG Yoke set parameters for test...\n");

							if (canNode.NodeId == 1 || canNode.NodeId == 3)
							{
								// In this case 0x211D sub 1 = 0 is written for both test types,
								// not only the friction test.
								canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
								if (iTestType == 3)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, (40), sdoTimeout);   // Friction Limit
									sUnit = "Ncm";
									fFrictionLimit = 17f;
									fFrictionOffset = 0f;
									iSetIminFriction = 100; 
								}
								else
								{
									numTurbulenceForce.Value = 950;
									numTurbulenceTime.Value = 20;
									if (chkEnableAutoTest.Checked == true)
									{
										canOpen.SdoDl(canNode.NodeId, (ushort)0x2099, 0, 2, 200, sdoTimeout);
										MessageBox.Show("USB kann ausgesteckt werden Testdauer 2 Stunden");
									}
								}
							}
							else
							{
								canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
								if (iTestType == 3)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, (40), sdoTimeout);   // Friction Limit
									sUnit = "N";
									fFrictionLimit = 10f;
									fFrictionOffset = -2f;
									iSetIminFriction = 200; 
								}
								else
								{
									numTurbulenceForce.Value = 950;
									numTurbulenceTime.Value = 20;
									if (chkEnableAutoTest.Checked == true)
									{
										canOpen.SdoDl(canNode.NodeId, (ushort)0x2099, 0, 2, 200, sdoTimeout);
										MessageBox.Show("USB kann ausgesteckt werden Testdauer 2 Stunden");
									}
								}
							}
							// Nodes go to PRE_OPERATIONAL here only while auto test is off.
							if (chkEnableAutoTest.Checked == false)
								canOpen.SendNmt(canNode.NodeId, NmtCommands.PRE_OPERATIONAL);
							break;
						case 20: // GER.1141 CLSP Sidestick
							rtbAxisTest.AppendText("> Detect GER.1141 CLSP Sidestick set parameters for test...\n");
							if (iTestType == 3)
							{
								canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
								canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 100, sdoTimeout);   // Friction Limit
								sUnit = "Nm";
								fFrictionLimit = 0.35;
								fFrictionOffset = 0.1;
								iSetIminFriction = 100; 
							}
							else
							{
								numTurbulenceForce.Value = 900;
								numTurbulenceTime.Value = 20;
								if (chkEnableAutoTest.Checked == true)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x2099, 0, 2, 200, sdoTimeout);
									MessageBox.Show("USB kann ausgesteckt werden Testdauer 2 Stunden");
								}
							}
							// Written for both test types.
							canOpen.SdoDl(canNode.NodeId, (ushort)0x2100, 13, 2, 0, sdoTimeout);
							break;

						case 21: // GER.1146 CLSP Yoke
							rtbAxisTest.AppendText("> Detect GER.1146 CLSP Yoke set parameters for test...\n");

							if (canNode.NodeId == 1 || canNode.NodeId == 3)
							{
								if (iTestType == 3)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
									// A non-zero iCustomDeviceType lowers the friction limit
									// written (30 instead of 300 on nodes 1 and 3, 60 instead of
									// 300 on others) and the turbulence force.
									if (iCustomDeviceType == 0)
										canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 300, sdoTimeout);   // Friction Limit
									else
										canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 30, sdoTimeout);   // Friction Limit

									sUnit = "Nm";
									fFrictionLimit = 0.3;
									fFrictionOffset = 0.1;
									iSetIminFriction = 15; 
								}
								else
								{
									if (iCustomDeviceType == 0)
										numTurbulenceForce.Value = 1100;
									else
										numTurbulenceForce.Value = 150;
									numTurbulenceTime.Value = 20;
								}
							}
							else
							{
								if (iTestType == 3)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
									if (iCustomDeviceType == 0)
										canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 300, sdoTimeout);   // Friction Limit           
									else
										canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 60, sdoTimeout);   // Friction Limit           
									sUnit = "N";
									fFrictionLimit = 12f;
									fFrictionOffset = 1f;
									iSetIminFriction = 200; 
								}
								else
								{
									if (iCustomDeviceType == 0)
										numTurbulenceForce.Value = 1400;
									else
										numTurbulenceForce.Value = 200;
									numTurbulenceTime.Value = 20;
								}
							}

							canOpen.SdoDl(canNode.NodeId, (ushort)0x2100, 13, 2, 0, sdoTimeout);
							break;
						case 22: // GER.1164 CLSB 2017 Yoke
							rtbAxisTest.AppendText("> Detect GER.1164 CLSB 2017 Yoke set parameters for test...\n");
							if (canNode.NodeId == 1 || canNode.NodeId == 3)
							{
								if (iTestType == 3)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 300, sdoTimeout);   // Friction Limit
									sUnit = "Nm";
									fFrictionLimit = 0.3;
									fFrictionOffset = 0.1;
									iSetIminFriction = 100; 
								}
								else
								{
									numTurbulenceForce.Value = 800;
									numTurbulenceTime.Value = 20;
								}
							}
							else
							{
								if (iTestType == 3)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
									canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 100, sdoTimeout);   // Friction Limit
									sUnit = "N";
									fFrictionLimit = 7f;
									fFrictionOffset = 0.0f;
									iSetIminFriction = 100; 
								}
								else
								{
									numTurbulenceForce.Value = 1000;
									numTurbulenceTime.Value = 20;
								}
							}

							// Sent for both nodes and test types, followed by a 500 ms pause
							// before leaving the case.
							canOpen.SendNmt(canNode.NodeId, NmtCommands.PRE_OPERATIONAL);
							Thread.Sleep(500);

							break;
						case 24: // GER.1160 CLSE Sidestick
						case 28: // GER.1197 CLSE Sidestick
							rtbAxisTest.AppendText("> Detect GER.1160 CLSE Sidestick set parameters for test...\n");
							// Written before the test-type check, so the turbulence test gets it
							// too.
							canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
							if (iTestType == 3)
							{
								canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, (40), sdoTimeout);   // Friction Limit
								sUnit = "Ncm";
								fFrictionLimit = 35f;
								fFrictionOffset = 0f;
								iSetIminFriction = 100; 
							}
							else
							{
								numTurbulenceForce.Value = 1500;
								numTurbulenceTime.Value = 20;
							}
							break;
                        case 31: // GER.1158 CLSE Rudder
                        case 37: // GER.1158 CLSE Rudder 2021
                        case 38: // GER.1170 CLSB Rudder
							// Type 38 differs only in its log text and its turbulence force of
							// 2000.
							if (iHardwareType == 38)
								rtbAxisTest.AppendText("> Detect GER.1170 CLSB Rudder set parameters for test...\n");
							else
								rtbAxisTest.AppendText("> Detect GER.1158 CLSE Rudder set parameters for test...\n");

							canOpen.SdoDl(canNode.NodeId, (ushort)0x211D, 1, 2, 0, sdoTimeout);
							if (iTestType == 3)
							{
								canOpen.SdoDl(canNode.NodeId, (ushort)0x211C, 0, 2, 200, sdoTimeout);   // Friction Limit
								sUnit = "N";
								fFrictionLimit = 32f;
								fFrictionOffset = 0.0f;
								iSetIminFriction = 200;
							}
							else
							{
								// 31 gives 1400, 38 gives 2000, 37 falls to 900.
								if (iHardwareType == 31)
									numTurbulenceForce.Value = 1400;
								else if (iHardwareType == 38)
									numTurbulenceForce.Value = 2000;
								else
									numTurbulenceForce.Value = 900;
								
								numTurbulenceTime.Value = 20;
								if (chkEnableAutoTest.Checked == true)
								{
									canOpen.SdoDl(canNode.NodeId, (ushort)0x2099, 0, 2, 200, sdoTimeout);
									MessageBox.Show("USB kann ausgesteckt werden Testdauer 2 Stunden");
								}
							}
							break;
						// Unknown types get force 2000 and time 20 with no SDO writes or NMT
						// commands.
						default: // Generic Device
							rtbAxisTest.AppendText("> Detect Generic device set parameters for test...\n");
							numTurbulenceForce.Value = 2000;
							numTurbulenceTime.Value = 20;
							break;
					}

					// Set for both test types; the friction branch later lowers the progress
					// maximum to 30.
					numScaleFactor.Value = 100;
					prgAxisTest.Maximum = 200;

					Thread.Sleep(200);
					Application.DoEvents();

					// Disable Z-Axis Filter Mode Setting Bit 9
					Int16 i16TempIneterface0 = (short)canOpen.SdoUl(canNode.NodeId, 0x2101, 1, sdoTimeout);
					Thread.Sleep(200);
					// The checkbox shows the Z-axis filter as off for the run; the abort branch
					// checks it again and writes the mode settings with bit 9 set.
					cbModeSettingsBit9.Checked = false; // Z-Axis Filter
					BitOperations.DeleteBit(ref i16TempIneterface0, 9);
					Application.DoEvents();
					Thread.Sleep(200);

					// The turbulence force and time are written to the device only after this
					// INIT.
					deviceOperations.InitializeForceFeedback(InitializationCommand.INIT);
					rtbAxisTest.AppendText("> Init Device\n");
					btnStartAxisTest.Text = "Stop Test";

					// Any test type other than 3 runs the turbulence test.
					if (iTestType != 3)
					{
						writeTurbulenceForce();
						writeTurbulenceTime();

						timTestAxis.Enabled = true;
						iTimeTest = 0;
						EnableAxisTest = true;

						labActualTest.Text = "Turbulence Test Time:" + numTurbulenceTime.Value.ToString();
						// Start bus voltage and drive temperature come from 0x2032 sub 3 and
						// 0x2031 sub 1. Type 13 reads no temperature and hides its label.
						iStartBusVoltage = (short)canOpen.SdoUl(canNode.NodeId, 0x2032, 3, sdoTimeout);
						if (iHardwareType == 13)
						{
							labDriveTempTest.Visible = false;
						}
						else 
						{
							iStartDriveTemp = (short)canOpen.SdoUl(canNode.NodeId, 0x2031, 1, sdoTimeout);
						}
						// The soft position limit is refreshed from the device before it is read.
						deviceSettings.UpdateValues(EliteDeviceSettingProperty.FFSoftPosLimit);
						userPosLimitTest = deviceSettings.GetValue(EliteDeviceSettingProperty.FFSoftPosLimit);

						// Both limits move a fifth nearer zero. For example 10000 becomes 8000,
						// and a negative limit of -10000 becomes -10000 - (-2000) = -8000.
						userPosLimitTest = userPosLimitTest - userPosLimitTest / 5;

						userPosLimitNegTest = (short)canOpen.SdoUl(canNode.NodeId, (ushort)0x209C, 0, sdoTimeout);
						userPosLimitNegTest = userPosLimitNegTest - userPosLimitNegTest / 5; // To avoid that the motors moves against the mechanic limit

						labPosLimit.Text = "Min Soll Pos: " + userPosLimitTest.ToString();
						timTestAxis.Enabled = true;
						// Tick counter and progress bar start from zero for each run.
						iTimeTestTick = 0;
						prgAxisTest.Value = 0;
						// Trim object 0x2116 is written as 4 bytes: 0 for the turbulence test,
						// while the friction test uses -1000000.
						canOpen.SdoDl(canNode.NodeId, (ushort)0x2116, 0, 4, 0, sdoTimeout);
						labFriction.Visible = false;

					}
					else // Friction Test
					{
						// The wait is 10 × 300 ms, with repaints between the
						// sleeps.
						for (int i = 0; i < 10; i++)
						{
							Thread.Sleep(300); // Wait until Display is steady
							Application.DoEvents();
						}
						// A trim of -1,000,000 is sent after the 3 s settle wait, then 2 s more
						// pass before the timer starts.
						iTrim = (0 - 1000000);
						canOpen.SdoDl(canNode.NodeId, (ushort)0x2116, 0, 4, iTrim, sdoTimeout);   // Trim
						Thread.Sleep(2000);
						labFriction.Visible = true;
						prgAxisTest.Maximum = 30;
						iTimeTest = 4000;		// Average Friction
						// Average, count, min and max are reset on each start so that values from
						// an earlier run do not reach AnalyzeFrictionTest.
						iAverageFrictionForce = 0;
						iCountAverage = 0;
						iMinFriction = 10000;
						iMaxFriction = 0;
						EnableAxisTest = true;
						timTestAxis.Enabled = true;
						iTimeTest = 0;
						prgAxisTest.Value = 0;
						iCheckFrictionTimer = 0;
					}
				}
				else // Abort Axis Test
				{
					// Abort: force feedback is stopped and the timer disabled before the mode
					// settings are touched.
					deviceOperations.InitializeForceFeedback(InitializationCommand.STOP);
					btnStartAxisTest.Text = "Start Test";
					timTestAxis.Enabled = false;
					EnableAxisTest = false;

					// Reenable Z-Axis Filter Mode Setting Bit 9

					Int16 i16TempIneterface0 = (short)canOpen.SdoUl(canNode.NodeId, 0x2101, 1, sdoTimeout);
					cbModeSettingsBit9.Checked = true; // Z-Axis Filter
					// Bit 9 is set in a freshly read value of 0x2101 sub 1, and that value is
					// written back through FFModeSettings.
					BitOperations.SetBit(ref i16TempIneterface0, 9);
					deviceSettings.SetValue(EliteDeviceSettingProperty.FFModeSettings, i16TempIneterface0);

					rtbAxisTest.AppendText("> Abort Axis Test\n");
					// Turbulence force drops to 50 and iTestType to 0, so the next start runs a
					// turbulence test unless another type is chosen.
					numTurbulenceForce.Value = 50;
					iTestType = 0;
					btnSwitchTest.Enabled = true;
					btnStartDurationTest.Enabled = true;
				}
			}
			else
			{
				// Also reached when the version read threw, since the fallback value 1 is not
				// above 282.
				rtbAxisTest.AppendText("> Abort Axis Test Firmware Version must be > 282\n");
			}
		}
		#endregion
	}
}
