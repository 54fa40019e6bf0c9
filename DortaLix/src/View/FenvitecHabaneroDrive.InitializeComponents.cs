/*
 * Sets layout, captions and event handlers for the statusword bits, Habanero init info, device
 * info and homing configuration controls.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
#endregion


namespace DortaLix.View
{
    public partial class FenvitecHabaneroDrive : CanPluginBase
    {
        #region Private Methods

        /// <summary>
        /// Controls must already be constructed; AutoCheck false keeps display checkboxes
        /// user-proof, reflecting only values set in code.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.chbxDriveInfo_Statusword14.AutoSize = true;
            this.chbxDriveInfo_Statusword14.Location = new System.Drawing.Point(143, 185);
            this.chbxDriveInfo_Statusword14.Name = "chbxDriveInfo_Statusword14";
            this.chbxDriveInfo_Statusword14.Size = new System.Drawing.Size(138, 17);
            this.chbxDriveInfo_Statusword14.TabIndex = 16;
            this.chbxDriveInfo_Statusword14.Text = "Manufacturer Spec (14)";
            this.chbxDriveInfo_Statusword14.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword12
            // 
            this.chbxDriveInfo_Statusword12.AutoCheck = false;
            this.chbxDriveInfo_Statusword12.AutoSize = true;
            this.chbxDriveInfo_Statusword12.Location = new System.Drawing.Point(143, 139);
            this.chbxDriveInfo_Statusword12.Name = "chbxDriveInfo_Statusword12";
            this.chbxDriveInfo_Statusword12.Size = new System.Drawing.Size(125, 17);
            this.chbxDriveInfo_Statusword12.TabIndex = 15;
            this.chbxDriveInfo_Statusword12.Text = "Homing Attained (12)";
            this.chbxDriveInfo_Statusword12.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword13
            // 
            this.chbxDriveInfo_Statusword13.AutoCheck = false;
            this.chbxDriveInfo_Statusword13.AutoSize = true;
            this.chbxDriveInfo_Statusword13.Location = new System.Drawing.Point(143, 162);
            this.chbxDriveInfo_Statusword13.Name = "chbxDriveInfo_Statusword13";
            this.chbxDriveInfo_Statusword13.Size = new System.Drawing.Size(108, 17);
            this.chbxDriveInfo_Statusword13.TabIndex = 14;
            this.chbxDriveInfo_Statusword13.Text = "Homing Error (13)";
            this.chbxDriveInfo_Statusword13.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword11
            // 
            this.chbxDriveInfo_Statusword11.AutoCheck = false;
            this.chbxDriveInfo_Statusword11.AutoSize = true;
            this.chbxDriveInfo_Statusword11.Location = new System.Drawing.Point(143, 116);
            this.chbxDriveInfo_Statusword11.Name = "chbxDriveInfo_Statusword11";
            this.chbxDriveInfo_Statusword11.Size = new System.Drawing.Size(116, 17);
            this.chbxDriveInfo_Statusword11.TabIndex = 13;
            this.chbxDriveInfo_Statusword11.Text = "Int Limit Active (11)";
            this.chbxDriveInfo_Statusword11.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword10
            // 
            this.chbxDriveInfo_Statusword10.AutoCheck = false;
            this.chbxDriveInfo_Statusword10.AutoSize = true;
            this.chbxDriveInfo_Statusword10.Location = new System.Drawing.Point(143, 93);
            this.chbxDriveInfo_Statusword10.Name = "chbxDriveInfo_Statusword10";
            this.chbxDriveInfo_Statusword10.Size = new System.Drawing.Size(125, 17);
            this.chbxDriveInfo_Statusword10.TabIndex = 12;
            this.chbxDriveInfo_Statusword10.Text = "Target Reached (10)";
            this.chbxDriveInfo_Statusword10.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword8
            // 
            this.chbxDriveInfo_Statusword8.AutoCheck = false;
            this.chbxDriveInfo_Statusword8.AutoSize = true;
            this.chbxDriveInfo_Statusword8.Location = new System.Drawing.Point(143, 47);
            this.chbxDriveInfo_Statusword8.Name = "chbxDriveInfo_Statusword8";
            this.chbxDriveInfo_Statusword8.Size = new System.Drawing.Size(132, 17);
            this.chbxDriveInfo_Statusword8.TabIndex = 11;
            this.chbxDriveInfo_Statusword8.Text = "Manufacturer Spec (8)";
            this.chbxDriveInfo_Statusword8.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword9
            // 
            this.chbxDriveInfo_Statusword9.AutoCheck = false;
            this.chbxDriveInfo_Statusword9.AutoSize = true;
            this.chbxDriveInfo_Statusword9.Location = new System.Drawing.Point(143, 70);
            this.chbxDriveInfo_Statusword9.Name = "chbxDriveInfo_Statusword9";
            this.chbxDriveInfo_Statusword9.Size = new System.Drawing.Size(78, 17);
            this.chbxDriveInfo_Statusword9.TabIndex = 10;
            this.chbxDriveInfo_Statusword9.Text = "Remote (9)";
            this.chbxDriveInfo_Statusword9.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword7
            // 
            this.chbxDriveInfo_Statusword7.AutoCheck = false;
            this.chbxDriveInfo_Statusword7.AutoSize = true;
            this.chbxDriveInfo_Statusword7.Location = new System.Drawing.Point(6, 208);
            this.chbxDriveInfo_Statusword7.Name = "chbxDriveInfo_Statusword7";
            this.chbxDriveInfo_Statusword7.Size = new System.Drawing.Size(81, 17);
            this.chbxDriveInfo_Statusword7.TabIndex = 9;
            this.chbxDriveInfo_Statusword7.Text = "Warning (7)";
            this.chbxDriveInfo_Statusword7.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword6
            // 
            this.chbxDriveInfo_Statusword6.AutoCheck = false;
            this.chbxDriveInfo_Statusword6.AutoSize = true;
            this.chbxDriveInfo_Statusword6.Location = new System.Drawing.Point(6, 185);
            this.chbxDriveInfo_Statusword6.Name = "chbxDriveInfo_Statusword6";
            this.chbxDriveInfo_Statusword6.Size = new System.Drawing.Size(134, 17);
            this.chbxDriveInfo_Statusword6.TabIndex = 8;
            this.chbxDriveInfo_Statusword6.Text = "Switch On Disabled (6)";
            this.chbxDriveInfo_Statusword6.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword4
            // 
            this.chbxDriveInfo_Statusword4.AutoCheck = false;
            this.chbxDriveInfo_Statusword4.AutoSize = true;
            this.chbxDriveInfo_Statusword4.Location = new System.Drawing.Point(6, 139);
            this.chbxDriveInfo_Statusword4.Name = "chbxDriveInfo_Statusword4";
            this.chbxDriveInfo_Statusword4.Size = new System.Drawing.Size(119, 17);
            this.chbxDriveInfo_Statusword4.TabIndex = 7;
            this.chbxDriveInfo_Statusword4.Text = "Voltage Enabled (4)";
            this.chbxDriveInfo_Statusword4.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword5
            // 
            this.chbxDriveInfo_Statusword5.AutoCheck = false;
            this.chbxDriveInfo_Statusword5.AutoSize = true;
            this.chbxDriveInfo_Statusword5.Location = new System.Drawing.Point(6, 162);
            this.chbxDriveInfo_Statusword5.Name = "chbxDriveInfo_Statusword5";
            this.chbxDriveInfo_Statusword5.Size = new System.Drawing.Size(94, 17);
            this.chbxDriveInfo_Statusword5.TabIndex = 6;
            this.chbxDriveInfo_Statusword5.Text = "Quick Stop (5)";
            this.chbxDriveInfo_Statusword5.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword3
            // 
            this.chbxDriveInfo_Statusword3.AutoCheck = false;
            this.chbxDriveInfo_Statusword3.AutoSize = true;
            this.chbxDriveInfo_Statusword3.Location = new System.Drawing.Point(6, 116);
            this.chbxDriveInfo_Statusword3.Name = "chbxDriveInfo_Statusword3";
            this.chbxDriveInfo_Statusword3.Size = new System.Drawing.Size(64, 17);
            this.chbxDriveInfo_Statusword3.TabIndex = 5;
            this.chbxDriveInfo_Statusword3.Text = "Fault (3)";
            this.chbxDriveInfo_Statusword3.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword2
            // 
            this.chbxDriveInfo_Statusword2.AutoCheck = false;
            this.chbxDriveInfo_Statusword2.AutoSize = true;
            this.chbxDriveInfo_Statusword2.Location = new System.Drawing.Point(6, 93);
            this.chbxDriveInfo_Statusword2.Name = "chbxDriveInfo_Statusword2";
            this.chbxDriveInfo_Statusword2.Size = new System.Drawing.Size(129, 17);
            this.chbxDriveInfo_Statusword2.TabIndex = 4;
            this.chbxDriveInfo_Statusword2.Text = "Operation Enabled (2)";
            this.chbxDriveInfo_Statusword2.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword0
            // 
            this.chbxDriveInfo_Statusword0.AutoCheck = false;
            this.chbxDriveInfo_Statusword0.AutoSize = true;
            this.chbxDriveInfo_Statusword0.Location = new System.Drawing.Point(6, 47);
            this.chbxDriveInfo_Statusword0.Name = "chbxDriveInfo_Statusword0";
            this.chbxDriveInfo_Statusword0.Size = new System.Drawing.Size(136, 17);
            this.chbxDriveInfo_Statusword0.TabIndex = 3;
            this.chbxDriveInfo_Statusword0.Text = "Ready to Switch On (0)";
            this.chbxDriveInfo_Statusword0.UseVisualStyleBackColor = true;
            // 
            // chbxDriveInfo_Statusword1
            // 
            this.chbxDriveInfo_Statusword1.AutoCheck = false;
            this.chbxDriveInfo_Statusword1.AutoSize = true;
            this.chbxDriveInfo_Statusword1.Location = new System.Drawing.Point(6, 70);
            this.chbxDriveInfo_Statusword1.Name = "chbxDriveInfo_Statusword1";
            this.chbxDriveInfo_Statusword1.Size = new System.Drawing.Size(102, 17);
            this.chbxDriveInfo_Statusword1.TabIndex = 2;
            this.chbxDriveInfo_Statusword1.Text = "Switched On (1)";
            this.chbxDriveInfo_Statusword1.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Statusword";
            // 
            // tbxDriveInfo_Statusword
            // 
            this.tbxDriveInfo_Statusword.Location = new System.Drawing.Point(75, 19);
            this.tbxDriveInfo_Statusword.Name = "tbxDriveInfo_Statusword";
            this.tbxDriveInfo_Statusword.ReadOnly = true;
            this.tbxDriveInfo_Statusword.Size = new System.Drawing.Size(60, 20);
            this.tbxDriveInfo_Statusword.TabIndex = 0;
            // 
            // btnDriveInfo_Ds402Read
            // 
            this.btnDriveInfo_Ds402Read.Location = new System.Drawing.Point(6, 681);
            this.btnDriveInfo_Ds402Read.Name = "btnDriveInfo_Ds402Read";
            this.btnDriveInfo_Ds402Read.Size = new System.Drawing.Size(75, 23);
            this.btnDriveInfo_Ds402Read.TabIndex = 19;
            this.btnDriveInfo_Ds402Read.Text = "Read";
            this.btnDriveInfo_Ds402Read.UseVisualStyleBackColor = true;
            this.btnDriveInfo_Ds402Read.Click += new System.EventHandler(this.btnDriveInfo_Ds402Read_Click);
            // 
            // tabpgInfoHabanero
            // 
            this.tabpgInfoHabanero.Controls.Add(this.tabctrlInitInfo);
            this.tabpgInfoHabanero.Location = new System.Drawing.Point(4, 22);
            this.tabpgInfoHabanero.Name = "tabpgInfoHabanero";
            this.tabpgInfoHabanero.Padding = new System.Windows.Forms.Padding(3);
            this.tabpgInfoHabanero.Size = new System.Drawing.Size(351, 748);
            this.tabpgInfoHabanero.TabIndex = 0;
            this.tabpgInfoHabanero.Text = "Habanero Info";
            this.tabpgInfoHabanero.UseVisualStyleBackColor = true;
            // 
            // tabctrlInitInfo
            // 
            this.tabctrlInitInfo.Controls.Add(this.tabpgHabaneroInfoInit);
            this.tabctrlInitInfo.Location = new System.Drawing.Point(6, 6);
            this.tabctrlInitInfo.Multiline = true;
            this.tabctrlInitInfo.Name = "tabctrlInitInfo";
            this.tabctrlInitInfo.SelectedIndex = 0;
            this.tabctrlInitInfo.Size = new System.Drawing.Size(339, 736);
            this.tabctrlInitInfo.TabIndex = 0;
            // 
            // tabpgHabaneroInfoInit
            // 
            this.tabpgHabaneroInfoInit.Controls.Add(this.label126);
            this.tabpgHabaneroInfoInit.Controls.Add(this.tbxHbnInfo_Init_DriveErrorCode);
            this.tabpgHabaneroInfoInit.Controls.Add(this.numudHabaneroInfo_InitPollInterval);
            this.tabpgHabaneroInfoInit.Controls.Add(this.chbxHabaneroInfo_InitPoll);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label112);
            this.tabpgHabaneroInfoInit.Controls.Add(this.tbxHbnInfo_Init_HbnProfStatus);
            this.tabpgHabaneroInfoInit.Controls.Add(this.chbxHbnInfo_Init_HbnProfAvailable);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label111);
            this.tabpgHabaneroInfoInit.Controls.Add(this.chbxHbnInfo_Init_DoorWeightAvailable);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label69);
            this.tabpgHabaneroInfoInit.Controls.Add(this.tbxHbnInfo_Init_PosActualVal);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label65);
            this.tabpgHabaneroInfoInit.Controls.Add(this.chbxHbnInfo_Init_HomingAttainedFlag);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label50);
            this.tabpgHabaneroInfoInit.Controls.Add(this.chbxHbnInfo_Init_HomingErrorFlag);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label35);
            this.tabpgHabaneroInfoInit.Controls.Add(this.tbxHbnInfo_Init_LastHomingError);
            this.tabpgHabaneroInfoInit.Controls.Add(this.chbxHbnInfo_Init_FProfAvailable);
            this.tabpgHabaneroInfoInit.Controls.Add(this.chbxHbnInfo_Init_ZeroPosAvailable);
            this.tabpgHabaneroInfoInit.Controls.Add(this.chbxHbnInfo_Init_HomingPosAvailable);
            this.tabpgHabaneroInfoInit.Controls.Add(this.chbxHbnInfo_Init_InitDone);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label36);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label37);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label32);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label33);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label34);
            this.tabpgHabaneroInfoInit.Controls.Add(this.tbxHbnInfo_Init_HbnInitStatus);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label31);
            this.tabpgHabaneroInfoInit.Controls.Add(this.tbxHbnInfo_Init_DoorState);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label30);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label29);
            this.tabpgHabaneroInfoInit.Controls.Add(this.tbxHbnInfo_Init_HbnStatus);
            this.tabpgHabaneroInfoInit.Controls.Add(this.tbxHbnInfo_Init_HomingMethod);
            this.tabpgHabaneroInfoInit.Controls.Add(this.label41);
            this.tabpgHabaneroInfoInit.Controls.Add(this.btnHbnInfo_Init_Read);
            this.tabpgHabaneroInfoInit.Location = new System.Drawing.Point(4, 22);
            this.tabpgHabaneroInfoInit.Name = "tabpgHabaneroInfoInit";
            this.tabpgHabaneroInfoInit.Padding = new System.Windows.Forms.Padding(3);
            this.tabpgHabaneroInfoInit.Size = new System.Drawing.Size(331, 710);
            this.tabpgHabaneroInfoInit.TabIndex = 0;
            this.tabpgHabaneroInfoInit.Text = "Init";
            this.tabpgHabaneroInfoInit.UseVisualStyleBackColor = true;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(6, 398);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(129, 13);
            this.label126.TabIndex = 128;
            this.label126.Text = "Drive Error Code (0x603F)";
            // 
            // tbxHbnInfo_Init_DriveErrorCode
            // 
            this.tbxHbnInfo_Init_DriveErrorCode.Location = new System.Drawing.Point(169, 395);
            this.tbxHbnInfo_Init_DriveErrorCode.Name = "tbxHbnInfo_Init_DriveErrorCode";
            this.tbxHbnInfo_Init_DriveErrorCode.ReadOnly = true;
            this.tbxHbnInfo_Init_DriveErrorCode.Size = new System.Drawing.Size(156, 20);
            this.tbxHbnInfo_Init_DriveErrorCode.TabIndex = 127;
            // 
            // numudHabaneroInfo_InitPollInterval
            // 
            this.numudHabaneroInfo_InitPollInterval.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numudHabaneroInfo_InitPollInterval.Location = new System.Drawing.Point(87, 683);
            this.numudHabaneroInfo_InitPollInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numudHabaneroInfo_InitPollInterval.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numudHabaneroInfo_InitPollInterval.Name = "numudHabaneroInfo_InitPollInterval";
            this.numudHabaneroInfo_InitPollInterval.Size = new System.Drawing.Size(73, 20);
            this.numudHabaneroInfo_InitPollInterval.TabIndex = 126;
            this.numudHabaneroInfo_InitPollInterval.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // chbxHabaneroInfo_InitPoll
            // 
            this.chbxHabaneroInfo_InitPoll.AutoSize = true;
            this.chbxHabaneroInfo_InitPoll.Location = new System.Drawing.Point(166, 685);
            this.chbxHabaneroInfo_InitPoll.Name = "chbxHabaneroInfo_InitPoll";
            this.chbxHabaneroInfo_InitPoll.Size = new System.Drawing.Size(65, 17);
            this.chbxHabaneroInfo_InitPoll.TabIndex = 125;
            this.chbxHabaneroInfo_InitPoll.Text = "Poll (ms)";
            this.chbxHabaneroInfo_InitPoll.UseVisualStyleBackColor = true;
            this.chbxHabaneroInfo_InitPoll.CheckedChanged += new System.EventHandler(this.chbxHabaneroInfo_InitPoll_CheckedChanged);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(6, 346);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(119, 13);
            this.label112.TabIndex = 124;
            this.label112.Text = "Habanero Profile Status";
            // 
            // tbxHbnInfo_Init_HbnProfStatus
            // 
            this.tbxHbnInfo_Init_HbnProfStatus.Location = new System.Drawing.Point(169, 343);
            this.tbxHbnInfo_Init_HbnProfStatus.Name = "tbxHbnInfo_Init_HbnProfStatus";
            this.tbxHbnInfo_Init_HbnProfStatus.ReadOnly = true;
            this.tbxHbnInfo_Init_HbnProfStatus.Size = new System.Drawing.Size(156, 20);
            this.tbxHbnInfo_Init_HbnProfStatus.TabIndex = 123;
            // 
            // chbxHbnInfo_Init_HbnProfAvailable
            // 
            this.chbxHbnInfo_Init_HbnProfAvailable.AutoCheck = false;
            this.chbxHbnInfo_Init_HbnProfAvailable.AutoSize = true;
            this.chbxHbnInfo_Init_HbnProfAvailable.Location = new System.Drawing.Point(169, 320);
            this.chbxHbnInfo_Init_HbnProfAvailable.Name = "chbxHbnInfo_Init_HbnProfAvailable";
            this.chbxHbnInfo_Init_HbnProfAvailable.Size = new System.Drawing.Size(15, 14);
            this.chbxHbnInfo_Init_HbnProfAvailable.TabIndex = 121;
            this.chbxHbnInfo_Init_HbnProfAvailable.UseVisualStyleBackColor = true;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(6, 320);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(137, 13);
            this.label111.TabIndex = 120;
            this.label111.Text = "Habanero Profiles Available";
            // 
            // chbxHbnInfo_Init_DoorWeightAvailable
            // 
            this.chbxHbnInfo_Init_DoorWeightAvailable.AutoCheck = false;
            this.chbxHbnInfo_Init_DoorWeightAvailable.AutoSize = true;
            this.chbxHbnInfo_Init_DoorWeightAvailable.Location = new System.Drawing.Point(169, 191);
            this.chbxHbnInfo_Init_DoorWeightAvailable.Name = "chbxHbnInfo_Init_DoorWeightAvailable";
            this.chbxHbnInfo_Init_DoorWeightAvailable.Size = new System.Drawing.Size(15, 14);
            this.chbxHbnInfo_Init_DoorWeightAvailable.TabIndex = 118;
            this.chbxHbnInfo_Init_DoorWeightAvailable.UseVisualStyleBackColor = true;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(6, 191);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(113, 13);
            this.label69.TabIndex = 117;
            this.label69.Text = "Door Weight Available";
            // 
            // tbxHbnInfo_Init_PosActualVal
            // 
            this.tbxHbnInfo_Init_PosActualVal.Location = new System.Drawing.Point(169, 369);
            this.tbxHbnInfo_Init_PosActualVal.Name = "tbxHbnInfo_Init_PosActualVal";
            this.tbxHbnInfo_Init_PosActualVal.ReadOnly = true;
            this.tbxHbnInfo_Init_PosActualVal.Size = new System.Drawing.Size(79, 20);
            this.tbxHbnInfo_Init_PosActualVal.TabIndex = 115;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 372);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(151, 13);
            this.label65.TabIndex = 116;
            this.label65.Text = "Position Actual Value (0x6064)";
            // 
            // chbxHbnInfo_Init_HomingAttainedFlag
            // 
            this.chbxHbnInfo_Init_HomingAttainedFlag.AutoCheck = false;
            this.chbxHbnInfo_Init_HomingAttainedFlag.AutoSize = true;
            this.chbxHbnInfo_Init_HomingAttainedFlag.Location = new System.Drawing.Point(169, 217);
            this.chbxHbnInfo_Init_HomingAttainedFlag.Name = "chbxHbnInfo_Init_HomingAttainedFlag";
            this.chbxHbnInfo_Init_HomingAttainedFlag.Size = new System.Drawing.Size(15, 14);
            this.chbxHbnInfo_Init_HomingAttainedFlag.TabIndex = 55;
            this.chbxHbnInfo_Init_HomingAttainedFlag.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 268);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(135, 13);
            this.label50.TabIndex = 54;
            this.label50.Text = "Last Homing Error (0x2059)";
            // 
            // chbxHbnInfo_Init_HomingErrorFlag
            // 
            this.chbxHbnInfo_Init_HomingErrorFlag.AutoCheck = false;
            this.chbxHbnInfo_Init_HomingErrorFlag.AutoSize = true;
            this.chbxHbnInfo_Init_HomingErrorFlag.Location = new System.Drawing.Point(169, 243);
            this.chbxHbnInfo_Init_HomingErrorFlag.Name = "chbxHbnInfo_Init_HomingErrorFlag";
            this.chbxHbnInfo_Init_HomingErrorFlag.Size = new System.Drawing.Size(15, 14);
            this.chbxHbnInfo_Init_HomingErrorFlag.TabIndex = 51;
            this.chbxHbnInfo_Init_HomingErrorFlag.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 242);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(136, 13);
            this.label35.TabIndex = 50;
            this.label35.Text = "Homing Error (0x6041, b13)";
            // 
            // tbxHbnInfo_Init_LastHomingError
            // 
            this.tbxHbnInfo_Init_LastHomingError.Location = new System.Drawing.Point(169, 265);
            this.tbxHbnInfo_Init_LastHomingError.Name = "tbxHbnInfo_Init_LastHomingError";
            this.tbxHbnInfo_Init_LastHomingError.ReadOnly = true;
            this.tbxHbnInfo_Init_LastHomingError.Size = new System.Drawing.Size(156, 20);
            this.tbxHbnInfo_Init_LastHomingError.TabIndex = 49;
            // 
            // chbxHbnInfo_Init_FProfAvailable
            // 
            this.chbxHbnInfo_Init_FProfAvailable.AutoCheck = false;
            this.chbxHbnInfo_Init_FProfAvailable.AutoSize = true;
            this.chbxHbnInfo_Init_FProfAvailable.Location = new System.Drawing.Point(169, 165);
            this.chbxHbnInfo_Init_FProfAvailable.Name = "chbxHbnInfo_Init_FProfAvailable";
            this.chbxHbnInfo_Init_FProfAvailable.Size = new System.Drawing.Size(15, 14);
            this.chbxHbnInfo_Init_FProfAvailable.TabIndex = 48;
            this.chbxHbnInfo_Init_FProfAvailable.UseVisualStyleBackColor = true;
            // 
            // chbxHbnInfo_Init_ZeroPosAvailable
            // 
            this.chbxHbnInfo_Init_ZeroPosAvailable.AutoCheck = false;
            this.chbxHbnInfo_Init_ZeroPosAvailable.AutoSize = true;
            this.chbxHbnInfo_Init_ZeroPosAvailable.Location = new System.Drawing.Point(169, 139);
            this.chbxHbnInfo_Init_ZeroPosAvailable.Name = "chbxHbnInfo_Init_ZeroPosAvailable";
            this.chbxHbnInfo_Init_ZeroPosAvailable.Size = new System.Drawing.Size(15, 14);
            this.chbxHbnInfo_Init_ZeroPosAvailable.TabIndex = 47;
            this.chbxHbnInfo_Init_ZeroPosAvailable.UseVisualStyleBackColor = true;
            // 
            // chbxHbnInfo_Init_HomingPosAvailable
            // 
            this.chbxHbnInfo_Init_HomingPosAvailable.AutoCheck = false;
            this.chbxHbnInfo_Init_HomingPosAvailable.AutoSize = true;
            this.chbxHbnInfo_Init_HomingPosAvailable.Location = new System.Drawing.Point(169, 113);
            this.chbxHbnInfo_Init_HomingPosAvailable.Name = "chbxHbnInfo_Init_HomingPosAvailable";
            this.chbxHbnInfo_Init_HomingPosAvailable.Size = new System.Drawing.Size(15, 14);
            this.chbxHbnInfo_Init_HomingPosAvailable.TabIndex = 46;
            this.chbxHbnInfo_Init_HomingPosAvailable.UseVisualStyleBackColor = true;
            // 
            // chbxHbnInfo_Init_InitDone
            // 
            this.chbxHbnInfo_Init_InitDone.AutoCheck = false;
            this.chbxHbnInfo_Init_InitDone.AutoSize = true;
            this.chbxHbnInfo_Init_InitDone.Location = new System.Drawing.Point(169, 35);
            this.chbxHbnInfo_Init_InitDone.Name = "chbxHbnInfo_Init_InitDone";
            this.chbxHbnInfo_Init_InitDone.Size = new System.Drawing.Size(15, 14);
            this.chbxHbnInfo_Init_InitDone.TabIndex = 45;
            this.chbxHbnInfo_Init_InitDone.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 216);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(153, 13);
            this.label36.TabIndex = 36;
            this.label36.Text = "Homing Attained (0x6041, b12)";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 165);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(119, 13);
            this.label37.TabIndex = 34;
            this.label37.Text = "Friction Profile Available";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 139);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(104, 13);
            this.label32.TabIndex = 32;
            this.label32.Text = "ZERO Pos Available";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 113);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 13);
            this.label33.TabIndex = 30;
            this.label33.Text = "Homing Pos Available";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 87);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(157, 13);
            this.label34.TabIndex = 28;
            this.label34.Text = "Habanero Init Status (0x2901.2)";
            // 
            // tbxHbnInfo_Init_HbnInitStatus
            // 
            this.tbxHbnInfo_Init_HbnInitStatus.Location = new System.Drawing.Point(169, 84);
            this.tbxHbnInfo_Init_HbnInitStatus.Name = "tbxHbnInfo_Init_HbnInitStatus";
            this.tbxHbnInfo_Init_HbnInitStatus.ReadOnly = true;
            this.tbxHbnInfo_Init_HbnInitStatus.Size = new System.Drawing.Size(79, 20);
            this.tbxHbnInfo_Init_HbnInitStatus.TabIndex = 27;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 61);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(58, 13);
            this.label31.TabIndex = 26;
            this.label31.Text = "Door State";
            // 
            // tbxHbnInfo_Init_DoorState
            // 
            this.tbxHbnInfo_Init_DoorState.Location = new System.Drawing.Point(169, 58);
            this.tbxHbnInfo_Init_DoorState.Name = "tbxHbnInfo_Init_DoorState";
            this.tbxHbnInfo_Init_DoorState.ReadOnly = true;
            this.tbxHbnInfo_Init_DoorState.Size = new System.Drawing.Size(156, 20);
            this.tbxHbnInfo_Init_DoorState.TabIndex = 25;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 35);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(50, 13);
            this.label30.TabIndex = 24;
            this.label30.Text = "Init Done";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 9);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(140, 13);
            this.label29.TabIndex = 22;
            this.label29.Text = "Habanero Status (0x2901.1)";
            // 
            // tbxHbnInfo_Init_HbnStatus
            // 
            this.tbxHbnInfo_Init_HbnStatus.Location = new System.Drawing.Point(169, 6);
            this.tbxHbnInfo_Init_HbnStatus.Name = "tbxHbnInfo_Init_HbnStatus";
            this.tbxHbnInfo_Init_HbnStatus.ReadOnly = true;
            this.tbxHbnInfo_Init_HbnStatus.Size = new System.Drawing.Size(79, 20);
            this.tbxHbnInfo_Init_HbnStatus.TabIndex = 21;
            // 
            // tbxHbnInfo_Init_HomingMethod
            // 
            this.tbxHbnInfo_Init_HomingMethod.Location = new System.Drawing.Point(169, 291);
            this.tbxHbnInfo_Init_HomingMethod.Name = "tbxHbnInfo_Init_HomingMethod";
            this.tbxHbnInfo_Init_HomingMethod.ReadOnly = true;
            this.tbxHbnInfo_Init_HomingMethod.Size = new System.Drawing.Size(79, 20);
            this.tbxHbnInfo_Init_HomingMethod.TabIndex = 58;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 294);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(126, 13);
            this.label41.TabIndex = 59;
            this.label41.Text = "Homing Method (0x6098)";
            // 
            // btnHbnInfo_Init_Read
            // 
            this.btnHbnInfo_Init_Read.Location = new System.Drawing.Point(6, 681);
            this.btnHbnInfo_Init_Read.Name = "btnHbnInfo_Init_Read";
            this.btnHbnInfo_Init_Read.Size = new System.Drawing.Size(75, 23);
            this.btnHbnInfo_Init_Read.TabIndex = 20;
            this.btnHbnInfo_Init_Read.Text = "Read";
            this.btnHbnInfo_Init_Read.UseVisualStyleBackColor = true;
            this.btnHbnInfo_Init_Read.Click += new System.EventHandler(this.btnHbnInfo_Init_Read_Click);
            // 
            // tabctrlMain
            // 
            this.tabctrlMain.Controls.Add(this.tabpMainGen);
            this.tabctrlMain.Controls.Add(this.tabpMainHoming);
            this.tabctrlMain.Controls.Add(this.tabpMainHabaneroProfiles);
            this.tabctrlMain.Controls.Add(this.tabpMainDigInput);
            this.tabctrlMain.Controls.Add(this.tabpMainControlCommands);
            this.tabctrlMain.Controls.Add(this.tabpMainSafety);
            this.tabctrlMain.Location = new System.Drawing.Point(371, 19);
            this.tabctrlMain.Name = "tabctrlMain";
            this.tabctrlMain.SelectedIndex = 0;
            this.tabctrlMain.Size = new System.Drawing.Size(870, 774);
            this.tabctrlMain.TabIndex = 1;
            // 
            // tabpMainGen
            // 
            this.tabpMainGen.Controls.Add(this.grbxDevInfo);
            this.tabpMainGen.Location = new System.Drawing.Point(4, 22);
            this.tabpMainGen.Name = "tabpMainGen";
            this.tabpMainGen.Padding = new System.Windows.Forms.Padding(3);
            this.tabpMainGen.Size = new System.Drawing.Size(862, 748);
            this.tabpMainGen.TabIndex = 0;
            this.tabpMainGen.Text = "General";
            this.tabpMainGen.UseVisualStyleBackColor = true;
            // 
            // grbxDevInfo
            // 
            this.grbxDevInfo.Controls.Add(this.tbxFirmwareBuildVariant);
            this.grbxDevInfo.Controls.Add(this.label123);
            this.grbxDevInfo.Controls.Add(this.tbxFirmwareVersion);
            this.grbxDevInfo.Controls.Add(this.label122);
            this.grbxDevInfo.Controls.Add(this.labelDevName);
            this.grbxDevInfo.Controls.Add(this.tbxDevName);
            this.grbxDevInfo.Controls.Add(this.tbxHardwareName);
            this.grbxDevInfo.Controls.Add(this.labelHardware);
            this.grbxDevInfo.Location = new System.Drawing.Point(6, 6);
            this.grbxDevInfo.Name = "grbxDevInfo";
            this.grbxDevInfo.Size = new System.Drawing.Size(259, 126);
            this.grbxDevInfo.TabIndex = 3;
            this.grbxDevInfo.TabStop = false;
            this.grbxDevInfo.Text = "Device Info";
            // 
            // tbxFirmwareBuildVariant
            // 
            this.tbxFirmwareBuildVariant.Location = new System.Drawing.Point(98, 97);
            this.tbxFirmwareBuildVariant.Name = "tbxFirmwareBuildVariant";
            this.tbxFirmwareBuildVariant.ReadOnly = true;
            this.tbxFirmwareBuildVariant.Size = new System.Drawing.Size(155, 20);
            this.tbxFirmwareBuildVariant.TabIndex = 53;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(6, 100);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(86, 13);
            this.label123.TabIndex = 52;
            this.label123.Text = "FW Build Variant";
            // 
            // tbxFirmwareVersion
            // 
            this.tbxFirmwareVersion.Location = new System.Drawing.Point(98, 71);
            this.tbxFirmwareVersion.Name = "tbxFirmwareVersion";
            this.tbxFirmwareVersion.ReadOnly = true;
            this.tbxFirmwareVersion.Size = new System.Drawing.Size(155, 20);
            this.tbxFirmwareVersion.TabIndex = 51;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(6, 74);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(62, 13);
            this.label122.TabIndex = 50;
            this.label122.Text = "FW Version";
            // 
            // labelDevName
            // 
            this.labelDevName.AutoSize = true;
            this.labelDevName.Location = new System.Drawing.Point(6, 22);
            this.labelDevName.Name = "labelDevName";
            this.labelDevName.Size = new System.Drawing.Size(72, 13);
            this.labelDevName.TabIndex = 44;
            this.labelDevName.Text = "Device Name";
            // 
            // tbxDevName
            // 
            this.tbxDevName.Location = new System.Drawing.Point(98, 19);
            this.tbxDevName.Name = "tbxDevName";
            this.tbxDevName.ReadOnly = true;
            this.tbxDevName.Size = new System.Drawing.Size(155, 20);
            this.tbxDevName.TabIndex = 45;
            // 
            // tbxHardwareName
            // 
            this.tbxHardwareName.Location = new System.Drawing.Point(98, 45);
            this.tbxHardwareName.Name = "tbxHardwareName";
            this.tbxHardwareName.ReadOnly = true;
            this.tbxHardwareName.Size = new System.Drawing.Size(155, 20);
            this.tbxHardwareName.TabIndex = 47;
            // 
            // labelHardware
            // 
            this.labelHardware.AutoSize = true;
            this.labelHardware.Location = new System.Drawing.Point(6, 48);
            this.labelHardware.Name = "labelHardware";
            this.labelHardware.Size = new System.Drawing.Size(84, 13);
            this.labelHardware.TabIndex = 46;
            this.labelHardware.Text = "Hardware Name";
            // 
            // tabpMainHoming
            // 
            this.tabpMainHoming.Controls.Add(this.tabctrlHoming);
            this.tabpMainHoming.Location = new System.Drawing.Point(4, 22);
            this.tabpMainHoming.Name = "tabpMainHoming";
            this.tabpMainHoming.Size = new System.Drawing.Size(862, 748);
            this.tabpMainHoming.TabIndex = 3;
            this.tabpMainHoming.Text = "Homing";
            this.tabpMainHoming.UseVisualStyleBackColor = true;
            // 
            // tabctrlHoming
            // 
            this.tabctrlHoming.Controls.Add(this.tabpHomingCfg);
            this.tabctrlHoming.Controls.Add(this.tabpHomingDoorWeightDetection);
            this.tabctrlHoming.Location = new System.Drawing.Point(6, 6);
            this.tabctrlHoming.Name = "tabctrlHoming";
            this.tabctrlHoming.SelectedIndex = 0;
            this.tabctrlHoming.Size = new System.Drawing.Size(853, 739);
            this.tabctrlHoming.TabIndex = 0;
            // 
            // tabpHomingCfg
            // 
            this.tabpHomingCfg.Controls.Add(this.grbxMainHomingFprofDataAndSetup);
            this.tabpHomingCfg.Controls.Add(this.grbxMainHomingConfig2Data);
            this.tabpHomingCfg.Controls.Add(this.grbxMainHomingFProfData);
            this.tabpHomingCfg.Controls.Add(this.grbxMainHomingConfig);
            this.tabpHomingCfg.Controls.Add(this.grbxMainHomingCommands);
            this.tabpHomingCfg.Location = new System.Drawing.Point(4, 22);
            this.tabpHomingCfg.Name = "tabpHomingCfg";
            this.tabpHomingCfg.Padding = new System.Windows.Forms.Padding(3);
            this.tabpHomingCfg.Size = new System.Drawing.Size(845, 713);
            this.tabpHomingCfg.TabIndex = 0;
            this.tabpHomingCfg.Text = "Homing Configuration";
            this.tabpHomingCfg.UseVisualStyleBackColor = true;
            // 
            // grbxMainHomingFprofDataAndSetup
            // 
            this.grbxMainHomingFprofDataAndSetup.Controls.Add(this.chbxHoming_EnaFProfAvgOverride);
            this.grbxMainHomingFprofDataAndSetup.Controls.Add(this.btnHoming_FProfWrite);
            this.grbxMainHomingFprofDataAndSetup.Controls.Add(this.btnHoming_FProfRead);
            this.grbxMainHomingFprofDataAndSetup.Controls.Add(this.tbxHoming_FProfAvgCloseData);
            this.grbxMainHomingFprofDataAndSetup.Controls.Add(this.label131);
            this.grbxMainHomingFprofDataAndSetup.Controls.Add(this.tbxHoming_FProfAvgOpenData);
            this.grbxMainHomingFprofDataAndSetup.Controls.Add(this.label135);
            this.grbxMainHomingFprofDataAndSetup.Controls.Add(this.label136);
            this.grbxMainHomingFprofDataAndSetup.Location = new System.Drawing.Point(6, 592);
            this.grbxMainHomingFprofDataAndSetup.Name = "grbxMainHomingFprofDataAndSetup";
            this.grbxMainHomingFprofDataAndSetup.Size = new System.Drawing.Size(564, 115);
            this.grbxMainHomingFprofDataAndSetup.TabIndex = 57;
            this.grbxMainHomingFprofDataAndSetup.TabStop = false;
            this.grbxMainHomingFprofDataAndSetup.Text = "Friction Profile Setup";
            // 
            // chbxHoming_EnaFProfAvgOverride
            // 
            this.chbxHoming_EnaFProfAvgOverride.AutoSize = true;
            this.chbxHoming_EnaFProfAvgOverride.Location = new System.Drawing.Point(192, 22);
            this.chbxHoming_EnaFProfAvgOverride.Name = "chbxHoming_EnaFProfAvgOverride";
            this.chbxHoming_EnaFProfAvgOverride.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxHoming_EnaFProfAvgOverride.Size = new System.Drawing.Size(15, 14);
            this.chbxHoming_EnaFProfAvgOverride.TabIndex = 116;
            this.chbxHoming_EnaFProfAvgOverride.UseVisualStyleBackColor = true;
            // 
            // btnHoming_FProfWrite
            // 
            this.btnHoming_FProfWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHoming_FProfWrite.Location = new System.Drawing.Point(87, 85);
            this.btnHoming_FProfWrite.Name = "btnHoming_FProfWrite";
            this.btnHoming_FProfWrite.Size = new System.Drawing.Size(75, 23);
            this.btnHoming_FProfWrite.TabIndex = 68;
            this.btnHoming_FProfWrite.Text = "Write";
            this.btnHoming_FProfWrite.UseVisualStyleBackColor = true;
            this.btnHoming_FProfWrite.Click += new System.EventHandler(this.btnHoming_FProfWrite_Click);
            // 
            // btnHoming_FProfRead
            // 
            this.btnHoming_FProfRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHoming_FProfRead.Location = new System.Drawing.Point(6, 85);
            this.btnHoming_FProfRead.Name = "btnHoming_FProfRead";
            this.btnHoming_FProfRead.Size = new System.Drawing.Size(75, 23);
            this.btnHoming_FProfRead.TabIndex = 52;
            this.btnHoming_FProfRead.Text = "Read";
            this.btnHoming_FProfRead.UseVisualStyleBackColor = true;
            this.btnHoming_FProfRead.Click += new System.EventHandler(this.btnHoming_FProfRead_Click);
            // 
            // tbxHoming_FProfAvgCloseData
            // 
            this.tbxHoming_FProfAvgCloseData.Location = new System.Drawing.Point(477, 45);
            this.tbxHoming_FProfAvgCloseData.Name = "tbxHoming_FProfAvgCloseData";
            this.tbxHoming_FProfAvgCloseData.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_FProfAvgCloseData.TabIndex = 113;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(291, 48);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(162, 13);
            this.label131.TabIndex = 114;
            this.label131.Text = "FProf Avg Close Data (0x2972.3)";
            // 
            // tbxHoming_FProfAvgOpenData
            // 
            this.tbxHoming_FProfAvgOpenData.Location = new System.Drawing.Point(477, 19);
            this.tbxHoming_FProfAvgOpenData.Name = "tbxHoming_FProfAvgOpenData";
            this.tbxHoming_FProfAvgOpenData.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_FProfAvgOpenData.TabIndex = 111;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(291, 22);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(162, 13);
            this.label135.TabIndex = 112;
            this.label135.Text = "FProf Avg Open Data (0x2972.2)";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(6, 22);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(172, 13);
            this.label136.TabIndex = 74;
            this.label136.Text = "Ena FProf Avg Override (0x2972.1)";
            // 
            // grbxMainHomingConfig2Data
            // 
            this.grbxMainHomingConfig2Data.Controls.Add(this.label125);
            this.grbxMainHomingConfig2Data.Controls.Add(this.chbxHoming_EnaAdvancedConfig);
            this.grbxMainHomingConfig2Data.Controls.Add(this.btnHoming_Config2Write);
            this.grbxMainHomingConfig2Data.Controls.Add(this.btnHoming_Config2Read);
            this.grbxMainHomingConfig2Data.Controls.Add(this.tbxHoming_SwPosLimitMax);
            this.grbxMainHomingConfig2Data.Controls.Add(this.tbxHoming_Direction);
            this.grbxMainHomingConfig2Data.Controls.Add(this.label71);
            this.grbxMainHomingConfig2Data.Controls.Add(this.label44);
            this.grbxMainHomingConfig2Data.Controls.Add(this.tbxHoming_SwPosLimitMin);
            this.grbxMainHomingConfig2Data.Controls.Add(this.tbxHoming_DoorWeight);
            this.grbxMainHomingConfig2Data.Controls.Add(this.label64);
            this.grbxMainHomingConfig2Data.Controls.Add(this.label48);
            this.grbxMainHomingConfig2Data.Controls.Add(this.tbxHoming_HwLswClosePos);
            this.grbxMainHomingConfig2Data.Controls.Add(this.tbxHoming_ClosePos);
            this.grbxMainHomingConfig2Data.Controls.Add(this.label61);
            this.grbxMainHomingConfig2Data.Controls.Add(this.label46);
            this.grbxMainHomingConfig2Data.Controls.Add(this.tbxHoming_OpenExtPos);
            this.grbxMainHomingConfig2Data.Controls.Add(this.label47);
            this.grbxMainHomingConfig2Data.Controls.Add(this.label62);
            this.grbxMainHomingConfig2Data.Controls.Add(this.tbxHoming_OpenPos);
            this.grbxMainHomingConfig2Data.Controls.Add(this.tbxHoming_CloseExtPos);
            this.grbxMainHomingConfig2Data.Controls.Add(this.label66);
            this.grbxMainHomingConfig2Data.Controls.Add(this.label63);
            this.grbxMainHomingConfig2Data.Controls.Add(this.tbxHoming_POpenPosCfg);
            this.grbxMainHomingConfig2Data.Controls.Add(this.tbxHoming_POpenPos);
            this.grbxMainHomingConfig2Data.Controls.Add(this.label59);
            this.grbxMainHomingConfig2Data.Controls.Add(this.label60);
            this.grbxMainHomingConfig2Data.Controls.Add(this.tbxHoming_HwLswClosePosCfg);
            this.grbxMainHomingConfig2Data.Location = new System.Drawing.Point(6, 330);
            this.grbxMainHomingConfig2Data.Name = "grbxMainHomingConfig2Data";
            this.grbxMainHomingConfig2Data.Size = new System.Drawing.Size(564, 256);
            this.grbxMainHomingConfig2Data.TabIndex = 56;
            this.grbxMainHomingConfig2Data.TabStop = false;
            this.grbxMainHomingConfig2Data.Text = "Homing Configuration 2 + Data";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(7, 87);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(157, 13);
            this.label125.TabIndex = 116;
            this.label125.Text = "Enable Advanced Configuration";
            // 
            // chbxHoming_EnaAdvancedConfig
            // 
            this.chbxHoming_EnaAdvancedConfig.AutoSize = true;
            this.chbxHoming_EnaAdvancedConfig.Location = new System.Drawing.Point(192, 87);
            this.chbxHoming_EnaAdvancedConfig.Name = "chbxHoming_EnaAdvancedConfig";
            this.chbxHoming_EnaAdvancedConfig.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxHoming_EnaAdvancedConfig.Size = new System.Drawing.Size(15, 14);
            this.chbxHoming_EnaAdvancedConfig.TabIndex = 115;
            this.chbxHoming_EnaAdvancedConfig.UseVisualStyleBackColor = true;
            this.chbxHoming_EnaAdvancedConfig.CheckedChanged += new System.EventHandler(this.chbxHoming_EnaAdvancedConfig_CheckedChanged);
            // 
            // btnHoming_Config2Write
            // 
            this.btnHoming_Config2Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHoming_Config2Write.Location = new System.Drawing.Point(87, 227);
            this.btnHoming_Config2Write.Name = "btnHoming_Config2Write";
            this.btnHoming_Config2Write.Size = new System.Drawing.Size(75, 23);
            this.btnHoming_Config2Write.TabIndex = 68;
            this.btnHoming_Config2Write.Text = "Write";
            this.btnHoming_Config2Write.UseVisualStyleBackColor = true;
            this.btnHoming_Config2Write.Click += new System.EventHandler(this.btnHoming_Config2Write_Click);
            // 
            // btnHoming_Config2Read
            // 
            this.btnHoming_Config2Read.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHoming_Config2Read.Location = new System.Drawing.Point(6, 227);
            this.btnHoming_Config2Read.Name = "btnHoming_Config2Read";
            this.btnHoming_Config2Read.Size = new System.Drawing.Size(75, 23);
            this.btnHoming_Config2Read.TabIndex = 52;
            this.btnHoming_Config2Read.Text = "Read";
            this.btnHoming_Config2Read.UseVisualStyleBackColor = true;
            this.btnHoming_Config2Read.Click += new System.EventHandler(this.btnHoming_Config2Read_Click);
            // 
            // tbxHoming_SwPosLimitMax
            // 
            this.tbxHoming_SwPosLimitMax.Location = new System.Drawing.Point(192, 136);
            this.tbxHoming_SwPosLimitMax.Name = "tbxHoming_SwPosLimitMax";
            this.tbxHoming_SwPosLimitMax.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_SwPosLimitMax.TabIndex = 113;
            // 
            // tbxHoming_Direction
            // 
            this.tbxHoming_Direction.Location = new System.Drawing.Point(192, 19);
            this.tbxHoming_Direction.Name = "tbxHoming_Direction";
            this.tbxHoming_Direction.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_Direction.TabIndex = 73;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 139);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(167, 13);
            this.label71.TabIndex = 114;
            this.label71.Text = "SW Position Limit Max (0x607D.2)";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(291, 22);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(120, 13);
            this.label44.TabIndex = 65;
            this.label44.Text = "Door Weight (0x2925.1)";
            // 
            // tbxHoming_SwPosLimitMin
            // 
            this.tbxHoming_SwPosLimitMin.Location = new System.Drawing.Point(192, 110);
            this.tbxHoming_SwPosLimitMin.Name = "tbxHoming_SwPosLimitMin";
            this.tbxHoming_SwPosLimitMin.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_SwPosLimitMin.TabIndex = 111;
            // 
            // tbxHoming_DoorWeight
            // 
            this.tbxHoming_DoorWeight.Location = new System.Drawing.Point(477, 19);
            this.tbxHoming_DoorWeight.Name = "tbxHoming_DoorWeight";
            this.tbxHoming_DoorWeight.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_DoorWeight.TabIndex = 64;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 113);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(164, 13);
            this.label64.TabIndex = 112;
            this.label64.Text = "SW Position Limit Min (0x607D.1)";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 22);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(139, 13);
            this.label48.TabIndex = 74;
            this.label48.Text = "System Direction (0x2920.1)";
            // 
            // tbxHoming_HwLswClosePos
            // 
            this.tbxHoming_HwLswClosePos.Location = new System.Drawing.Point(477, 188);
            this.tbxHoming_HwLswClosePos.Name = "tbxHoming_HwLswClosePos";
            this.tbxHoming_HwLswClosePos.ReadOnly = true;
            this.tbxHoming_HwLswClosePos.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_HwLswClosePos.TabIndex = 109;
            // 
            // tbxHoming_ClosePos
            // 
            this.tbxHoming_ClosePos.Location = new System.Drawing.Point(477, 110);
            this.tbxHoming_ClosePos.Name = "tbxHoming_ClosePos";
            this.tbxHoming_ClosePos.ReadOnly = true;
            this.tbxHoming_ClosePos.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_ClosePos.TabIndex = 69;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(292, 191);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(174, 13);
            this.label61.TabIndex = 110;
            this.label61.Text = "HW LSW Close Pos Sts (0x2941.6)";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(292, 113);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(159, 13);
            this.label46.TabIndex = 70;
            this.label46.Text = "Close Position Status (0x2941.2)";
            // 
            // tbxHoming_OpenExtPos
            // 
            this.tbxHoming_OpenExtPos.Location = new System.Drawing.Point(477, 84);
            this.tbxHoming_OpenExtPos.Name = "tbxHoming_OpenExtPos";
            this.tbxHoming_OpenExtPos.ReadOnly = true;
            this.tbxHoming_OpenExtPos.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_OpenExtPos.TabIndex = 107;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(292, 139);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(159, 13);
            this.label47.TabIndex = 72;
            this.label47.Text = "Open Position Status (0x2941.1)";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(292, 87);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(177, 13);
            this.label62.TabIndex = 108;
            this.label62.Text = "Open Ext Position Status (0x2941.4)";
            // 
            // tbxHoming_OpenPos
            // 
            this.tbxHoming_OpenPos.Location = new System.Drawing.Point(477, 136);
            this.tbxHoming_OpenPos.Name = "tbxHoming_OpenPos";
            this.tbxHoming_OpenPos.ReadOnly = true;
            this.tbxHoming_OpenPos.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_OpenPos.TabIndex = 71;
            // 
            // tbxHoming_CloseExtPos
            // 
            this.tbxHoming_CloseExtPos.Location = new System.Drawing.Point(477, 58);
            this.tbxHoming_CloseExtPos.Name = "tbxHoming_CloseExtPos";
            this.tbxHoming_CloseExtPos.ReadOnly = true;
            this.tbxHoming_CloseExtPos.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_CloseExtPos.TabIndex = 105;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(7, 165);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(152, 13);
            this.label66.TabIndex = 88;
            this.label66.Text = "POpen Position Cfg (0x2921.5)";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(292, 61);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(177, 13);
            this.label63.TabIndex = 106;
            this.label63.Text = "Close Ext Position Status (0x2941.5)";
            // 
            // tbxHoming_POpenPosCfg
            // 
            this.tbxHoming_POpenPosCfg.Location = new System.Drawing.Point(192, 162);
            this.tbxHoming_POpenPosCfg.Name = "tbxHoming_POpenPosCfg";
            this.tbxHoming_POpenPosCfg.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_POpenPosCfg.TabIndex = 87;
            // 
            // tbxHoming_POpenPos
            // 
            this.tbxHoming_POpenPos.Location = new System.Drawing.Point(477, 162);
            this.tbxHoming_POpenPos.Name = "tbxHoming_POpenPos";
            this.tbxHoming_POpenPos.ReadOnly = true;
            this.tbxHoming_POpenPos.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_POpenPos.TabIndex = 103;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(7, 191);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(175, 13);
            this.label59.TabIndex = 102;
            this.label59.Text = "HW LSW Close Pos Cfg (0x2921.6)";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(292, 165);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(166, 13);
            this.label60.TabIndex = 104;
            this.label60.Text = "POpen Position Status (0x2941.3)";
            // 
            // tbxHoming_HwLswClosePosCfg
            // 
            this.tbxHoming_HwLswClosePosCfg.Location = new System.Drawing.Point(192, 188);
            this.tbxHoming_HwLswClosePosCfg.Name = "tbxHoming_HwLswClosePosCfg";
            this.tbxHoming_HwLswClosePosCfg.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_HwLswClosePosCfg.TabIndex = 101;
            // 
            // grbxMainHomingFProfData
            // 
            this.grbxMainHomingFProfData.Controls.Add(this.listviewHoming_ForceProfileData);
            this.grbxMainHomingFProfData.Location = new System.Drawing.Point(576, 6);
            this.grbxMainHomingFProfData.Name = "grbxMainHomingFProfData";
            this.grbxMainHomingFProfData.Size = new System.Drawing.Size(263, 701);
            this.grbxMainHomingFProfData.TabIndex = 55;
            this.grbxMainHomingFProfData.TabStop = false;
            this.grbxMainHomingFProfData.Text = "Friction Profile Data (0x2970, 0x2971)";
            // 
            // listviewHoming_ForceProfileData
            // 
            this.listviewHoming_ForceProfileData.AutoArrange = false;
            this.listviewHoming_ForceProfileData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrFProfIndex,
            this.colhdrFProfOpenData,
            this.colhdrFProfClose});
            this.listviewHoming_ForceProfileData.FullRowSelect = true;
            this.listviewHoming_ForceProfileData.GridLines = true;
            this.listviewHoming_ForceProfileData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewHoming_ForceProfileData.HideSelection = false;
            this.listviewHoming_ForceProfileData.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("")});
            this.listviewHoming_ForceProfileData.Location = new System.Drawing.Point(6, 19);
            this.listviewHoming_ForceProfileData.MultiSelect = false;
            this.listviewHoming_ForceProfileData.Name = "listviewHoming_ForceProfileData";
            this.listviewHoming_ForceProfileData.Size = new System.Drawing.Size(251, 676);
            this.listviewHoming_ForceProfileData.TabIndex = 0;
            this.listviewHoming_ForceProfileData.UseCompatibleStateImageBehavior = false;
            this.listviewHoming_ForceProfileData.View = System.Windows.Forms.View.Details;
            // 
            // colhdrFProfIndex
            // 
            this.colhdrFProfIndex.Text = "Index";
            this.colhdrFProfIndex.Width = 50;
            // 
            // colhdrFProfOpenData
            // 
            this.colhdrFProfOpenData.Text = "OPEN Data";
            this.colhdrFProfOpenData.Width = 85;
            // 
            // colhdrFProfClose
            // 
            this.colhdrFProfClose.Text = "CLOSE Data";
            this.colhdrFProfClose.Width = 85;
            // 
            // grbxMainHomingConfig
            // 
            this.grbxMainHomingConfig.Controls.Add(this.label124);
            this.grbxMainHomingConfig.Controls.Add(this.picbxHomingPosDiagram);
            this.grbxMainHomingConfig.Controls.Add(this.tbxHoming_HomingCloseOffset);
            this.grbxMainHomingConfig.Controls.Add(this.label67);
            this.grbxMainHomingConfig.Controls.Add(this.tbxHoming_HomingOpenOffset);
            this.grbxMainHomingConfig.Controls.Add(this.label68);
            this.grbxMainHomingConfig.Controls.Add(this.tbxHoming_ExtRange);
            this.grbxMainHomingConfig.Controls.Add(this.label70);
            this.grbxMainHomingConfig.Controls.Add(this.tbxHoming_HomingTimeout);
            this.grbxMainHomingConfig.Controls.Add(this.label58);
            this.grbxMainHomingConfig.Controls.Add(this.btnHoming_ConfigWrite);
            this.grbxMainHomingConfig.Controls.Add(this.tbxHoming_HomeOffset);
            this.grbxMainHomingConfig.Controls.Add(this.btnHoming_ConfigAndDataRead);
            this.grbxMainHomingConfig.Controls.Add(this.label49);
            this.grbxMainHomingConfig.Controls.Add(this.tbxHoming_DriveStandbyState);
            this.grbxMainHomingConfig.Controls.Add(this.label45);
            this.grbxMainHomingConfig.Controls.Add(this.tbxHoming_HomingDelay);
            this.grbxMainHomingConfig.Controls.Add(this.label43);
            this.grbxMainHomingConfig.Controls.Add(this.tbxHoming_HomingCurrLimit);
            this.grbxMainHomingConfig.Controls.Add(this.label42);
            this.grbxMainHomingConfig.Controls.Add(this.tbxHoming_HomingSpeedFProf);
            this.grbxMainHomingConfig.Controls.Add(this.label40);
            this.grbxMainHomingConfig.Controls.Add(this.tbxHoming_HomingSpeedFindPos);
            this.grbxMainHomingConfig.Controls.Add(this.label39);
            this.grbxMainHomingConfig.Controls.Add(this.tbxHoming_HomingAcceleration);
            this.grbxMainHomingConfig.Controls.Add(this.label38);
            this.grbxMainHomingConfig.Location = new System.Drawing.Point(6, 90);
            this.grbxMainHomingConfig.Name = "grbxMainHomingConfig";
            this.grbxMainHomingConfig.Size = new System.Drawing.Size(564, 234);
            this.grbxMainHomingConfig.TabIndex = 54;
            this.grbxMainHomingConfig.TabStop = false;
            this.grbxMainHomingConfig.Text = "Homing Configuration";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(6, 22);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(136, 13);
            this.label124.TabIndex = 116;
            this.label124.Text = "Habanero Position Diagram";
            // 
            // picbxHomingPosDiagram
            // 
            this.picbxHomingPosDiagram.Image = global::DortaLix.Properties.Resources.information;
            this.picbxHomingPosDiagram.Location = new System.Drawing.Point(192, 19);
            this.picbxHomingPosDiagram.Name = "picbxHomingPosDiagram";
            this.picbxHomingPosDiagram.Size = new System.Drawing.Size(16, 16);
            this.picbxHomingPosDiagram.TabIndex = 115;
            this.picbxHomingPosDiagram.TabStop = false;
            this.picbxHomingPosDiagram.Click += new System.EventHandler(this.picbxHomingPosDiagram_Click);
            // 
            // tbxHoming_HomingCloseOffset
            // 
            this.tbxHoming_HomingCloseOffset.Location = new System.Drawing.Point(477, 109);
            this.tbxHoming_HomingCloseOffset.Name = "tbxHoming_HomingCloseOffset";
            this.tbxHoming_HomingCloseOffset.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_HomingCloseOffset.TabIndex = 85;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(292, 112);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(156, 13);
            this.label67.TabIndex = 86;
            this.label67.Text = "Homing Close Offset (0x2921.4)";
            // 
            // tbxHoming_HomingOpenOffset
            // 
            this.tbxHoming_HomingOpenOffset.Location = new System.Drawing.Point(477, 83);
            this.tbxHoming_HomingOpenOffset.Name = "tbxHoming_HomingOpenOffset";
            this.tbxHoming_HomingOpenOffset.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_HomingOpenOffset.TabIndex = 83;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(292, 86);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(156, 13);
            this.label68.TabIndex = 84;
            this.label68.Text = "Homing Open Offset (0x2921.3)";
            // 
            // tbxHoming_ExtRange
            // 
            this.tbxHoming_ExtRange.Location = new System.Drawing.Point(477, 44);
            this.tbxHoming_ExtRange.Name = "tbxHoming_ExtRange";
            this.tbxHoming_ExtRange.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_ExtRange.TabIndex = 79;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(292, 47);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(140, 13);
            this.label70.TabIndex = 80;
            this.label70.Text = "Extended Range (0x2921.1)";
            // 
            // tbxHoming_HomingTimeout
            // 
            this.tbxHoming_HomingTimeout.Location = new System.Drawing.Point(192, 174);
            this.tbxHoming_HomingTimeout.Name = "tbxHoming_HomingTimeout";
            this.tbxHoming_HomingTimeout.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_HomingTimeout.TabIndex = 77;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 177);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(158, 13);
            this.label58.TabIndex = 78;
            this.label58.Text = "Homing Mode Timeout (0x2056)";
            // 
            // btnHoming_ConfigWrite
            // 
            this.btnHoming_ConfigWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHoming_ConfigWrite.Location = new System.Drawing.Point(87, 205);
            this.btnHoming_ConfigWrite.Name = "btnHoming_ConfigWrite";
            this.btnHoming_ConfigWrite.Size = new System.Drawing.Size(75, 23);
            this.btnHoming_ConfigWrite.TabIndex = 68;
            this.btnHoming_ConfigWrite.Text = "Write";
            this.btnHoming_ConfigWrite.UseVisualStyleBackColor = true;
            this.btnHoming_ConfigWrite.Click += new System.EventHandler(this.btnHoming_ConfigAndDataWrite_Click);
            // 
            // tbxHoming_HomeOffset
            // 
            this.tbxHoming_HomeOffset.Location = new System.Drawing.Point(477, 148);
            this.tbxHoming_HomeOffset.Name = "tbxHoming_HomeOffset";
            this.tbxHoming_HomeOffset.Size = new System.Drawing.Size(80, 20);
            this.tbxHoming_HomeOffset.TabIndex = 75;
            // 
            // btnHoming_ConfigAndDataRead
            // 
            this.btnHoming_ConfigAndDataRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHoming_ConfigAndDataRead.Location = new System.Drawing.Point(6, 205);
            this.btnHoming_ConfigAndDataRead.Name = "btnHoming_ConfigAndDataRead";
            this.btnHoming_ConfigAndDataRead.Size = new System.Drawing.Size(75, 23);
            this.btnHoming_ConfigAndDataRead.TabIndex = 52;
            this.btnHoming_ConfigAndDataRead.Text = "Read";
            this.btnHoming_ConfigAndDataRead.UseVisualStyleBackColor = true;
        }
        #endregion
    }
}
