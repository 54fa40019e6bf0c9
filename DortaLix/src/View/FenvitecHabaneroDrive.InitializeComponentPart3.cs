/*
 * Lays out the homing, door-weight-detection and profile-configuration controls and wires their
 * click handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using VelbeFen.CanPlugin;

namespace DortaLix.View
{
    public partial class FenvitecHabaneroDrive : CanPluginBase
    {
        private void InitializeComponentPart3()
        {
            btnHoming_ConfigAndDataRead.Click += new System.EventHandler(btnHoming_ConfigAndDataRead_Click);
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(291, 151);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(111, 13);
            label49.TabIndex = 76;
            label49.Text = "Home Offset (0x607C)";
            // 
            // tbxHoming_DriveStandbyState
            // 
            tbxHoming_DriveStandbyState.Location = new System.Drawing.Point(477, 174);
            tbxHoming_DriveStandbyState.Name = "tbxHoming_DriveStandbyState";
            tbxHoming_DriveStandbyState.Size = new System.Drawing.Size(80, 20);
            tbxHoming_DriveStandbyState.TabIndex = 66;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(291, 177);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(155, 13);
            label45.TabIndex = 67;
            label45.Text = "Drive Standby State (0x2925.2)";
            // 
            // tbxHoming_HomingDelay
            // 
            tbxHoming_HomingDelay.Location = new System.Drawing.Point(192, 148);
            tbxHoming_HomingDelay.Name = "tbxHoming_HomingDelay";
            tbxHoming_HomingDelay.Size = new System.Drawing.Size(80, 20);
            tbxHoming_HomingDelay.TabIndex = 62;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(6, 151);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(117, 13);
            label43.TabIndex = 63;
            label43.Text = "Homing Delay (0x2057)";
            // 
            // tbxHoming_HomingCurrLimit
            // 
            tbxHoming_HomingCurrLimit.Location = new System.Drawing.Point(192, 122);
            tbxHoming_HomingCurrLimit.Name = "tbxHoming_HomingCurrLimit";
            tbxHoming_HomingCurrLimit.Size = new System.Drawing.Size(80, 20);
            tbxHoming_HomingCurrLimit.TabIndex = 60;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(6, 125);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(148, 13);
            label42.TabIndex = 61;
            label42.Text = "Homing Current Limit (0x2058)";
            // 
            // tbxHoming_HomingSpeedFProf
            // 
            tbxHoming_HomingSpeedFProf.Location = new System.Drawing.Point(192, 96);
            tbxHoming_HomingSpeedFProf.Name = "tbxHoming_HomingSpeedFProf";
            tbxHoming_HomingSpeedFProf.Size = new System.Drawing.Size(80, 20);
            tbxHoming_HomingSpeedFProf.TabIndex = 56;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(6, 99);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(158, 13);
            label40.TabIndex = 57;
            label40.Text = "Homing Speed FProf (0x6099.2)";
            // 
            // tbxHoming_HomingSpeedFindPos
            // 
            tbxHoming_HomingSpeedFindPos.Location = new System.Drawing.Point(192, 70);
            tbxHoming_HomingSpeedFindPos.Name = "tbxHoming_HomingSpeedFindPos";
            tbxHoming_HomingSpeedFindPos.Size = new System.Drawing.Size(80, 20);
            tbxHoming_HomingSpeedFindPos.TabIndex = 54;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(6, 73);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(174, 13);
            label39.TabIndex = 55;
            label39.Text = "Homing Speed Find Pos (0x6099.1)";
            // 
            // tbxHoming_HomingAcceleration
            // 
            tbxHoming_HomingAcceleration.Location = new System.Drawing.Point(192, 44);
            tbxHoming_HomingAcceleration.Name = "tbxHoming_HomingAcceleration";
            tbxHoming_HomingAcceleration.Size = new System.Drawing.Size(80, 20);
            tbxHoming_HomingAcceleration.TabIndex = 52;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(6, 47);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(150, 13);
            label38.TabIndex = 53;
            label38.Text = "Homing Acceleration (0x609A)";
            // 
            // grbxMainHomingCommands
            // 
            grbxMainHomingCommands.Controls.Add(btnHomingCmdFaultReset);
            grbxMainHomingCommands.Controls.Add(btnHomingCmdShutdown);
            grbxMainHomingCommands.Controls.Add(btnHomingCmdFProf);
            grbxMainHomingCommands.Controls.Add(btnHomingCmdHomingZero);
            grbxMainHomingCommands.Controls.Add(btnHomingCmdHoming);
            grbxMainHomingCommands.Location = new System.Drawing.Point(6, 6);
            grbxMainHomingCommands.Name = "grbxMainHomingCommands";
            grbxMainHomingCommands.Size = new System.Drawing.Size(564, 78);
            grbxMainHomingCommands.TabIndex = 0;
            grbxMainHomingCommands.TabStop = false;
            grbxMainHomingCommands.Text = "Commands (0x2900)";
            // 
            // btnHomingCmdFaultReset
            // 
            btnHomingCmdFaultReset.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btnHomingCmdFaultReset.Location = new System.Drawing.Point(427, 48);
            btnHomingCmdFaultReset.Name = "btnHomingCmdFaultReset";
            btnHomingCmdFaultReset.Size = new System.Drawing.Size(130, 23);
            btnHomingCmdFaultReset.TabIndex = 25;
            btnHomingCmdFaultReset.Text = "Fault Reset";
            btnHomingCmdFaultReset.UseVisualStyleBackColor = false;
            btnHomingCmdFaultReset.Click += new System.EventHandler(btnHomingCmdFaultReset_Click);
            // 
            // btnHomingCmdShutdown
            // 
            btnHomingCmdShutdown.BackColor = System.Drawing.Color.Red;
            btnHomingCmdShutdown.Location = new System.Drawing.Point(427, 19);
            btnHomingCmdShutdown.Name = "btnHomingCmdShutdown";
            btnHomingCmdShutdown.Size = new System.Drawing.Size(130, 23);
            btnHomingCmdShutdown.TabIndex = 24;
            btnHomingCmdShutdown.Text = "Shutdown";
            btnHomingCmdShutdown.UseVisualStyleBackColor = false;
            btnHomingCmdShutdown.Click += new System.EventHandler(btnHomingCmdShutdown_Click);
            // 
            // btnHomingCmdFProf
            // 
            btnHomingCmdFProf.Location = new System.Drawing.Point(6, 48);
            btnHomingCmdFProf.Name = "btnHomingCmdFProf";
            btnHomingCmdFProf.Size = new System.Drawing.Size(130, 23);
            btnHomingCmdFProf.TabIndex = 23;
            btnHomingCmdFProf.Text = "Friction Profile";
            btnHomingCmdFProf.UseVisualStyleBackColor = true;
            btnHomingCmdFProf.Click += new System.EventHandler(btnHomingCmdFProf_Click);
            // 
            // btnHomingCmdHomingZero
            // 
            btnHomingCmdHomingZero.Location = new System.Drawing.Point(142, 19);
            btnHomingCmdHomingZero.Name = "btnHomingCmdHomingZero";
            btnHomingCmdHomingZero.Size = new System.Drawing.Size(130, 23);
            btnHomingCmdHomingZero.TabIndex = 22;
            btnHomingCmdHomingZero.Text = "Homing ZERO";
            btnHomingCmdHomingZero.UseVisualStyleBackColor = true;
            btnHomingCmdHomingZero.Click += new System.EventHandler(btnHomingCmdHomingZero_Click);
            // 
            // btnHomingCmdHoming
            // 
            btnHomingCmdHoming.Location = new System.Drawing.Point(6, 19);
            btnHomingCmdHoming.Name = "btnHomingCmdHoming";
            btnHomingCmdHoming.Size = new System.Drawing.Size(130, 23);
            btnHomingCmdHoming.TabIndex = 21;
            btnHomingCmdHoming.Text = "Homing";
            btnHomingCmdHoming.UseVisualStyleBackColor = true;
            btnHomingCmdHoming.Click += new System.EventHandler(btnHomingCmdHoming_Click);
            // 
            // tabpHomingDoorWeightDetection
            // 
            tabpHomingDoorWeightDetection.Controls.Add(groupBox4);
            tabpHomingDoorWeightDetection.Controls.Add(grbxHomingDoorWeightDetectionResult);
            tabpHomingDoorWeightDetection.Controls.Add(grbxHomingDoorWeightDetectionSetup);
            tabpHomingDoorWeightDetection.Location = new System.Drawing.Point(4, 22);
            tabpHomingDoorWeightDetection.Name = "tabpHomingDoorWeightDetection";
            tabpHomingDoorWeightDetection.Padding = new System.Windows.Forms.Padding(3);
            tabpHomingDoorWeightDetection.Size = new System.Drawing.Size(845, 713);
            tabpHomingDoorWeightDetection.TabIndex = 1;
            tabpHomingDoorWeightDetection.Text = "Door Weight Detection";
            tabpHomingDoorWeightDetection.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(btnHomingDwdDetectDoorWeight);
            groupBox4.Location = new System.Drawing.Point(6, 8);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(284, 52);
            groupBox4.TabIndex = 57;
            groupBox4.TabStop = false;
            groupBox4.Text = "Commands (0x2900)";
            // 
            // btnHomingDwdDetectDoorWeight
            // 
            btnHomingDwdDetectDoorWeight.Location = new System.Drawing.Point(6, 19);
            btnHomingDwdDetectDoorWeight.Name = "btnHomingDwdDetectDoorWeight";
            btnHomingDwdDetectDoorWeight.Size = new System.Drawing.Size(130, 23);
            btnHomingDwdDetectDoorWeight.TabIndex = 68;
            btnHomingDwdDetectDoorWeight.Text = "Detect Door Weight";
            btnHomingDwdDetectDoorWeight.UseVisualStyleBackColor = true;
            btnHomingDwdDetectDoorWeight.Click += new System.EventHandler(btnHomingDwdDetectDoorWeight_Click);
            // 
            // grbxHomingDoorWeightDetectionResult
            // 
            grbxHomingDoorWeightDetectionResult.Controls.Add(lblHomingDwdResultAvg);
            grbxHomingDoorWeightDetectionResult.Controls.Add(label121);
            grbxHomingDoorWeightDetectionResult.Controls.Add(btnHomingDwdResultClearAvg);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultCloseDecPeakCurrAvg);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultOpenAccAvgCurrAvg);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultCloseAccAvgCurrAvg);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultCloseAccPeakCurrAvg);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultCloseDecAvgCurrAvg);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultOpenDecPeakCurrAvg);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultOpenDecAvgCurrAvg);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultOpenAccPeakCurrAvg);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultCloseDecPeakCurr);
            grbxHomingDoorWeightDetectionResult.Controls.Add(label127);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultOpenAccAvgCurr);
            grbxHomingDoorWeightDetectionResult.Controls.Add(label128);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultCloseAccAvgCurr);
            grbxHomingDoorWeightDetectionResult.Controls.Add(label129);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultCloseAccPeakCurr);
            grbxHomingDoorWeightDetectionResult.Controls.Add(label130);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultCloseDecAvgCurr);
            grbxHomingDoorWeightDetectionResult.Controls.Add(label132);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultOpenDecPeakCurr);
            grbxHomingDoorWeightDetectionResult.Controls.Add(label134);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultOpenDecAvgCurr);
            grbxHomingDoorWeightDetectionResult.Controls.Add(label137);
            grbxHomingDoorWeightDetectionResult.Controls.Add(tbxHomingDwdResultOpenAccPeakCurr);
            grbxHomingDoorWeightDetectionResult.Controls.Add(label138);
            grbxHomingDoorWeightDetectionResult.Controls.Add(btnHomingDwdResultRead);
            grbxHomingDoorWeightDetectionResult.Location = new System.Drawing.Point(6, 258);
            grbxHomingDoorWeightDetectionResult.Name = "grbxHomingDoorWeightDetectionResult";
            grbxHomingDoorWeightDetectionResult.Size = new System.Drawing.Size(367, 282);
            grbxHomingDoorWeightDetectionResult.TabIndex = 56;
            grbxHomingDoorWeightDetectionResult.TabStop = false;
            grbxHomingDoorWeightDetectionResult.Text = "Door Weight Detection Result (0x2981)";
            // 
            // lblHomingDwdResultAvg
            // 
            lblHomingDwdResultAvg.AutoSize = true;
            lblHomingDwdResultAvg.Location = new System.Drawing.Point(275, 22);
            lblHomingDwdResultAvg.Name = "lblHomingDwdResultAvg";
            lblHomingDwdResultAvg.Size = new System.Drawing.Size(26, 13);
            lblHomingDwdResultAvg.TabIndex = 125;
            lblHomingDwdResultAvg.Text = "Avg";
            // 
            // label121
            // 
            label121.AutoSize = true;
            label121.Location = new System.Drawing.Point(189, 22);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(37, 13);
            label121.TabIndex = 124;
            label121.Text = "Actual";
            // 
            // btnHomingDwdResultClearAvg
            // 
            btnHomingDwdResultClearAvg.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            btnHomingDwdResultClearAvg.Location = new System.Drawing.Point(278, 253);
            btnHomingDwdResultClearAvg.Name = "btnHomingDwdResultClearAvg";
            btnHomingDwdResultClearAvg.Size = new System.Drawing.Size(80, 23);
            btnHomingDwdResultClearAvg.TabIndex = 123;
            btnHomingDwdResultClearAvg.Text = "Clear Avg";
            btnHomingDwdResultClearAvg.UseVisualStyleBackColor = true;
            btnHomingDwdResultClearAvg.Click += new System.EventHandler(btnHomingDwdResultClearAvg_Click);
            // 
            // tbxHomingDwdResultCloseDecPeakCurrAvg
            // 
            tbxHomingDwdResultCloseDecPeakCurrAvg.Location = new System.Drawing.Point(278, 227);
            tbxHomingDwdResultCloseDecPeakCurrAvg.Name = "tbxHomingDwdResultCloseDecPeakCurrAvg";
            tbxHomingDwdResultCloseDecPeakCurrAvg.ReadOnly = true;
            tbxHomingDwdResultCloseDecPeakCurrAvg.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultCloseDecPeakCurrAvg.TabIndex = 122;
            // 
            // tbxHomingDwdResultOpenAccAvgCurrAvg
            // 
            tbxHomingDwdResultOpenAccAvgCurrAvg.Location = new System.Drawing.Point(278, 45);
            tbxHomingDwdResultOpenAccAvgCurrAvg.Name = "tbxHomingDwdResultOpenAccAvgCurrAvg";
            tbxHomingDwdResultOpenAccAvgCurrAvg.ReadOnly = true;
            tbxHomingDwdResultOpenAccAvgCurrAvg.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultOpenAccAvgCurrAvg.TabIndex = 121;
            // 
            // tbxHomingDwdResultCloseAccAvgCurrAvg
            // 
            tbxHomingDwdResultCloseAccAvgCurrAvg.Location = new System.Drawing.Point(278, 149);
            tbxHomingDwdResultCloseAccAvgCurrAvg.Name = "tbxHomingDwdResultCloseAccAvgCurrAvg";
            tbxHomingDwdResultCloseAccAvgCurrAvg.ReadOnly = true;
            tbxHomingDwdResultCloseAccAvgCurrAvg.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultCloseAccAvgCurrAvg.TabIndex = 120;
            // 
            // tbxHomingDwdResultCloseAccPeakCurrAvg
            // 
            tbxHomingDwdResultCloseAccPeakCurrAvg.Location = new System.Drawing.Point(278, 175);
            tbxHomingDwdResultCloseAccPeakCurrAvg.Name = "tbxHomingDwdResultCloseAccPeakCurrAvg";
            tbxHomingDwdResultCloseAccPeakCurrAvg.ReadOnly = true;
            tbxHomingDwdResultCloseAccPeakCurrAvg.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultCloseAccPeakCurrAvg.TabIndex = 119;
            // 
            // tbxHomingDwdResultCloseDecAvgCurrAvg
            // 
            tbxHomingDwdResultCloseDecAvgCurrAvg.Location = new System.Drawing.Point(278, 201);
            tbxHomingDwdResultCloseDecAvgCurrAvg.Name = "tbxHomingDwdResultCloseDecAvgCurrAvg";
            tbxHomingDwdResultCloseDecAvgCurrAvg.ReadOnly = true;
            tbxHomingDwdResultCloseDecAvgCurrAvg.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultCloseDecAvgCurrAvg.TabIndex = 118;
            // 
            // tbxHomingDwdResultOpenDecPeakCurrAvg
            // 
            tbxHomingDwdResultOpenDecPeakCurrAvg.Location = new System.Drawing.Point(278, 123);
            tbxHomingDwdResultOpenDecPeakCurrAvg.Name = "tbxHomingDwdResultOpenDecPeakCurrAvg";
            tbxHomingDwdResultOpenDecPeakCurrAvg.ReadOnly = true;
            tbxHomingDwdResultOpenDecPeakCurrAvg.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultOpenDecPeakCurrAvg.TabIndex = 117;
            // 
            // tbxHomingDwdResultOpenDecAvgCurrAvg
            // 
            tbxHomingDwdResultOpenDecAvgCurrAvg.Location = new System.Drawing.Point(278, 97);
            tbxHomingDwdResultOpenDecAvgCurrAvg.Name = "tbxHomingDwdResultOpenDecAvgCurrAvg";
            tbxHomingDwdResultOpenDecAvgCurrAvg.ReadOnly = true;
            tbxHomingDwdResultOpenDecAvgCurrAvg.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultOpenDecAvgCurrAvg.TabIndex = 116;
            // 
            // tbxHomingDwdResultOpenAccPeakCurrAvg
            // 
            tbxHomingDwdResultOpenAccPeakCurrAvg.Location = new System.Drawing.Point(278, 71);
            tbxHomingDwdResultOpenAccPeakCurrAvg.Name = "tbxHomingDwdResultOpenAccPeakCurrAvg";
            tbxHomingDwdResultOpenAccPeakCurrAvg.ReadOnly = true;
            tbxHomingDwdResultOpenAccPeakCurrAvg.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultOpenAccPeakCurrAvg.TabIndex = 115;
            // 
            // tbxHomingDwdResultCloseDecPeakCurr
            // 
            tbxHomingDwdResultCloseDecPeakCurr.Location = new System.Drawing.Point(192, 227);
            tbxHomingDwdResultCloseDecPeakCurr.Name = "tbxHomingDwdResultCloseDecPeakCurr";
            tbxHomingDwdResultCloseDecPeakCurr.ReadOnly = true;
            tbxHomingDwdResultCloseDecPeakCurr.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultCloseDecPeakCurr.TabIndex = 113;
            // 
            // label127
            // 
            label127.AutoSize = true;
            label127.Location = new System.Drawing.Point(7, 230);
            label127.Name = "label127";
            label127.Size = new System.Drawing.Size(170, 13);
            label127.TabIndex = 114;
            label127.Text = "CLOSE Deceleration Peak Current";
            // 
            // tbxHomingDwdResultOpenAccAvgCurr
            // 
            tbxHomingDwdResultOpenAccAvgCurr.Location = new System.Drawing.Point(192, 45);
            tbxHomingDwdResultOpenAccAvgCurr.Name = "tbxHomingDwdResultOpenAccAvgCurr";
            tbxHomingDwdResultOpenAccAvgCurr.ReadOnly = true;
            tbxHomingDwdResultOpenAccAvgCurr.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultOpenAccAvgCurr.TabIndex = 111;
            // 
            // label128
            // 
            label128.AutoSize = true;
            label128.Location = new System.Drawing.Point(7, 48);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(158, 13);
            label128.TabIndex = 112;
            label128.Text = "OPEN Acceleration Avg Current";
            // 
            // tbxHomingDwdResultCloseAccAvgCurr
            // 
            tbxHomingDwdResultCloseAccAvgCurr.Location = new System.Drawing.Point(192, 149);
            tbxHomingDwdResultCloseAccAvgCurr.Name = "tbxHomingDwdResultCloseAccAvgCurr";
            tbxHomingDwdResultCloseAccAvgCurr.ReadOnly = true;
            tbxHomingDwdResultCloseAccAvgCurr.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultCloseAccAvgCurr.TabIndex = 109;
            // 
            // label129
            // 
            label129.AutoSize = true;
            label129.Location = new System.Drawing.Point(7, 152);
            label129.Name = "label129";
            label129.Size = new System.Drawing.Size(163, 13);
            label129.TabIndex = 110;
            label129.Text = "CLOSE Acceleration Avg Current";
            // 
            // tbxHomingDwdResultCloseAccPeakCurr
            // 
            tbxHomingDwdResultCloseAccPeakCurr.Location = new System.Drawing.Point(192, 175);
            tbxHomingDwdResultCloseAccPeakCurr.Name = "tbxHomingDwdResultCloseAccPeakCurr";
            tbxHomingDwdResultCloseAccPeakCurr.ReadOnly = true;
            tbxHomingDwdResultCloseAccPeakCurr.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultCloseAccPeakCurr.TabIndex = 107;
            // 
            // label130
            // 
            label130.AutoSize = true;
            label130.Location = new System.Drawing.Point(7, 178);
            label130.Name = "label130";
            label130.Size = new System.Drawing.Size(169, 13);
            label130.TabIndex = 108;
            label130.Text = "CLOSE Acceleration Peak Current";
            // 
            // tbxHomingDwdResultCloseDecAvgCurr
            // 
            tbxHomingDwdResultCloseDecAvgCurr.Location = new System.Drawing.Point(192, 201);
            tbxHomingDwdResultCloseDecAvgCurr.Name = "tbxHomingDwdResultCloseDecAvgCurr";
            tbxHomingDwdResultCloseDecAvgCurr.ReadOnly = true;
            tbxHomingDwdResultCloseDecAvgCurr.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultCloseDecAvgCurr.TabIndex = 105;
            // 
            // label132
            // 
            label132.AutoSize = true;
            label132.Location = new System.Drawing.Point(7, 204);
            label132.Name = "label132";
            label132.Size = new System.Drawing.Size(164, 13);
            label132.TabIndex = 106;
            label132.Text = "CLOSE Deceleration Avg Current";
            // 
            // tbxHomingDwdResultOpenDecPeakCurr
            // 
            tbxHomingDwdResultOpenDecPeakCurr.Location = new System.Drawing.Point(192, 123);
            tbxHomingDwdResultOpenDecPeakCurr.Name = "tbxHomingDwdResultOpenDecPeakCurr";
            tbxHomingDwdResultOpenDecPeakCurr.ReadOnly = true;
            tbxHomingDwdResultOpenDecPeakCurr.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultOpenDecPeakCurr.TabIndex = 103;
            // 
            // label134
            // 
            label134.AutoSize = true;
            label134.Location = new System.Drawing.Point(7, 126);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(165, 13);
            label134.TabIndex = 104;
            label134.Text = "OPEN Deceleration Peak Current";
            // 
            // tbxHomingDwdResultOpenDecAvgCurr
            // 
            tbxHomingDwdResultOpenDecAvgCurr.Location = new System.Drawing.Point(192, 97);
            tbxHomingDwdResultOpenDecAvgCurr.Name = "tbxHomingDwdResultOpenDecAvgCurr";
            tbxHomingDwdResultOpenDecAvgCurr.ReadOnly = true;
            tbxHomingDwdResultOpenDecAvgCurr.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultOpenDecAvgCurr.TabIndex = 71;
            // 
            // label137
            // 
            label137.AutoSize = true;
            label137.Location = new System.Drawing.Point(7, 100);
            label137.Name = "label137";
            label137.Size = new System.Drawing.Size(159, 13);
            label137.TabIndex = 72;
            label137.Text = "OPEN Deceleration Avg Current";
            // 
            // tbxHomingDwdResultOpenAccPeakCurr
            // 
            tbxHomingDwdResultOpenAccPeakCurr.Location = new System.Drawing.Point(192, 71);
            tbxHomingDwdResultOpenAccPeakCurr.Name = "tbxHomingDwdResultOpenAccPeakCurr";
            tbxHomingDwdResultOpenAccPeakCurr.ReadOnly = true;
            tbxHomingDwdResultOpenAccPeakCurr.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdResultOpenAccPeakCurr.TabIndex = 69;
            // 
            // label138
            // 
            label138.AutoSize = true;
            label138.Location = new System.Drawing.Point(7, 74);
            label138.Name = "label138";
            label138.Size = new System.Drawing.Size(164, 13);
            label138.TabIndex = 70;
            label138.Text = "OPEN Acceleration Peak Current";
            // 
            // btnHomingDwdResultRead
            // 
            btnHomingDwdResultRead.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            btnHomingDwdResultRead.Location = new System.Drawing.Point(192, 253);
            btnHomingDwdResultRead.Name = "btnHomingDwdResultRead";
            btnHomingDwdResultRead.Size = new System.Drawing.Size(80, 23);
            btnHomingDwdResultRead.TabIndex = 52;
            btnHomingDwdResultRead.Text = "Read";
            btnHomingDwdResultRead.UseVisualStyleBackColor = true;
            btnHomingDwdResultRead.Click += new System.EventHandler(btnHomingDwdResultRead_Click);
            // 
            // grbxHomingDoorWeightDetectionSetup
            // 
            grbxHomingDoorWeightDetectionSetup.Controls.Add(btnHomingDwdSetupWrite);
            grbxHomingDoorWeightDetectionSetup.Controls.Add(btnHomingDwdSetupRead);
            grbxHomingDoorWeightDetectionSetup.Controls.Add(tbxHomingDwdSetupDeceleration);
            grbxHomingDoorWeightDetectionSetup.Controls.Add(label139);
            grbxHomingDoorWeightDetectionSetup.Controls.Add(tbxHomingDwdSetupAcceleration);
            grbxHomingDoorWeightDetectionSetup.Controls.Add(label140);
            grbxHomingDoorWeightDetectionSetup.Controls.Add(tbxHomingDwdSetupSpeed);
            grbxHomingDoorWeightDetectionSetup.Controls.Add(label141);
            grbxHomingDoorWeightDetectionSetup.Controls.Add(tbxHomingDwdSetupRange);
            grbxHomingDoorWeightDetectionSetup.Controls.Add(label142);
            grbxHomingDoorWeightDetectionSetup.Controls.Add(tbxHomingDwdSetupRepetitions);
            grbxHomingDoorWeightDetectionSetup.Controls.Add(label143);
            grbxHomingDoorWeightDetectionSetup.Location = new System.Drawing.Point(6, 66);
            grbxHomingDoorWeightDetectionSetup.Name = "grbxHomingDoorWeightDetectionSetup";
            grbxHomingDoorWeightDetectionSetup.Size = new System.Drawing.Size(284, 186);
            grbxHomingDoorWeightDetectionSetup.TabIndex = 55;
            grbxHomingDoorWeightDetectionSetup.TabStop = false;
            grbxHomingDoorWeightDetectionSetup.Text = "Door Weight Detection Setup (0x2980)";
            // 
            // btnHomingDwdSetupWrite
            // 
            btnHomingDwdSetupWrite.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            btnHomingDwdSetupWrite.Location = new System.Drawing.Point(87, 157);
            btnHomingDwdSetupWrite.Name = "btnHomingDwdSetupWrite";
            btnHomingDwdSetupWrite.Size = new System.Drawing.Size(75, 23);
            btnHomingDwdSetupWrite.TabIndex = 68;
            btnHomingDwdSetupWrite.Text = "Write";
            btnHomingDwdSetupWrite.UseVisualStyleBackColor = true;
            btnHomingDwdSetupWrite.Click += new System.EventHandler(btnHomingDwdSetupWrite_Click);
            // 
            // btnHomingDwdSetupRead
            // 
            btnHomingDwdSetupRead.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            btnHomingDwdSetupRead.Location = new System.Drawing.Point(6, 157);
            btnHomingDwdSetupRead.Name = "btnHomingDwdSetupRead";
            btnHomingDwdSetupRead.Size = new System.Drawing.Size(75, 23);
            btnHomingDwdSetupRead.TabIndex = 52;
            btnHomingDwdSetupRead.Text = "Read";
            btnHomingDwdSetupRead.UseVisualStyleBackColor = true;
            btnHomingDwdSetupRead.Click += new System.EventHandler(btnHomingDwdSetupRead_Click);
            // 
            // tbxHomingDwdSetupDeceleration
            // 
            tbxHomingDwdSetupDeceleration.Location = new System.Drawing.Point(192, 123);
            tbxHomingDwdSetupDeceleration.Name = "tbxHomingDwdSetupDeceleration";
            tbxHomingDwdSetupDeceleration.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdSetupDeceleration.TabIndex = 62;
            // 
            // label139
            // 
            label139.AutoSize = true;
            label139.Location = new System.Drawing.Point(6, 126);
            label139.Name = "label139";
            label139.Size = new System.Drawing.Size(67, 13);
            label139.TabIndex = 63;
            label139.Text = "Deceleration";
            // 
            // tbxHomingDwdSetupAcceleration
            // 
            tbxHomingDwdSetupAcceleration.Location = new System.Drawing.Point(192, 97);
            tbxHomingDwdSetupAcceleration.Name = "tbxHomingDwdSetupAcceleration";
            tbxHomingDwdSetupAcceleration.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdSetupAcceleration.TabIndex = 60;
            // 
            // label140
            // 
            label140.AutoSize = true;
            label140.Location = new System.Drawing.Point(6, 100);
            label140.Name = "label140";
            label140.Size = new System.Drawing.Size(66, 13);
            label140.TabIndex = 61;
            label140.Text = "Acceleration";
            // 
            // tbxHomingDwdSetupSpeed
            // 
            tbxHomingDwdSetupSpeed.Location = new System.Drawing.Point(192, 71);
            tbxHomingDwdSetupSpeed.Name = "tbxHomingDwdSetupSpeed";
            tbxHomingDwdSetupSpeed.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdSetupSpeed.TabIndex = 56;
            // 
            // label141
            // 
            label141.AutoSize = true;
            label141.Location = new System.Drawing.Point(6, 74);
            label141.Name = "label141";
            label141.Size = new System.Drawing.Size(38, 13);
            label141.TabIndex = 57;
            label141.Text = "Speed";
            // 
            // tbxHomingDwdSetupRange
            // 
            tbxHomingDwdSetupRange.Location = new System.Drawing.Point(192, 45);
            tbxHomingDwdSetupRange.Name = "tbxHomingDwdSetupRange";
            tbxHomingDwdSetupRange.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdSetupRange.TabIndex = 54;
            // 
            // label142
            // 
            label142.AutoSize = true;
            label142.Location = new System.Drawing.Point(6, 48);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(39, 13);
            label142.TabIndex = 55;
            label142.Text = "Range";
            // 
            // tbxHomingDwdSetupRepetitions
            // 
            tbxHomingDwdSetupRepetitions.Location = new System.Drawing.Point(192, 19);
            tbxHomingDwdSetupRepetitions.Name = "tbxHomingDwdSetupRepetitions";
            tbxHomingDwdSetupRepetitions.Size = new System.Drawing.Size(80, 20);
            tbxHomingDwdSetupRepetitions.TabIndex = 52;
            // 
            // label143
            // 
            label143.AutoSize = true;
            label143.Location = new System.Drawing.Point(6, 22);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(60, 13);
            label143.TabIndex = 53;
            label143.Text = "Repetitions";
            // 
            // tabpMainHabaneroProfiles
            // 
            tabpMainHabaneroProfiles.Controls.Add(tabctrlHabaneroProfiles);
            tabpMainHabaneroProfiles.Location = new System.Drawing.Point(4, 22);
            tabpMainHabaneroProfiles.Name = "tabpMainHabaneroProfiles";
            tabpMainHabaneroProfiles.Padding = new System.Windows.Forms.Padding(3);
            tabpMainHabaneroProfiles.Size = new System.Drawing.Size(862, 748);
            tabpMainHabaneroProfiles.TabIndex = 1;
            tabpMainHabaneroProfiles.Text = "Habanero Profiles";
            tabpMainHabaneroProfiles.UseVisualStyleBackColor = true;
            // 
            // tabctrlHabaneroProfiles
            // 
            tabctrlHabaneroProfiles.Controls.Add(tabpHbnPrfConfig);
            tabctrlHabaneroProfiles.Controls.Add(tabpHbnPrfControl);
            tabctrlHabaneroProfiles.Location = new System.Drawing.Point(6, 6);
            tabctrlHabaneroProfiles.Name = "tabctrlHabaneroProfiles";
            tabctrlHabaneroProfiles.SelectedIndex = 0;
            tabctrlHabaneroProfiles.Size = new System.Drawing.Size(850, 736);
            tabctrlHabaneroProfiles.TabIndex = 0;
            // 
            // tabpHbnPrfConfig
            // 
            tabpHbnPrfConfig.Controls.Add(grbxHabaneroProfileData);
            tabpHbnPrfConfig.Controls.Add(grbxHabaneroProfileCfg);
            tabpHbnPrfConfig.Location = new System.Drawing.Point(4, 22);
            tabpHbnPrfConfig.Name = "tabpHbnPrfConfig";
            tabpHbnPrfConfig.Padding = new System.Windows.Forms.Padding(3);
            tabpHbnPrfConfig.Size = new System.Drawing.Size(842, 710);
            tabpHbnPrfConfig.TabIndex = 0;
            tabpHbnPrfConfig.Text = "Habanero Profile Configuration";
            tabpHbnPrfConfig.UseVisualStyleBackColor = true;
            // 
            // grbxHabaneroProfileData
            // 
            grbxHabaneroProfileData.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            grbxHabaneroProfileData.Controls.Add(btnHabaneroProfileCmdStoreProfileFile);
            grbxHabaneroProfileData.Controls.Add(tbxHabaneroProfileDataErrSegm);
            grbxHabaneroProfileData.Controls.Add(label57);
            grbxHabaneroProfileData.Controls.Add(grbxHabaneroProfileDataLegend);
            grbxHabaneroProfileData.Controls.Add(chbxHabaneroProfileDataPrfStatusApplyError);
            grbxHabaneroProfileData.Controls.Add(chbxHabaneroProfileDataPrfStatusAccelError);
            grbxHabaneroProfileData.Controls.Add(chbxHabaneroProfileDataPrfStatusDelayError);
            grbxHabaneroProfileData.Controls.Add(chbxHabaneroProfileDataPrfStatusVelError);
            grbxHabaneroProfileData.Controls.Add(chbxHabaneroProfileDataPrfStatusPosError);
            grbxHabaneroProfileData.Controls.Add(chbxHabaneroProfileDataPrfStatusSegmSpecError);
            grbxHabaneroProfileData.Controls.Add(chbxHabaneroProfileDataPrfStatusDataError);
            grbxHabaneroProfileData.Controls.Add(chbxHabaneroProfileDataPrfStatusMotionTypeError);
            grbxHabaneroProfileData.Controls.Add(chbxHabaneroProfileDataPrfStatusTorqeModeError);
            grbxHabaneroProfileData.Controls.Add(chbxHabaneroProfileDataPrfStatusDataSpecError);
            grbxHabaneroProfileData.Controls.Add(chbxHabaneroProfileDataPrfStatusEndError);
            grbxHabaneroProfileData.Controls.Add(chbxHabaneroProfileDataPrfStatusValid);
            grbxHabaneroProfileData.Controls.Add(btnHabaneroProfileReadConfigStatus);
            grbxHabaneroProfileData.Controls.Add(btnHabaneroProfileCmdLoadProfileFile);
            grbxHabaneroProfileData.Controls.Add(btnHabaneroProfileCmdStoreProfile);
            grbxHabaneroProfileData.Controls.Add(btnHabaneroProfileCmdApplyProfile);
            grbxHabaneroProfileData.Controls.Add(btnHabaneroProfileCmdClearProfile);
            grbxHabaneroProfileData.Controls.Add(btnHabaneroProfileReadProfileData);
            grbxHabaneroProfileData.Controls.Add(label5);
            grbxHabaneroProfileData.Controls.Add(numudHabaneroProfileDataPrfIndex);
            grbxHabaneroProfileData.Controls.Add(listviewHabaneroProfileData);
            grbxHabaneroProfileData.Controls.Add(tbxHabaneroProfileDataPrfStatus);
            grbxHabaneroProfileData.Controls.Add(label6);
            grbxHabaneroProfileData.Location = new System.Drawing.Point(243, 6);
            grbxHabaneroProfileData.Name = "grbxHabaneroProfileData";
            grbxHabaneroProfileData.Size = new System.Drawing.Size(593, 698);
            grbxHabaneroProfileData.TabIndex = 14;
            grbxHabaneroProfileData.TabStop = false;
            grbxHabaneroProfileData.Text = "Habanero Profile Data";
            // 
            // btnHabaneroProfileCmdStoreProfileFile
            // 
            btnHabaneroProfileCmdStoreProfileFile.Location = new System.Drawing.Point(467, 667);
            btnHabaneroProfileCmdStoreProfileFile.Name = "btnHabaneroProfileCmdStoreProfileFile";
            btnHabaneroProfileCmdStoreProfileFile.Size = new System.Drawing.Size(115, 23);
            btnHabaneroProfileCmdStoreProfileFile.TabIndex = 56;
            btnHabaneroProfileCmdStoreProfileFile.Text = "Save Profile File";
            btnHabaneroProfileCmdStoreProfileFile.UseVisualStyleBackColor = true;
            btnHabaneroProfileCmdStoreProfileFile.Click += new System.EventHandler(btnHabaneroProfileCmdStoreProfileFile_Click);
            // 
            // tbxHabaneroProfileDataErrSegm
            // 
            tbxHabaneroProfileDataErrSegm.Location = new System.Drawing.Point(507, 485);
            tbxHabaneroProfileDataErrSegm.Name = "tbxHabaneroProfileDataErrSegm";
            tbxHabaneroProfileDataErrSegm.ReadOnly = true;
            tbxHabaneroProfileDataErrSegm.Size = new System.Drawing.Size(75, 20);
            tbxHabaneroProfileDataErrSegm.TabIndex = 55;
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(435, 488);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(59, 13);
            label57.TabIndex = 54;
            label57.Text = "Error Segm";
            // 
            // grbxHabaneroProfileDataLegend
            // 
            grbxHabaneroProfileDataLegend.Controls.Add(label23);
            grbxHabaneroProfileDataLegend.Controls.Add(label25);
            grbxHabaneroProfileDataLegend.Controls.Add(label26);
            grbxHabaneroProfileDataLegend.Controls.Add(label27);
            grbxHabaneroProfileDataLegend.Controls.Add(label28);
            grbxHabaneroProfileDataLegend.Controls.Add(label22);
            grbxHabaneroProfileDataLegend.Controls.Add(label20);
            grbxHabaneroProfileDataLegend.Controls.Add(label21);
            grbxHabaneroProfileDataLegend.Controls.Add(label18);
            grbxHabaneroProfileDataLegend.Controls.Add(label19);
            grbxHabaneroProfileDataLegend.Controls.Add(label17);
            grbxHabaneroProfileDataLegend.Controls.Add(label16);
            grbxHabaneroProfileDataLegend.Location = new System.Drawing.Point(6, 601);
            grbxHabaneroProfileDataLegend.Name = "grbxHabaneroProfileDataLegend";
            grbxHabaneroProfileDataLegend.Size = new System.Drawing.Size(423, 91);
            grbxHabaneroProfileDataLegend.TabIndex = 53;
            grbxHabaneroProfileDataLegend.TabStop = false;
            grbxHabaneroProfileDataLegend.Text = "Legend";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(273, 53);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(92, 13);
            label23.TabIndex = 12;
            label23.Text = "0: Linear, 1: Sinus";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(273, 35);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(66, 13);
            label25.TabIndex = 10;
            label25.Text = "Motion Type";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(224, 35);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(35, 13);
            label26.TabIndex = 9;
            label26.Text = "MoTp";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(273, 16);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(71, 13);
            label27.TabIndex = 8;
            label27.Text = "Torque Mode";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(224, 16);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(35, 13);
            label28.TabIndex = 7;
            label28.Text = "TqMd";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(55, 71);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(102, 13);
            label22.TabIndex = 6;
            label22.Text = "0: Pos/Vel, 1: Delay";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(55, 53);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(74, 13);
            label20.TabIndex = 5;
            label20.Text = "Data Specifier";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(6, 53);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(34, 13);
            label21.TabIndex = 4;
            label21.Text = "DaSp";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(55, 35);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(72, 13);
            label18.TabIndex = 3;
            label18.Text = "Last Segment";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(6, 35);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(26, 13);
            label19.TabIndex = 2;
            label19.Text = "End";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(55, 16);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(78, 13);
            label17.TabIndex = 1;
            label17.Text = "Apply Segment";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(6, 16);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(33, 13);
            label16.TabIndex = 0;
            label16.Text = "Apply";
            // 
            // chbxHabaneroProfileDataPrfStatusApplyError
            // 
            chbxHabaneroProfileDataPrfStatusApplyError.AutoCheck = false;
            chbxHabaneroProfileDataPrfStatusApplyError.AutoSize = true;
            chbxHabaneroProfileDataPrfStatusApplyError.Location = new System.Drawing.Point(505, 462);
            chbxHabaneroProfileDataPrfStatusApplyError.Name = "chbxHabaneroProfileDataPrfStatusApplyError";
            chbxHabaneroProfileDataPrfStatusApplyError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbxHabaneroProfileDataPrfStatusApplyError.Size = new System.Drawing.Size(77, 17);
            chbxHabaneroProfileDataPrfStatusApplyError.TabIndex = 48;
            chbxHabaneroProfileDataPrfStatusApplyError.Text = "Apply Error";
            chbxHabaneroProfileDataPrfStatusApplyError.UseVisualStyleBackColor = true;
            // 
            // chbxHabaneroProfileDataPrfStatusAccelError
            // 
            chbxHabaneroProfileDataPrfStatusAccelError.AutoCheck = false;
            chbxHabaneroProfileDataPrfStatusAccelError.AutoSize = true;
            chbxHabaneroProfileDataPrfStatusAccelError.Location = new System.Drawing.Point(472, 439);
            chbxHabaneroProfileDataPrfStatusAccelError.Name = "chbxHabaneroProfileDataPrfStatusAccelError";
            chbxHabaneroProfileDataPrfStatusAccelError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbxHabaneroProfileDataPrfStatusAccelError.Size = new System.Drawing.Size(110, 17);
            chbxHabaneroProfileDataPrfStatusAccelError.TabIndex = 47;
            chbxHabaneroProfileDataPrfStatusAccelError.Text = "Acceleration Error";
            chbxHabaneroProfileDataPrfStatusAccelError.UseVisualStyleBackColor = true;
            // 
            // chbxHabaneroProfileDataPrfStatusDelayError
            // 
            chbxHabaneroProfileDataPrfStatusDelayError.AutoCheck = false;
            chbxHabaneroProfileDataPrfStatusDelayError.AutoSize = true;
            chbxHabaneroProfileDataPrfStatusDelayError.Location = new System.Drawing.Point(504, 416);
            chbxHabaneroProfileDataPrfStatusDelayError.Name = "chbxHabaneroProfileDataPrfStatusDelayError";
            chbxHabaneroProfileDataPrfStatusDelayError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbxHabaneroProfileDataPrfStatusDelayError.Size = new System.Drawing.Size(78, 17);
            chbxHabaneroProfileDataPrfStatusDelayError.TabIndex = 46;
            chbxHabaneroProfileDataPrfStatusDelayError.Text = "Delay Error";
            chbxHabaneroProfileDataPrfStatusDelayError.UseVisualStyleBackColor = true;
            // 
            // chbxHabaneroProfileDataPrfStatusVelError
            // 
            chbxHabaneroProfileDataPrfStatusVelError.AutoCheck = false;
            chbxHabaneroProfileDataPrfStatusVelError.AutoSize = true;
            chbxHabaneroProfileDataPrfStatusVelError.Location = new System.Drawing.Point(494, 393);
            chbxHabaneroProfileDataPrfStatusVelError.Name = "chbxHabaneroProfileDataPrfStatusVelError";
            chbxHabaneroProfileDataPrfStatusVelError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbxHabaneroProfileDataPrfStatusVelError.Size = new System.Drawing.Size(88, 17);
            chbxHabaneroProfileDataPrfStatusVelError.TabIndex = 46;
            chbxHabaneroProfileDataPrfStatusVelError.Text = "Velocity Error";
            chbxHabaneroProfileDataPrfStatusVelError.UseVisualStyleBackColor = true;
            // 
            // chbxHabaneroProfileDataPrfStatusPosError
            // 
            chbxHabaneroProfileDataPrfStatusPosError.AutoCheck = false;
            chbxHabaneroProfileDataPrfStatusPosError.AutoSize = true;
            chbxHabaneroProfileDataPrfStatusPosError.Location = new System.Drawing.Point(494, 370);
            chbxHabaneroProfileDataPrfStatusPosError.Name = "chbxHabaneroProfileDataPrfStatusPosError";
            chbxHabaneroProfileDataPrfStatusPosError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbxHabaneroProfileDataPrfStatusPosError.Size = new System.Drawing.Size(88, 17);
            chbxHabaneroProfileDataPrfStatusPosError.TabIndex = 45;
            chbxHabaneroProfileDataPrfStatusPosError.Text = "Position Error";
            chbxHabaneroProfileDataPrfStatusPosError.UseVisualStyleBackColor = true;
            // 
            // chbxHabaneroProfileDataPrfStatusSegmSpecError
            // 
            chbxHabaneroProfileDataPrfStatusSegmSpecError.AutoCheck = false;
            chbxHabaneroProfileDataPrfStatusSegmSpecError.AutoSize = true;
            chbxHabaneroProfileDataPrfStatusSegmSpecError.Location = new System.Drawing.Point(476, 347);
            chbxHabaneroProfileDataPrfStatusSegmSpecError.Name = "chbxHabaneroProfileDataPrfStatusSegmSpecError";
            chbxHabaneroProfileDataPrfStatusSegmSpecError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbxHabaneroProfileDataPrfStatusSegmSpecError.Size = new System.Drawing.Size(106, 17);
            chbxHabaneroProfileDataPrfStatusSegmSpecError.TabIndex = 44;
            chbxHabaneroProfileDataPrfStatusSegmSpecError.Text = "Segm Spec Error";
            chbxHabaneroProfileDataPrfStatusSegmSpecError.UseVisualStyleBackColor = true;
            // 
            // chbxHabaneroProfileDataPrfStatusDataError
            // 
            chbxHabaneroProfileDataPrfStatusDataError.AutoCheck = false;
            chbxHabaneroProfileDataPrfStatusDataError.AutoSize = true;
            chbxHabaneroProfileDataPrfStatusDataError.Location = new System.Drawing.Point(491, 324);
            chbxHabaneroProfileDataPrfStatusDataError.Name = "chbxHabaneroProfileDataPrfStatusDataError";
            chbxHabaneroProfileDataPrfStatusDataError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbxHabaneroProfileDataPrfStatusDataError.Size = new System.Drawing.Size(91, 17);
            chbxHabaneroProfileDataPrfStatusDataError.TabIndex = 43;
            chbxHabaneroProfileDataPrfStatusDataError.Text = "Data0/1 Error";
            chbxHabaneroProfileDataPrfStatusDataError.UseVisualStyleBackColor = true;
            // 
            // chbxHabaneroProfileDataPrfStatusMotionTypeError
            // 
            chbxHabaneroProfileDataPrfStatusMotionTypeError.AutoCheck = false;
            chbxHabaneroProfileDataPrfStatusMotionTypeError.AutoSize = true;
            chbxHabaneroProfileDataPrfStatusMotionTypeError.Location = new System.Drawing.Point(472, 301);
            chbxHabaneroProfileDataPrfStatusMotionTypeError.Name = "chbxHabaneroProfileDataPrfStatusMotionTypeError";
            chbxHabaneroProfileDataPrfStatusMotionTypeError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbxHabaneroProfileDataPrfStatusMotionTypeError.Size = new System.Drawing.Size(110, 17);
            chbxHabaneroProfileDataPrfStatusMotionTypeError.TabIndex = 42;
            chbxHabaneroProfileDataPrfStatusMotionTypeError.Text = "Motion Type Error";
            chbxHabaneroProfileDataPrfStatusMotionTypeError.UseVisualStyleBackColor = true;
            // 
            // chbxHabaneroProfileDataPrfStatusTorqeModeError
            // 
            chbxHabaneroProfileDataPrfStatusTorqeModeError.AutoCheck = false;
            chbxHabaneroProfileDataPrfStatusTorqeModeError.AutoSize = true;
            chbxHabaneroProfileDataPrfStatusTorqeModeError.Location = new System.Drawing.Point(467, 278);
            chbxHabaneroProfileDataPrfStatusTorqeModeError.Name = "chbxHabaneroProfileDataPrfStatusTorqeModeError";
            chbxHabaneroProfileDataPrfStatusTorqeModeError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbxHabaneroProfileDataPrfStatusTorqeModeError.Size = new System.Drawing.Size(115, 17);
            chbxHabaneroProfileDataPrfStatusTorqeModeError.TabIndex = 41;
            chbxHabaneroProfileDataPrfStatusTorqeModeError.Text = "Torque Mode Error";
            chbxHabaneroProfileDataPrfStatusTorqeModeError.UseVisualStyleBackColor = true;
            // 
            // chbxHabaneroProfileDataPrfStatusDataSpecError
            // 
            chbxHabaneroProfileDataPrfStatusDataSpecError.AutoCheck = false;
            chbxHabaneroProfileDataPrfStatusDataSpecError.AutoSize = true;
            chbxHabaneroProfileDataPrfStatusDataSpecError.Location = new System.Drawing.Point(480, 255);
            chbxHabaneroProfileDataPrfStatusDataSpecError.Name = "chbxHabaneroProfileDataPrfStatusDataSpecError";
            chbxHabaneroProfileDataPrfStatusDataSpecError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbxHabaneroProfileDataPrfStatusDataSpecError.Size = new System.Drawing.Size(102, 17);
            chbxHabaneroProfileDataPrfStatusDataSpecError.TabIndex = 40;
            chbxHabaneroProfileDataPrfStatusDataSpecError.Text = "Data Spec Error";
            chbxHabaneroProfileDataPrfStatusDataSpecError.UseVisualStyleBackColor = true;
            // 
            // chbxHabaneroProfileDataPrfStatusEndError
            // 
            chbxHabaneroProfileDataPrfStatusEndError.AutoCheck = false;
            chbxHabaneroProfileDataPrfStatusEndError.AutoSize = true;
            chbxHabaneroProfileDataPrfStatusEndError.Location = new System.Drawing.Point(512, 232);
            chbxHabaneroProfileDataPrfStatusEndError.Name = "chbxHabaneroProfileDataPrfStatusEndError";
            chbxHabaneroProfileDataPrfStatusEndError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbxHabaneroProfileDataPrfStatusEndError.Size = new System.Drawing.Size(70, 17);
            chbxHabaneroProfileDataPrfStatusEndError.TabIndex = 39;
            chbxHabaneroProfileDataPrfStatusEndError.Text = "End Error";
            chbxHabaneroProfileDataPrfStatusEndError.UseVisualStyleBackColor = true;
            // 
            // chbxHabaneroProfileDataPrfStatusValid
            // 
            chbxHabaneroProfileDataPrfStatusValid.AutoCheck = false;
            chbxHabaneroProfileDataPrfStatusValid.AutoSize = true;
            chbxHabaneroProfileDataPrfStatusValid.Location = new System.Drawing.Point(533, 209);
            chbxHabaneroProfileDataPrfStatusValid.Name = "chbxHabaneroProfileDataPrfStatusValid";
            chbxHabaneroProfileDataPrfStatusValid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chbxHabaneroProfileDataPrfStatusValid.Size = new System.Drawing.Size(49, 17);
            chbxHabaneroProfileDataPrfStatusValid.TabIndex = 38;
            chbxHabaneroProfileDataPrfStatusValid.Text = "Valid";
            chbxHabaneroProfileDataPrfStatusValid.UseVisualStyleBackColor = true;
            // 
            // btnHabaneroProfileReadConfigStatus
            // 
            btnHabaneroProfileReadConfigStatus.Location = new System.Drawing.Point(467, 154);
            btnHabaneroProfileReadConfigStatus.Name = "btnHabaneroProfileReadConfigStatus";
            btnHabaneroProfileReadConfigStatus.Size = new System.Drawing.Size(115, 23);
            btnHabaneroProfileReadConfigStatus.TabIndex = 37;
            btnHabaneroProfileReadConfigStatus.Text = "Read Config Status";
            btnHabaneroProfileReadConfigStatus.UseVisualStyleBackColor = true;
            btnHabaneroProfileReadConfigStatus.Click += new System.EventHandler(btnHabaneroProfileReadConfigStatus_Click);
            // 
            // btnHabaneroProfileCmdLoadProfileFile
            // 
            btnHabaneroProfileCmdLoadProfileFile.Location = new System.Drawing.Point(467, 638);
            btnHabaneroProfileCmdLoadProfileFile.Name = "btnHabaneroProfileCmdLoadProfileFile";
            btnHabaneroProfileCmdLoadProfileFile.Size = new System.Drawing.Size(115, 23);
            btnHabaneroProfileCmdLoadProfileFile.TabIndex = 36;
            btnHabaneroProfileCmdLoadProfileFile.Text = "Load Profile File";
            btnHabaneroProfileCmdLoadProfileFile.UseVisualStyleBackColor = true;
            btnHabaneroProfileCmdLoadProfileFile.Click += new System.EventHandler(btnHabaneroProfileCmdLoadProfileFile_Click);
            // 
            // btnHabaneroProfileCmdStoreProfile
            // 
            btnHabaneroProfileCmdStoreProfile.Location = new System.Drawing.Point(467, 525);
            btnHabaneroProfileCmdStoreProfile.Name = "btnHabaneroProfileCmdStoreProfile";
            btnHabaneroProfileCmdStoreProfile.Size = new System.Drawing.Size(115, 23);
            btnHabaneroProfileCmdStoreProfile.TabIndex = 35;
            btnHabaneroProfileCmdStoreProfile.Text = "Store Profile";
            btnHabaneroProfileCmdStoreProfile.UseVisualStyleBackColor = true;
            btnHabaneroProfileCmdStoreProfile.Click += new System.EventHandler(btnHabaneroProfileCmdStoreProfile_Click);
            // 
            // btnHabaneroProfileCmdApplyProfile
            // 
            btnHabaneroProfileCmdApplyProfile.Location = new System.Drawing.Point(467, 115);
            btnHabaneroProfileCmdApplyProfile.Name = "btnHabaneroProfileCmdApplyProfile";
            btnHabaneroProfileCmdApplyProfile.Size = new System.Drawing.Size(115, 23);
            btnHabaneroProfileCmdApplyProfile.TabIndex = 34;
            btnHabaneroProfileCmdApplyProfile.Text = "Apply Profile";
            btnHabaneroProfileCmdApplyProfile.UseVisualStyleBackColor = true;
            btnHabaneroProfileCmdApplyProfile.Click += new System.EventHandler(btnHabaneroProfileCmdApplyProfile_Click);
            // 
            // btnHabaneroProfileCmdClearProfile
            // 
            btnHabaneroProfileCmdClearProfile.Location = new System.Drawing.Point(467, 86);
            btnHabaneroProfileCmdClearProfile.Name = "btnHabaneroProfileCmdClearProfile";
            btnHabaneroProfileCmdClearProfile.Size = new System.Drawing.Size(115, 23);
            btnHabaneroProfileCmdClearProfile.TabIndex = 33;
            btnHabaneroProfileCmdClearProfile.Text = "Clear Profile";
            btnHabaneroProfileCmdClearProfile.UseVisualStyleBackColor = true;
            btnHabaneroProfileCmdClearProfile.Click += new System.EventHandler(btnHabaneroProfileCmdClearProfile_Click);
            // 
            // btnHabaneroProfileReadProfileData
            // 
            btnHabaneroProfileReadProfileData.Location = new System.Drawing.Point(467, 47);
            btnHabaneroProfileReadProfileData.Name = "btnHabaneroProfileReadProfileData";
            btnHabaneroProfileReadProfileData.Size = new System.Drawing.Size(115, 23);
            btnHabaneroProfileReadProfileData.TabIndex = 17;
            btnHabaneroProfileReadProfileData.Text = "Read Profile Data";
            btnHabaneroProfileReadProfileData.UseVisualStyleBackColor = true;
            btnHabaneroProfileReadProfileData.Click += new System.EventHandler(btnHabaneroProfileReadProfileData_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(435, 26);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(65, 13);
            label5.TabIndex = 15;
            label5.Text = "Profile Index";
            // 
            // numudHabaneroProfileDataPrfIndex
            // 
            numudHabaneroProfileDataPrfIndex.Location = new System.Drawing.Point(507, 21);
            numudHabaneroProfileDataPrfIndex.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            numudHabaneroProfileDataPrfIndex.Name = "numudHabaneroProfileDataPrfIndex";
            numudHabaneroProfileDataPrfIndex.Size = new System.Drawing.Size(75, 20);
            numudHabaneroProfileDataPrfIndex.TabIndex = 14;
            numudHabaneroProfileDataPrfIndex.ValueChanged += new System.EventHandler(numudHabaneroProfileDataPrfIndex_ValueChanged);
            // 
            // listviewHabaneroProfileData
            // 
            listviewHabaneroProfileData.AutoArrange = false;
            listviewHabaneroProfileData.Columns.AddRange(new ColumnHeader[] { colhdrSegmNr, colhdrSegmData0, colhdrSegmData1, colhdrSegmSpecApply, colhdrSegmSpecEnd, colhdrSegmSpecDataSpec, colhdrSegmSpecTorqueMode, colhdrSegmSpecMotionType });
            listviewHabaneroProfileData.FullRowSelect = true;
            listviewHabaneroProfileData.GridLines = true;
            listviewHabaneroProfileData.HideSelection = false;
            listviewHabaneroProfileData.Location = new System.Drawing.Point(6, 19);
            listviewHabaneroProfileData.MultiSelect = false;
            listviewHabaneroProfileData.Name = "listviewHabaneroProfileData";
            listviewHabaneroProfileData.Scrollable = false;
            listviewHabaneroProfileData.Size = new System.Drawing.Size(423, 576);
            listviewHabaneroProfileData.TabIndex = 13;
            listviewHabaneroProfileData.UseCompatibleStateImageBehavior = false;
            listviewHabaneroProfileData.View = System.Windows.Forms.View.Details;
            listviewHabaneroProfileData.SelectedIndexChanged += new System.EventHandler(listviewHabaneroProfileData_SelectedIndexChanged);
            // 
            // colhdrSegmNr
            // 
            colhdrSegmNr.Text = "Segm";
            colhdrSegmNr.Width = 40;
            // 
            // colhdrSegmData0
            // 
            colhdrSegmData0.Text = "Data 0";
            colhdrSegmData0.Width = 80;
            // 
            // colhdrSegmData1
            // 
            colhdrSegmData1.Text = "Data 1";
            colhdrSegmData1.Width = 80;
            // 
            // colhdrSegmSpecApply
            // 
            colhdrSegmSpecApply.Text = "Apply";
            colhdrSegmSpecApply.Width = 40;
            // 
            // colhdrSegmSpecEnd
            // 
            colhdrSegmSpecEnd.Text = "End";
            colhdrSegmSpecEnd.Width = 40;
            // 
            // colhdrSegmSpecDataSpec
            // 
            colhdrSegmSpecDataSpec.Text = "DaSp";
            colhdrSegmSpecDataSpec.Width = 40;
            // 
            // colhdrSegmSpecTorqueMode
            // 
            colhdrSegmSpecTorqueMode.Text = "TqMd";
            colhdrSegmSpecTorqueMode.Width = 40;
            // 
            // colhdrSegmSpecMotionType
            // 
            colhdrSegmSpecMotionType.Text = "MoTp";
            colhdrSegmSpecMotionType.Width = 40;
            // 
            // tbxHabaneroProfileDataPrfStatus
            // 
            tbxHabaneroProfileDataPrfStatus.Location = new System.Drawing.Point(507, 183);
            tbxHabaneroProfileDataPrfStatus.Name = "tbxHabaneroProfileDataPrfStatus";
            tbxHabaneroProfileDataPrfStatus.ReadOnly = true;
            tbxHabaneroProfileDataPrfStatus.Size = new System.Drawing.Size(75, 20);
            tbxHabaneroProfileDataPrfStatus.TabIndex = 12;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(435, 186);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(70, 13);
            label6.TabIndex = 11;
            label6.Text = "Config Status";
            // 
            // grbxHabaneroProfileCfg
            // 
            grbxHabaneroProfileCfg.Controls.Add(label10);
            grbxHabaneroProfileCfg.Controls.Add(label9);
            grbxHabaneroProfileCfg.Controls.Add(cobxHabaneroProfileSegmSpecMotionType);
            grbxHabaneroProfileCfg.Controls.Add(chbxHabaneroProfileSegmSpecTorqueMode);
            grbxHabaneroProfileCfg.Controls.Add(cobxHabaneroProfileSegmSpecDataSpec);
            grbxHabaneroProfileCfg.Controls.Add(chbxHabaneroProfileSegmSpecEnd);
            grbxHabaneroProfileCfg.Controls.Add(chbxHabaneroProfileSegmSpecApply);
            grbxHabaneroProfileCfg.Controls.Add(btnHabaneroProfileWriteCfg);
            grbxHabaneroProfileCfg.Controls.Add(btnHabaneroProfileReadCfg);
            grbxHabaneroProfileCfg.Controls.Add(tbxHabaneroProfileSegmSpec);
            grbxHabaneroProfileCfg.Controls.Add(label7);
            grbxHabaneroProfileCfg.Controls.Add(tbxHabaneroProfileSegmData1);
            grbxHabaneroProfileCfg.Controls.Add(label4);
            grbxHabaneroProfileCfg.Controls.Add(tbxHabaneroProfileSegmData0);
            grbxHabaneroProfileCfg.Controls.Add(label3);
            grbxHabaneroProfileCfg.Controls.Add(label2);
            grbxHabaneroProfileCfg.Controls.Add(numudHabaneroProfileSegmIndex);
            grbxHabaneroProfileCfg.Controls.Add(label1);
            grbxHabaneroProfileCfg.Controls.Add(numudHabaneroProfileCfgPrfIndex);
            grbxHabaneroProfileCfg.Location = new System.Drawing.Point(6, 6);
            grbxHabaneroProfileCfg.Name = "grbxHabaneroProfileCfg";
            grbxHabaneroProfileCfg.Size = new System.Drawing.Size(231, 302);
            grbxHabaneroProfileCfg.TabIndex = 1;
            grbxHabaneroProfileCfg.TabStop = false;
            grbxHabaneroProfileCfg.Text = "Profile Configuration (0x2961)";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(52, 248);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(66, 13);
            label10.TabIndex = 22;
        }
    }
}
