using System;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;

using VelbeFen.CanPlugin;

namespace Control_Loading_Setup
{
    public partial class MainPanel : CanPluginBase
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            this.btnAdjustSoftwareLimitCancel.Size = new System.Drawing.Size(54, 25);
            this.btnAdjustSoftwareLimitCancel.TabIndex = 8;
            this.btnAdjustSoftwareLimitCancel.Text = "Cancel";
            this.btnAdjustSoftwareLimitCancel.UseVisualStyleBackColor = true;
            this.btnAdjustSoftwareLimitCancel.Click += new System.EventHandler(this.btnAdjustSoftwareLimitCancel_Click);

            this.btnAdjustSoftwareLimitStart.Location = new System.Drawing.Point(65, 136);
            this.btnAdjustSoftwareLimitStart.Name = "btnAdjustSoftwareLimitStart";
            this.btnAdjustSoftwareLimitStart.Size = new System.Drawing.Size(54, 25);
            this.btnAdjustSoftwareLimitStart.TabIndex = 7;
            this.btnAdjustSoftwareLimitStart.Text = "Start";
            this.btnAdjustSoftwareLimitStart.UseVisualStyleBackColor = true;
            this.btnAdjustSoftwareLimitStart.Click += new System.EventHandler(this.btnAdjustSoftwareLimitStart_Click);

            this.stepArrCtrSoftwareLimit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.stepArrCtrSoftwareLimit.Controls.Add(this.stepArrow11);
            this.stepArrCtrSoftwareLimit.Controls.Add(this.stepArrow12);
            this.stepArrCtrSoftwareLimit.Controls.Add(this.stepArrow13);
            this.stepArrCtrSoftwareLimit.Controls.Add(this.stepArrow14);
            this.stepArrCtrSoftwareLimit.Location = new System.Drawing.Point(11, 43);
            this.stepArrCtrSoftwareLimit.Name = "stepArrCtrSoftwareLimit";
            this.stepArrCtrSoftwareLimit.Size = new System.Drawing.Size(338, 86);
            this.stepArrCtrSoftwareLimit.TabIndex = 6;
            this.stepArrCtrSoftwareLimit.WrapContents = false;
            // 
            // stepArrow11
            // 
            this.stepArrow11.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow11.ArrowText = "Arrow Text";
            this.stepArrow11.BallRadius = 20;
            this.stepArrow11.BallText = "1";
            this.stepArrow11.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow11.Location = new System.Drawing.Point(3, 3);
            this.stepArrow11.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow11.Name = "stepArrow11";
            this.stepArrow11.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow11.Size = new System.Drawing.Size(65, 80);
            this.stepArrow11.TabIndex = 7;
            this.stepArrow11.Text = "stepArrow11";
            // 
            // stepArrow12
            // 
            this.stepArrow12.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow12.ArrowText = "Arrow Text";
            this.stepArrow12.BallRadius = 20;
            this.stepArrow12.BallText = "2";
            this.stepArrow12.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow12.Location = new System.Drawing.Point(71, 3);
            this.stepArrow12.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow12.Name = "stepArrow12";
            this.stepArrow12.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow12.Size = new System.Drawing.Size(65, 80);
            this.stepArrow12.TabIndex = 8;
            this.stepArrow12.Text = "stepArrow12";
            // 
            // stepArrow13
            // 
            this.stepArrow13.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow13.ArrowText = "Arrow Text";
            this.stepArrow13.BallRadius = 20;
            this.stepArrow13.BallText = "3";
            this.stepArrow13.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow13.Location = new System.Drawing.Point(139, 3);
            this.stepArrow13.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow13.Name = "stepArrow13";
            this.stepArrow13.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow13.Size = new System.Drawing.Size(65, 80);
            this.stepArrow13.TabIndex = 9;
            this.stepArrow13.Text = "stepArrow13";
            // 
            // stepArrow14
            // 
            this.stepArrow14.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow14.ArrowText = "Arrow Text";
            this.stepArrow14.BallRadius = 20;
            this.stepArrow14.BallText = "4";
            this.stepArrow14.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow14.Location = new System.Drawing.Point(207, 3);
            this.stepArrow14.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow14.Name = "stepArrow14";
            this.stepArrow14.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow14.Size = new System.Drawing.Size(65, 80);
            this.stepArrow14.TabIndex = 10;
            this.stepArrow14.Text = "stepArrow14";

            this.labAdjustSotwareLimit.AutoSize = true;
            this.labAdjustSotwareLimit.Location = new System.Drawing.Point(6, 17);
            this.labAdjustSotwareLimit.Name = "labAdjustSotwareLimit";
            this.labAdjustSotwareLimit.Size = new System.Drawing.Size(378, 13);
            this.labAdjustSotwareLimit.TabIndex = 0;
            this.labAdjustSotwareLimit.Text = "Use this feature to adjust the moving area of this axis according to your needs. ";

            this.grpRestoration.Controls.Add(this.btnRestoreConfiguration);
            this.grpRestoration.Controls.Add(this.labRestoration);
            this.grpRestoration.Location = new System.Drawing.Point(36, 385);
            this.grpRestoration.Name = "grpRestoration";
            this.grpRestoration.Size = new System.Drawing.Size(469, 48);
            this.grpRestoration.TabIndex = 58;
            this.grpRestoration.TabStop = false;
            this.grpRestoration.Text = "Restoration";

            this.btnRestoreConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("btnRestoreConfiguration.Image")));
            this.btnRestoreConfiguration.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRestoreConfiguration.Location = new System.Drawing.Point(374, 19);
            this.btnRestoreConfiguration.Name = "btnRestoreConfiguration";
            this.btnRestoreConfiguration.Size = new System.Drawing.Size(72, 25);
            this.btnRestoreConfiguration.TabIndex = 550;
            this.btnRestoreConfiguration.Text = "Restore";
            this.btnRestoreConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRestoreConfiguration.UseVisualStyleBackColor = true;
            this.btnRestoreConfiguration.Click += new System.EventHandler(this.btnRestoreConfiguration_Click);

            this.labRestoration.AutoSize = true;
            this.labRestoration.Location = new System.Drawing.Point(6, 17);
            this.labRestoration.Name = "labRestoration";
            this.labRestoration.Size = new System.Drawing.Size(311, 13);
            this.labRestoration.TabIndex = 0;
            this.labRestoration.Text = "Restore the last saved backup of the settings, if one is available:";

            this.grpConfigFile.Controls.Add(this.labConfigFile);
            this.grpConfigFile.Controls.Add(this.rtbConfigFileResult);
            this.grpConfigFile.Controls.Add(this.btnStartConfigFile);
            this.grpConfigFile.Controls.Add(this.btnSelectConfigFile);
            this.grpConfigFile.Controls.Add(this.tbConfigFilePath);
            this.grpConfigFile.Location = new System.Drawing.Point(330, 209);
            this.grpConfigFile.Name = "grpConfigFile";
            this.grpConfigFile.Size = new System.Drawing.Size(175, 174);
            this.grpConfigFile.TabIndex = 57;
            this.grpConfigFile.TabStop = false;
            this.grpConfigFile.Text = "Configuration File";
            this.grpConfigFile.Enter += new System.EventHandler(this.grpConfigFile_Enter);

            this.labConfigFile.AutoSize = true;
            this.labConfigFile.Location = new System.Drawing.Point(6, 29);
            this.labConfigFile.Name = "labConfigFile";
            this.labConfigFile.Size = new System.Drawing.Size(162, 13);
            this.labConfigFile.TabIndex = 52;
            this.labConfigFile.Text = "Please select a configuration file:";

            this.rtbConfigFileResult.BackColor = System.Drawing.SystemColors.Window;
            this.rtbConfigFileResult.Location = new System.Drawing.Point(9, 108);
            this.rtbConfigFileResult.Name = "rtbConfigFileResult";
            this.rtbConfigFileResult.ReadOnly = true;
            this.rtbConfigFileResult.Size = new System.Drawing.Size(159, 44);
            this.rtbConfigFileResult.TabIndex = 500;
            this.rtbConfigFileResult.Text = "";

            this.btnStartConfigFile.Image = global::Control_Loading_Setup.ResourcesData.FormRunHS;
            this.btnStartConfigFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStartConfigFile.Location = new System.Drawing.Point(100, 69);
            this.btnStartConfigFile.Name = "btnStartConfigFile";
            this.btnStartConfigFile.Size = new System.Drawing.Size(62, 25);
            this.btnStartConfigFile.TabIndex = 490;
            this.btnStartConfigFile.Text = "Start";
            this.btnStartConfigFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStartConfigFile.UseVisualStyleBackColor = true;
            this.btnStartConfigFile.Click += new System.EventHandler(this.btnRunConfigFile_Click);

            this.btnSelectConfigFile.Image = global::Control_Loading_Setup.ResourcesData.openHS;
            this.btnSelectConfigFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectConfigFile.Location = new System.Drawing.Point(10, 69);
            this.btnSelectConfigFile.Name = "btnSelectConfigFile";
            this.btnSelectConfigFile.Size = new System.Drawing.Size(62, 25);
            this.btnSelectConfigFile.TabIndex = 480;
            this.btnSelectConfigFile.Text = "Select";
            this.btnSelectConfigFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectConfigFile.UseVisualStyleBackColor = true;
            this.btnSelectConfigFile.Click += new System.EventHandler(this.btnSelectManuConfigFile_Click);

            this.tbConfigFilePath.Location = new System.Drawing.Point(9, 45);
            this.tbConfigFilePath.Name = "tbConfigFilePath";
            this.tbConfigFilePath.Size = new System.Drawing.Size(159, 20);
            this.tbConfigFilePath.TabIndex = 470;

            this.tabAdjustments.Controls.Add(this.btnClearLog);
            this.tabAdjustments.Controls.Add(this.btnSaveLog);
            this.tabAdjustments.Controls.Add(this.grpDeviceType);
            this.tabAdjustments.Controls.Add(this.grpAdjustForceScale);
            this.tabAdjustments.Controls.Add(this.grpAdjustDmsOffset);
            this.tabAdjustments.Location = new System.Drawing.Point(4, 25);
            this.tabAdjustments.Name = "tabAdjustments";
            this.tabAdjustments.Size = new System.Drawing.Size(776, 521);
            this.tabAdjustments.TabIndex = 5;
            this.tabAdjustments.Text = "Adjustments";
            this.tabAdjustments.UseVisualStyleBackColor = true;

            this.btnClearLog.Enabled = false;
            this.btnClearLog.Image = global::Control_Loading_Setup.ResourcesData.icon_clear;
            this.btnClearLog.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClearLog.Location = new System.Drawing.Point(275, 456);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(231, 43);
            this.btnClearLog.TabIndex = 9;
            this.btnClearLog.Text = "Clear Temporary Log Data";
            this.btnClearLog.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClearLog.UseVisualStyleBackColor = true;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);

            this.btnSaveLog.Enabled = false;
            this.btnSaveLog.Image = global::Control_Loading_Setup.ResourcesData.saveHS;
            this.btnSaveLog.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSaveLog.Location = new System.Drawing.Point(38, 456);
            this.btnSaveLog.Name = "btnSaveLog";
            this.btnSaveLog.Size = new System.Drawing.Size(231, 43);
            this.btnSaveLog.TabIndex = 8;
            this.btnSaveLog.Text = "Save Log To File";
            this.btnSaveLog.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSaveLog.UseVisualStyleBackColor = true;
            this.btnSaveLog.Click += new System.EventHandler(this.btnSaveLog_Click);

            this.grpDeviceType.Controls.Add(this.labManualCheckForce);
            this.grpDeviceType.Controls.Add(this.labManualCheckForceTxt);
            this.grpDeviceType.Controls.Add(this.labTargetDmsForce);
            this.grpDeviceType.Controls.Add(this.labTargetForceScaleText);
            this.grpDeviceType.Controls.Add(this.labMeasureForce);
            this.grpDeviceType.Controls.Add(this.labMeasureForceText);
            this.grpDeviceType.Controls.Add(this.labDeviceType);
            this.grpDeviceType.Controls.Add(this.panDeviceType);
            this.grpDeviceType.Location = new System.Drawing.Point(12, 12);
            this.grpDeviceType.Name = "grpDeviceType";
            this.grpDeviceType.Size = new System.Drawing.Size(523, 148);
            this.grpDeviceType.TabIndex = 5;
            this.grpDeviceType.TabStop = false;
            this.grpDeviceType.Text = "Device Type";

            this.labManualCheckForce.AutoSize = true;
            this.labManualCheckForce.Location = new System.Drawing.Point(484, 113);
            this.labManualCheckForce.Name = "labManualCheckForce";
            this.labManualCheckForce.Size = new System.Drawing.Size(0, 13);
            this.labManualCheckForce.TabIndex = 7;

            this.labManualCheckForceTxt.AutoSize = true;
            this.labManualCheckForceTxt.Location = new System.Drawing.Point(335, 113);
            this.labManualCheckForceTxt.Name = "labManualCheckForceTxt";
            this.labManualCheckForceTxt.Size = new System.Drawing.Size(142, 13);
            this.labManualCheckForceTxt.TabIndex = 6;
            this.labManualCheckForceTxt.Text = "Manual Measurement Force:";

            this.labTargetDmsForce.AutoSize = true;
            this.labTargetDmsForce.Location = new System.Drawing.Point(484, 71);
            this.labTargetDmsForce.Name = "labTargetDmsForce";
            this.labTargetDmsForce.Size = new System.Drawing.Size(0, 13);
            this.labTargetDmsForce.TabIndex = 5;

            this.labTargetForceScaleText.AutoSize = true;
            this.labTargetForceScaleText.Location = new System.Drawing.Point(335, 71);
            this.labTargetForceScaleText.Name = "labTargetForceScaleText";
            this.labTargetForceScaleText.Size = new System.Drawing.Size(101, 13);
            this.labTargetForceScaleText.TabIndex = 4;
            this.labTargetForceScaleText.Text = "Target Force Scale:";

            this.labMeasureForce.AutoSize = true;
            this.labMeasureForce.Location = new System.Drawing.Point(484, 29);
            this.labMeasureForce.Name = "labMeasureForce";
            this.labMeasureForce.Size = new System.Drawing.Size(0, 13);
            this.labMeasureForce.TabIndex = 3;

            this.labMeasureForceText.AutoSize = true;
            this.labMeasureForceText.Location = new System.Drawing.Point(335, 29);
            this.labMeasureForceText.Name = "labMeasureForceText";
            this.labMeasureForceText.Size = new System.Drawing.Size(81, 13);
            this.labMeasureForceText.TabIndex = 2;
            this.labMeasureForceText.Text = "Measure Force:";

            this.labDeviceType.Location = new System.Drawing.Point(6, 19);
            this.labDeviceType.Name = "labDeviceType";
            this.labDeviceType.Size = new System.Drawing.Size(112, 117);
            this.labDeviceType.TabIndex = 1;
            this.labDeviceType.Text = "Please select the type of device this node is representing:";
            this.labDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.panDeviceType.Controls.Add(this.rbCollective);
            this.panDeviceType.Controls.Add(this.rbElevator);
            this.panDeviceType.Controls.Add(this.rbAileron);
            this.panDeviceType.Controls.Add(this.rbPedal);
            this.panDeviceType.Controls.Add(this.rbStick);
            this.panDeviceType.Location = new System.Drawing.Point(135, 19);
            this.panDeviceType.Name = "panDeviceType";
            this.panDeviceType.Size = new System.Drawing.Size(187, 117);
            this.panDeviceType.TabIndex = 0;
            // 
            // rbCollective
            // 
            this.rbCollective.AutoSize = true;
            this.rbCollective.Location = new System.Drawing.Point(6, 92);
            this.rbCollective.Name = "rbCollective";
            this.rbCollective.Size = new System.Drawing.Size(107, 17);
            this.rbCollective.TabIndex = 4;
            this.rbCollective.TabStop = true;
            this.rbCollective.Tag = "";
            this.rbCollective.Text = "Collective (Lever)";
            this.rbCollective.UseVisualStyleBackColor = true;
            this.rbCollective.CheckedChanged += new System.EventHandler(this.deviceType_CheckedChanged);
            // 
            // rbElevator
            // 
            this.rbElevator.AutoSize = true;
            this.rbElevator.Location = new System.Drawing.Point(6, 50);
            this.rbElevator.Name = "rbElevator";
            this.rbElevator.Size = new System.Drawing.Size(150, 17);
            this.rbElevator.TabIndex = 3;
            this.rbElevator.TabStop = true;
            this.rbElevator.Tag = "";
            this.rbElevator.Text = "Yoke: Elevator (Push/Pull)";
            this.rbElevator.UseVisualStyleBackColor = true;
            this.rbElevator.CheckedChanged += new System.EventHandler(this.deviceType_CheckedChanged);
            // 
            // rbAileron
            // 
            this.rbAileron.AutoSize = true;
            this.rbAileron.Location = new System.Drawing.Point(6, 29);
            this.rbAileron.Name = "rbAileron";
            this.rbAileron.Size = new System.Drawing.Size(145, 17);
            this.rbAileron.TabIndex = 2;
            this.rbAileron.TabStop = true;
            this.rbAileron.Tag = "";
            this.rbAileron.Text = "Yoke: Aileron (Left/Right)";
            this.rbAileron.UseVisualStyleBackColor = true;
            this.rbAileron.CheckedChanged += new System.EventHandler(this.deviceType_CheckedChanged);
            // 
            // rbPedal
            // 
            this.rbPedal.AutoSize = true;
            this.rbPedal.Location = new System.Drawing.Point(6, 71);
            this.rbPedal.Name = "rbPedal";
            this.rbPedal.Size = new System.Drawing.Size(52, 17);
            this.rbPedal.TabIndex = 1;
            this.rbPedal.TabStop = true;
            this.rbPedal.Tag = "";
            this.rbPedal.Text = "Pedal";
            this.rbPedal.UseVisualStyleBackColor = true;
            this.rbPedal.CheckedChanged += new System.EventHandler(this.deviceType_CheckedChanged);
            // 
            // rbStick
            // 
            this.rbStick.AutoSize = true;
            this.rbStick.Location = new System.Drawing.Point(6, 8);
            this.rbStick.Name = "rbStick";
            this.rbStick.Size = new System.Drawing.Size(49, 17);
            this.rbStick.TabIndex = 0;
            this.rbStick.TabStop = true;
            this.rbStick.Tag = "";
            this.rbStick.Text = "Stick";
            this.rbStick.UseVisualStyleBackColor = true;
            this.rbStick.CheckedChanged += new System.EventHandler(this.deviceType_CheckedChanged);

            this.grpAdjustForceScale.Controls.Add(this.labCurrentForceScale);
            this.grpAdjustForceScale.Controls.Add(this.labCurrentForceScaleTxt);
            this.grpAdjustForceScale.Controls.Add(this.stepArrCtrForceScale);
            this.grpAdjustForceScale.Controls.Add(this.btnAdjustForceScaleCancel);
            this.grpAdjustForceScale.Controls.Add(this.btnAdjustForceScaleStart);
            this.grpAdjustForceScale.Enabled = false;
            this.grpAdjustForceScale.Location = new System.Drawing.Point(12, 304);
            this.grpAdjustForceScale.Name = "grpAdjustForceScale";
            this.grpAdjustForceScale.Size = new System.Drawing.Size(523, 134);
            this.grpAdjustForceScale.TabIndex = 7;
            this.grpAdjustForceScale.TabStop = false;
            this.grpAdjustForceScale.Text = "Adjust Force Scale";

            this.labCurrentForceScale.AutoSize = true;
            this.labCurrentForceScale.Location = new System.Drawing.Point(443, 110);
            this.labCurrentForceScale.Name = "labCurrentForceScale";
            this.labCurrentForceScale.Size = new System.Drawing.Size(0, 13);
            this.labCurrentForceScale.TabIndex = 7;

            this.labCurrentForceScaleTxt.AutoSize = true;
            this.labCurrentForceScaleTxt.Location = new System.Drawing.Point(335, 110);
            this.labCurrentForceScaleTxt.Name = "labCurrentForceScaleTxt";
            this.labCurrentForceScaleTxt.Size = new System.Drawing.Size(104, 13);
            this.labCurrentForceScaleTxt.TabIndex = 6;
            this.labCurrentForceScaleTxt.Text = "Current Force Scale:";

            this.stepArrCtrForceScale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.stepArrCtrForceScale.Controls.Add(this.stepArrow7);
            this.stepArrCtrForceScale.Controls.Add(this.stepArrow8);
            this.stepArrCtrForceScale.Controls.Add(this.stepArrow9);
            this.stepArrCtrForceScale.Controls.Add(this.stepArrow10);
            this.stepArrCtrForceScale.Location = new System.Drawing.Point(6, 14);
            this.stepArrCtrForceScale.Name = "stepArrCtrForceScale";
            this.stepArrCtrForceScale.Size = new System.Drawing.Size(511, 86);
            this.stepArrCtrForceScale.TabIndex = 5;
            this.stepArrCtrForceScale.WrapContents = false;
            // 
            // stepArrow7
            // 
            this.stepArrow7.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow7.ArrowText = "Arrow Text";
            this.stepArrow7.BallRadius = 20;
            this.stepArrow7.BallText = "1";
            this.stepArrow7.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow7.Location = new System.Drawing.Point(3, 3);
            this.stepArrow7.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow7.Name = "stepArrow7";
            this.stepArrow7.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow7.Size = new System.Drawing.Size(65, 80);
            this.stepArrow7.TabIndex = 7;
            this.stepArrow7.Text = "stepArrow7";
            // 
            // stepArrow8
            // 
            this.stepArrow8.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow8.ArrowText = "Arrow Text";
            this.stepArrow8.BallRadius = 20;
            this.stepArrow8.BallText = "2";
            this.stepArrow8.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow8.Location = new System.Drawing.Point(71, 3);
            this.stepArrow8.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow8.Name = "stepArrow8";
            this.stepArrow8.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow8.Size = new System.Drawing.Size(65, 80);
            this.stepArrow8.TabIndex = 8;
            this.stepArrow8.Text = "stepArrow8";
            // 
            // stepArrow9
            // 
            this.stepArrow9.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow9.ArrowText = "Arrow Text";
            this.stepArrow9.BallRadius = 20;
            this.stepArrow9.BallText = "3";
            this.stepArrow9.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow9.Location = new System.Drawing.Point(139, 3);
            this.stepArrow9.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow9.Name = "stepArrow9";
            this.stepArrow9.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow9.Size = new System.Drawing.Size(65, 80);
            this.stepArrow9.TabIndex = 9;
            this.stepArrow9.Text = "stepArrow9";
            // 
            // stepArrow10
            // 
            this.stepArrow10.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow10.ArrowText = "Arrow Text";
            this.stepArrow10.BallRadius = 20;
            this.stepArrow10.BallText = "4";
            this.stepArrow10.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow10.Location = new System.Drawing.Point(207, 3);
            this.stepArrow10.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow10.Name = "stepArrow10";
            this.stepArrow10.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow10.Size = new System.Drawing.Size(65, 80);
            this.stepArrow10.TabIndex = 10;
            this.stepArrow10.Text = "stepArrow10";

            this.btnAdjustForceScaleCancel.Enabled = false;
            this.btnAdjustForceScaleCancel.Location = new System.Drawing.Point(66, 105);
            this.btnAdjustForceScaleCancel.Name = "btnAdjustForceScaleCancel";
            this.btnAdjustForceScaleCancel.Size = new System.Drawing.Size(54, 25);
            this.btnAdjustForceScaleCancel.TabIndex = 3;
            this.btnAdjustForceScaleCancel.Text = "Cancel";
            this.btnAdjustForceScaleCancel.UseVisualStyleBackColor = true;
            this.btnAdjustForceScaleCancel.Click += new System.EventHandler(this.btnAdjustForceScaleCancel_Click);

            this.btnAdjustForceScaleStart.Location = new System.Drawing.Point(6, 105);
            this.btnAdjustForceScaleStart.Name = "btnAdjustForceScaleStart";
            this.btnAdjustForceScaleStart.Size = new System.Drawing.Size(54, 25);
            this.btnAdjustForceScaleStart.TabIndex = 2;
            this.btnAdjustForceScaleStart.Text = "Start";
            this.btnAdjustForceScaleStart.UseVisualStyleBackColor = true;
            this.btnAdjustForceScaleStart.Click += new System.EventHandler(this.btnAdjustForceScaleStart_Click);
            this.grpAdjustDmsOffset.Controls.Add(this.labCurrentDmsOffset);
            this.grpAdjustDmsOffset.Controls.Add(this.labCurrentDmsOffsetTxt);
            this.grpAdjustDmsOffset.Controls.Add(this.stepArrCtrDmsOffset);
            this.grpAdjustDmsOffset.Controls.Add(this.btnAdjustDmsOffsetCancel);
            this.grpAdjustDmsOffset.Controls.Add(this.btnAdjustDmsOffsetStart);
            this.grpAdjustDmsOffset.Enabled = false;
            this.grpAdjustDmsOffset.Location = new System.Drawing.Point(12, 164);
            this.grpAdjustDmsOffset.Name = "grpAdjustDmsOffset";
            this.grpAdjustDmsOffset.Size = new System.Drawing.Size(523, 134);
            this.grpAdjustDmsOffset.TabIndex = 6;
            this.grpAdjustDmsOffset.TabStop = false;
            this.grpAdjustDmsOffset.Text = "Adjust DMS Offset";
            // 
            // labCurrentDmsOffset
            // 
            this.labCurrentDmsOffset.AutoSize = true;
            this.labCurrentDmsOffset.Location = new System.Drawing.Point(443, 110);
            this.labCurrentDmsOffset.Name = "labCurrentDmsOffset";
            this.labCurrentDmsOffset.Size = new System.Drawing.Size(0, 13);
            this.labCurrentDmsOffset.TabIndex = 5;
            // 
            // labCurrentDmsOffsetTxt
            // 
            this.labCurrentDmsOffsetTxt.AutoSize = true;
            this.labCurrentDmsOffsetTxt.Location = new System.Drawing.Point(335, 110);
            this.labCurrentDmsOffsetTxt.Name = "labCurrentDmsOffsetTxt";
            this.labCurrentDmsOffsetTxt.Size = new System.Drawing.Size(102, 13);
            this.labCurrentDmsOffsetTxt.TabIndex = 4;
            this.labCurrentDmsOffsetTxt.Text = "Current DMS Offset:";
            this.labCurrentDmsOffsetTxt.Click += new System.EventHandler(this.labCurrentDmsOffsetTxt_Click);
            // 
            // stepArrCtrDmsOffset
            // 
            this.stepArrCtrDmsOffset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.stepArrCtrDmsOffset.Controls.Add(this.stepArrow1);
            this.stepArrCtrDmsOffset.Controls.Add(this.stepArrow2);
            this.stepArrCtrDmsOffset.Controls.Add(this.stepArrow3);
            this.stepArrCtrDmsOffset.Controls.Add(this.stepArrow4);
            this.stepArrCtrDmsOffset.Controls.Add(this.stepArrow5);
            this.stepArrCtrDmsOffset.Controls.Add(this.stepArrow6);
            this.stepArrCtrDmsOffset.Location = new System.Drawing.Point(6, 14);
            this.stepArrCtrDmsOffset.Name = "stepArrCtrDmsOffset";
            this.stepArrCtrDmsOffset.Size = new System.Drawing.Size(511, 86);
            this.stepArrCtrDmsOffset.TabIndex = 3;
            this.stepArrCtrDmsOffset.WrapContents = false;
            // 
            // stepArrow1
            // 
            this.stepArrow1.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow1.ArrowText = "Arrow Text";
            this.stepArrow1.BallRadius = 20;
            this.stepArrow1.BallText = "1";
            this.stepArrow1.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow1.Location = new System.Drawing.Point(3, 3);
            this.stepArrow1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow1.Name = "stepArrow1";
            this.stepArrow1.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow1.Size = new System.Drawing.Size(65, 80);
            this.stepArrow1.TabIndex = 5;
            this.stepArrow1.Text = "stepArrow1";
            // 
            // stepArrow2
            // 
            this.stepArrow2.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow2.ArrowText = "Arrow Text";
            this.stepArrow2.BallRadius = 20;
            this.stepArrow2.BallText = "2";
            this.stepArrow2.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow2.Location = new System.Drawing.Point(71, 3);
            this.stepArrow2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow2.Name = "stepArrow2";
            this.stepArrow2.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow2.Size = new System.Drawing.Size(65, 80);
            this.stepArrow2.TabIndex = 5;
            this.stepArrow2.Text = "stepArrow2";
            // 
            // stepArrow3
            // 
            this.stepArrow3.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow3.ArrowText = "Arrow Text";
            this.stepArrow3.BallRadius = 20;
            this.stepArrow3.BallText = "3";
            this.stepArrow3.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow3.Location = new System.Drawing.Point(139, 3);
            this.stepArrow3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow3.Name = "stepArrow3";
            this.stepArrow3.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow3.Size = new System.Drawing.Size(65, 80);
            this.stepArrow3.TabIndex = 5;
            this.stepArrow3.Text = "stepArrow3";
            // 
            // stepArrow4
            // 
            this.stepArrow4.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow4.ArrowText = "Arrow Text";
            this.stepArrow4.BallRadius = 20;
            this.stepArrow4.BallText = "4";
            this.stepArrow4.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow4.Location = new System.Drawing.Point(207, 3);
            this.stepArrow4.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow4.Name = "stepArrow4";
            this.stepArrow4.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow4.Size = new System.Drawing.Size(65, 80);
            this.stepArrow4.TabIndex = 6;
            this.stepArrow4.Text = "stepArrow4";
            // 
            // stepArrow5
            // 
            this.stepArrow5.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow5.ArrowText = "Arrow Text";
            this.stepArrow5.BallRadius = 20;
            this.stepArrow5.BallText = "5";
            this.stepArrow5.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow5.Location = new System.Drawing.Point(275, 3);
            this.stepArrow5.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow5.Name = "stepArrow5";
            this.stepArrow5.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow5.Size = new System.Drawing.Size(65, 80);
            this.stepArrow5.TabIndex = 7;
            this.stepArrow5.Text = "stepArrow5";
            // 
            // stepArrow6
            // 
            this.stepArrow6.ArrowSize = new System.Drawing.Size(15, 30);
            this.stepArrow6.ArrowText = "Arrow Text";
            this.stepArrow6.BallRadius = 20;
            this.stepArrow6.BallText = "6";
            this.stepArrow6.BallTextFont = new System.Drawing.Font("Arial", 16F);
            this.stepArrow6.Location = new System.Drawing.Point(343, 3);
            this.stepArrow6.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.stepArrow6.Name = "stepArrow6";
            this.stepArrow6.PeakSize = new System.Drawing.Size(30, 80);
            this.stepArrow6.Size = new System.Drawing.Size(65, 80);
            this.stepArrow6.TabIndex = 8;
            this.stepArrow6.Text = "stepArrow6";
            // 
            // btnAdjustDmsOffsetCancel
            // 
            this.btnAdjustDmsOffsetCancel.Enabled = false;
            this.btnAdjustDmsOffsetCancel.Location = new System.Drawing.Point(66, 105);
            this.btnAdjustDmsOffsetCancel.Name = "btnAdjustDmsOffsetCancel";
            this.btnAdjustDmsOffsetCancel.Size = new System.Drawing.Size(54, 25);
            this.btnAdjustDmsOffsetCancel.TabIndex = 2;
            this.btnAdjustDmsOffsetCancel.Text = "Cancel";
            this.btnAdjustDmsOffsetCancel.UseVisualStyleBackColor = true;
            this.btnAdjustDmsOffsetCancel.Click += new System.EventHandler(this.btnAdjustDmsOffsetCancel_Click);
            // 
            // btnAdjustDmsOffsetStart
            // 
            this.btnAdjustDmsOffsetStart.Location = new System.Drawing.Point(6, 105);
            this.btnAdjustDmsOffsetStart.Name = "btnAdjustDmsOffsetStart";
            this.btnAdjustDmsOffsetStart.Size = new System.Drawing.Size(54, 25);
            this.btnAdjustDmsOffsetStart.TabIndex = 0;
            this.btnAdjustDmsOffsetStart.Text = "Start";
            this.btnAdjustDmsOffsetStart.UseVisualStyleBackColor = true;
            this.btnAdjustDmsOffsetStart.Click += new System.EventHandler(this.btnAdjustDMSOffsetStart_Click);
            // 
            // tabClsAxisTest
            // 
            this.tabClsAxisTest.Controls.Add(this.labHallMaxDiff);
            this.tabClsAxisTest.Controls.Add(this.chkEnableAutoTest);
            this.tabClsAxisTest.Controls.Add(this.labGrainyTest);
            this.tabClsAxisTest.Controls.Add(this.labResult);
            this.tabClsAxisTest.Controls.Add(this.labFriction);
            this.tabClsAxisTest.Controls.Add(this.btnStartFrictionTest);
            this.tabClsAxisTest.Controls.Add(this.grbBrakeSetup);
            this.tabClsAxisTest.Controls.Add(this.btnStartDurationTest);
            this.tabClsAxisTest.Controls.Add(this.btnSwitchTest);
            this.tabClsAxisTest.Controls.Add(this.labMinPos);
            this.tabClsAxisTest.Controls.Add(this.labMaxPos);
            this.tabClsAxisTest.Controls.Add(this.labPosLimit);
            this.tabClsAxisTest.Controls.Add(this.labTestTime);
            this.tabClsAxisTest.Controls.Add(this.prgAxisTest);
            this.tabClsAxisTest.Controls.Add(this.labDriveTempTest);
            this.tabClsAxisTest.Controls.Add(this.labBusVoltage);
            this.tabClsAxisTest.Controls.Add(this.label4);
            this.tabClsAxisTest.Controls.Add(this.label3);
            this.tabClsAxisTest.Controls.Add(this.label2);
            this.tabClsAxisTest.Controls.Add(this.labActualTest);
            this.tabClsAxisTest.Controls.Add(this.rtbAxisTest);
            this.tabClsAxisTest.Controls.Add(this.btnStartAxisTest);
            this.tabClsAxisTest.Location = new System.Drawing.Point(4, 25);
            this.tabClsAxisTest.Name = "tabClsAxisTest";
            this.tabClsAxisTest.Padding = new System.Windows.Forms.Padding(3);
            this.tabClsAxisTest.Size = new System.Drawing.Size(776, 521);
            this.tabClsAxisTest.TabIndex = 6;
            this.tabClsAxisTest.Text = "CLS Axis Test";
            this.tabClsAxisTest.UseVisualStyleBackColor = true;

            this.labHallMaxDiff.AutoSize = true;
            this.labHallMaxDiff.ForeColor = System.Drawing.Color.DarkGreen;
            this.labHallMaxDiff.Location = new System.Drawing.Point(33, 113);
            this.labHallMaxDiff.Name = "labHallMaxDiff";
            this.labHallMaxDiff.Size = new System.Drawing.Size(120, 13);
            this.labHallMaxDiff.TabIndex = 522;
            this.labHallMaxDiff.Text = "Encoder Max Diff Errror:";
            this.labHallMaxDiff.Visible = false;

            this.chkEnableAutoTest.AutoSize = true;
            this.chkEnableAutoTest.Location = new System.Drawing.Point(288, 13);
            this.chkEnableAutoTest.Name = "chkEnableAutoTest";
            this.chkEnableAutoTest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkEnableAutoTest.Size = new System.Drawing.Size(102, 17);
            this.chkEnableAutoTest.TabIndex = 521;
            this.chkEnableAutoTest.Text = "EnableAutoTest";
            this.chkEnableAutoTest.UseVisualStyleBackColor = true;
            this.chkEnableAutoTest.CheckedChanged += new System.EventHandler(this.chkEnableAutoTest_CheckedChanged);

            this.labGrainyTest.AutoSize = true;
            this.labGrainyTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labGrainyTest.ForeColor = System.Drawing.Color.SteelBlue;
            this.labGrainyTest.Location = new System.Drawing.Point(267, 298);
            this.labGrainyTest.Name = "labGrainyTest";
            this.labGrainyTest.Size = new System.Drawing.Size(88, 21);
            this.labGrainyTest.TabIndex = 520;
            this.labGrainyTest.Text = "Grainy Test:";
            this.labGrainyTest.Visible = false;

            this.labResult.AutoSize = true;
            this.labResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labResult.ForeColor = System.Drawing.Color.SteelBlue;
            this.labResult.Location = new System.Drawing.Point(33, 298);
            this.labResult.Name = "labResult";
            this.labResult.Size = new System.Drawing.Size(87, 21);
            this.labResult.TabIndex = 519;
            this.labResult.Text = "Test Result:";
            this.labResult.Visible = false;

            this.labFriction.AutoSize = true;
            this.labFriction.ForeColor = System.Drawing.Color.DarkGreen;
            this.labFriction.Location = new System.Drawing.Point(237, 113);
            this.labFriction.Name = "labFriction";
            this.labFriction.Size = new System.Drawing.Size(44, 13);
            this.labFriction.TabIndex = 518;
            this.labFriction.Text = "Friction:";

            this.btnStartFrictionTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStartFrictionTest.Location = new System.Drawing.Point(642, 36);
            this.btnStartFrictionTest.Name = "btnStartFrictionTest";
            this.btnStartFrictionTest.Size = new System.Drawing.Size(110, 25);
            this.btnStartFrictionTest.TabIndex = 516;
            this.btnStartFrictionTest.Text = "Start Friction Test";
            this.btnStartFrictionTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStartFrictionTest.UseVisualStyleBackColor = true;
            this.btnStartFrictionTest.Click += new System.EventHandler(this.btnStartFrictionTest_Click);

            this.grbBrakeSetup.Controls.Add(this.labStateCalib);
            this.grbBrakeSetup.Controls.Add(this.btnCalibRight);
            this.grbBrakeSetup.Controls.Add(this.btnCalibLeft);
            this.grbBrakeSetup.Controls.Add(this.btnReadBrakes);
            this.grbBrakeSetup.Controls.Add(this.prBBrakeRight);
            this.grbBrakeSetup.Controls.Add(this.prBBrakeLeft);
            this.grbBrakeSetup.Controls.Add(this.labBrakeRight);
            this.grbBrakeSetup.Controls.Add(this.labBrakeLeft);
            this.grbBrakeSetup.Location = new System.Drawing.Point(36, 377);
            this.grbBrakeSetup.Name = "grbBrakeSetup";
            this.grbBrakeSetup.Size = new System.Drawing.Size(462, 126);
            this.grbBrakeSetup.TabIndex = 515;
            this.grbBrakeSetup.TabStop = false;
            this.grbBrakeSetup.Text = "Brake Setup";

            this.labStateCalib.AutoSize = true;
            this.labStateCalib.Location = new System.Drawing.Point(8, 94);
            this.labStateCalib.Name = "labStateCalib";
            this.labStateCalib.Size = new System.Drawing.Size(104, 13);
            this.labStateCalib.TabIndex = 519;
            this.labStateCalib.Text = "Calibrate State: Stop";

            this.btnCalibRight.Cursor = System.Windows.Forms.Cursors.PanSE;
            this.btnCalibRight.Location = new System.Drawing.Point(217, 64);
            this.btnCalibRight.Name = "btnCalibRight";
            this.btnCalibRight.Size = new System.Drawing.Size(204, 25);
            this.btnCalibRight.TabIndex = 518;
            this.btnCalibRight.Text = "Calibrate";
            this.btnCalibRight.UseVisualStyleBackColor = true;
            this.btnCalibRight.Click += new System.EventHandler(this.btnCalibRight_Click);

            this.btnCalibLeft.Location = new System.Drawing.Point(6, 64);
            this.btnCalibLeft.Name = "btnCalibLeft";
            this.btnCalibLeft.Size = new System.Drawing.Size(204, 25);
            this.btnCalibLeft.TabIndex = 517;
            this.btnCalibLeft.Text = "Calibrate";
            this.btnCalibLeft.UseVisualStyleBackColor = true;
            this.btnCalibLeft.Click += new System.EventHandler(this.btnCalibLeft_Click);

            this.btnReadBrakes.Location = new System.Drawing.Point(346, 95);
            this.btnReadBrakes.Name = "btnReadBrakes";
            this.btnReadBrakes.Size = new System.Drawing.Size(75, 25);
            this.btnReadBrakes.TabIndex = 516;
            this.btnReadBrakes.Text = "Read";
            this.btnReadBrakes.UseVisualStyleBackColor = true;
            this.btnReadBrakes.Click += new System.EventHandler(this.btnReadBrakes_Click);

            this.prBBrakeRight.Location = new System.Drawing.Point(217, 34);
            this.prBBrakeRight.MarqueeAnimationSpeed = 1;
            this.prBBrakeRight.Maximum = 4100;
            this.prBBrakeRight.Name = "prBBrakeRight";
            this.prBBrakeRight.Size = new System.Drawing.Size(204, 25);
            this.prBBrakeRight.Step = 1;
            this.prBBrakeRight.TabIndex = 3;

            this.prBBrakeLeft.Location = new System.Drawing.Point(6, 34);
            this.prBBrakeLeft.MarqueeAnimationSpeed = 1;
            this.prBBrakeLeft.Maximum = 4100;
            this.prBBrakeLeft.Name = "prBBrakeLeft";
            this.prBBrakeLeft.Size = new System.Drawing.Size(204, 25);
            this.prBBrakeLeft.TabIndex = 2;

            this.labBrakeRight.AutoSize = true;
            this.labBrakeRight.Location = new System.Drawing.Point(214, 19);
            this.labBrakeRight.Name = "labBrakeRight";
            this.labBrakeRight.Size = new System.Drawing.Size(63, 13);
            this.labBrakeRight.TabIndex = 1;
            this.labBrakeRight.Text = "Brake Right";

            this.labBrakeLeft.AutoSize = true;
            this.labBrakeLeft.Location = new System.Drawing.Point(3, 19);
            this.labBrakeLeft.Name = "labBrakeLeft";
            this.labBrakeLeft.Size = new System.Drawing.Size(56, 13);
            this.labBrakeLeft.TabIndex = 0;
            this.labBrakeLeft.Text = "Brake Left";

            this.btnStartDurationTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStartDurationTest.Location = new System.Drawing.Point(516, 36);
            this.btnStartDurationTest.Name = "btnStartDurationTest";
            this.btnStartDurationTest.Size = new System.Drawing.Size(110, 25);
            this.btnStartDurationTest.TabIndex = 514;
            this.btnStartDurationTest.Text = "Start Duration Test";
            this.btnStartDurationTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStartDurationTest.UseVisualStyleBackColor = true;
            this.btnStartDurationTest.Click += new System.EventHandler(this.btnStartDurationTest_Click);

            this.btnSwitchTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSwitchTest.Location = new System.Drawing.Point(391, 36);
            this.btnSwitchTest.Name = "btnSwitchTest";
            this.btnSwitchTest.Size = new System.Drawing.Size(110, 25);
            this.btnSwitchTest.TabIndex = 513;
            this.btnSwitchTest.Text = "Start Vibration Test";
            this.btnSwitchTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSwitchTest.UseVisualStyleBackColor = true;
            this.btnSwitchTest.Click += new System.EventHandler(this.btnSwitchTest_Click);

            this.labMinPos.AutoSize = true;
            this.labMinPos.ForeColor = System.Drawing.Color.DarkGreen;
            this.labMinPos.Location = new System.Drawing.Point(237, 100);
            this.labMinPos.Name = "labMinPos";
            this.labMinPos.Size = new System.Drawing.Size(48, 13);
            this.labMinPos.TabIndex = 512;
            this.labMinPos.Text = "Min Pos:";

            this.labMaxPos.AutoSize = true;
            this.labMaxPos.ForeColor = System.Drawing.Color.DarkGreen;
            this.labMaxPos.Location = new System.Drawing.Point(237, 87);
            this.labMaxPos.Name = "labMaxPos";
            this.labMaxPos.Size = new System.Drawing.Size(51, 13);
            this.labMaxPos.TabIndex = 511;
            this.labMaxPos.Text = "Max Pos:";

            this.labPosLimit.AutoSize = true;
            this.labPosLimit.ForeColor = System.Drawing.Color.DarkGreen;
            this.labPosLimit.Location = new System.Drawing.Point(237, 74);
            this.labPosLimit.Name = "labPosLimit";
            this.labPosLimit.Size = new System.Drawing.Size(68, 13);
            this.labPosLimit.TabIndex = 510;
            this.labPosLimit.Text = "Min Soll Pos:";

            this.labTestTime.AutoSize = true;
            this.labTestTime.ForeColor = System.Drawing.Color.DarkGreen;
            this.labTestTime.Location = new System.Drawing.Point(33, 321);
            this.labTestTime.Name = "labTestTime";
            this.labTestTime.Size = new System.Drawing.Size(57, 13);
            this.labTestTime.TabIndex = 509;
            this.labTestTime.Text = "Test Time:";

            this.prgAxisTest.Location = new System.Drawing.Point(36, 339);
            this.prgAxisTest.Maximum = 1000;
            this.prgAxisTest.Name = "prgAxisTest";
            this.prgAxisTest.Size = new System.Drawing.Size(462, 27);
            this.prgAxisTest.TabIndex = 508;

            this.labDriveTempTest.AutoSize = true;
            this.labDriveTempTest.ForeColor = System.Drawing.Color.DarkGreen;
            this.labDriveTempTest.Location = new System.Drawing.Point(33, 99);
            this.labDriveTempTest.Name = "labDriveTempTest";
            this.labDriveTempTest.Size = new System.Drawing.Size(98, 13);
            this.labDriveTempTest.TabIndex = 507;
            this.labDriveTempTest.Text = "Drive Temperature:";

            this.labBusVoltage.AutoSize = true;
            this.labBusVoltage.ForeColor = System.Drawing.Color.DarkGreen;
            this.labBusVoltage.Location = new System.Drawing.Point(33, 86);
            this.labBusVoltage.Name = "labBusVoltage";
            this.labBusVoltage.Size = new System.Drawing.Size(67, 13);
            this.labBusVoltage.TabIndex = 506;
            this.labBusVoltage.Text = "Bus Voltage:";

            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(267, 272);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(246, 17);
            this.label4.TabIndex = 505;
            this.label4.Text = "It could jump from the surface if not fixed !";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(33, 272);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(238, 17);
            this.label3.TabIndex = 504;
            this.label3.Text = "Some tests allow the device to vibrate !";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(33, 254);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(417, 17);
            this.label2.TabIndex = 503;
            this.label2.Text = "Note the tested unit must be fixed, and the yoke must be free wheeling";
            // 
            // labActualTest
            // 
            this.labActualTest.AutoSize = true;
            this.labActualTest.ForeColor = System.Drawing.Color.DarkGreen;
            this.labActualTest.Location = new System.Drawing.Point(33, 73);
            this.labActualTest.Name = "labActualTest";
            this.labActualTest.Size = new System.Drawing.Size(57, 13);
            this.labActualTest.TabIndex = 502;
            this.labActualTest.Text = "Not Active";
            // 
            // rtbAxisTest
            // 
            this.rtbAxisTest.BackColor = System.Drawing.SystemColors.Window;
            this.rtbAxisTest.Location = new System.Drawing.Point(36, 134);
            this.rtbAxisTest.Name = "rtbAxisTest";
            this.rtbAxisTest.ReadOnly = true;
            this.rtbAxisTest.Size = new System.Drawing.Size(462, 117);
            this.rtbAxisTest.TabIndex = 501;
            this.rtbAxisTest.Text = "";
            // 
            // btnStartAxisTest
            // 
            this.btnStartAxisTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStartAxisTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStartAxisTest.Location = new System.Drawing.Point(264, 36);
            this.btnStartAxisTest.Name = "btnStartAxisTest";
            this.btnStartAxisTest.Size = new System.Drawing.Size(110, 25);
            this.btnStartAxisTest.TabIndex = 1;
            this.btnStartAxisTest.Text = "Start Complete Test";
            this.btnStartAxisTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStartAxisTest.UseVisualStyleBackColor = true;
            this.btnStartAxisTest.Click += new System.EventHandler(this.btnStartAxisTest_Click);

            this.tabclsService.Controls.Add(this.grbTotalMovments);
            this.tabclsService.Controls.Add(this.btnReadOperationTime);
            this.tabclsService.Controls.Add(this.grbOperationTime);
            this.tabclsService.Location = new System.Drawing.Point(4, 25);
            this.tabclsService.Name = "tabclsService";
            this.tabclsService.Padding = new System.Windows.Forms.Padding(3);
            this.tabclsService.Size = new System.Drawing.Size(776, 521);
            this.tabclsService.TabIndex = 7;
            this.tabclsService.Text = "Service";
            this.tabclsService.UseVisualStyleBackColor = true;

            this.grbTotalMovments.Controls.Add(this.labServicePoint);
            this.grbTotalMovments.Controls.Add(this.labTotalMovement);
            this.grbTotalMovments.Controls.Add(this.labAxisType);
            this.grbTotalMovments.Controls.Add(this.prgSeviceTime);
            this.grbTotalMovments.Location = new System.Drawing.Point(266, 132);
            this.grbTotalMovments.Name = "grbTotalMovments";
            this.grbTotalMovments.Size = new System.Drawing.Size(495, 99);
            this.grbTotalMovments.TabIndex = 3;
            this.grbTotalMovments.TabStop = false;
            this.grbTotalMovments.Text = "Total Movements";

            this.labServicePoint.Location = new System.Drawing.Point(281, 71);
            this.labServicePoint.Name = "labServicePoint";
            this.labServicePoint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labServicePoint.Size = new System.Drawing.Size(200, 13);
            this.labServicePoint.TabIndex = 512;
            this.labServicePoint.Text = "Service Point: 100km";

            this.labTotalMovement.AutoSize = true;
            this.labTotalMovement.Location = new System.Drawing.Point(15, 75);
            this.labTotalMovement.Name = "labTotalMovement";
            this.labTotalMovement.Size = new System.Drawing.Size(64, 13);
            this.labTotalMovement.TabIndex = 511;
            this.labTotalMovement.Text = "Total Move:";

            this.labAxisType.AutoSize = true;
            this.labAxisType.Location = new System.Drawing.Point(15, 18);
            this.labAxisType.Name = "labAxisType";
            this.labAxisType.Size = new System.Drawing.Size(53, 13);
            this.labAxisType.TabIndex = 510;
            this.labAxisType.Text = "Axis Type";

            this.prgSeviceTime.Location = new System.Drawing.Point(15, 41);
            this.prgSeviceTime.Maximum = 1000;
            this.prgSeviceTime.Name = "prgSeviceTime";
            this.prgSeviceTime.Size = new System.Drawing.Size(465, 27);
            this.prgSeviceTime.TabIndex = 509;

            this.btnReadOperationTime.Image = ((System.Drawing.Image)(resources.GetObject("btnReadOperationTime.Image")));
            this.btnReadOperationTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadOperationTime.Location = new System.Drawing.Point(10, 469);
            this.btnReadOperationTime.Name = "btnReadOperationTime";
            this.btnReadOperationTime.Size = new System.Drawing.Size(66, 27);
            this.btnReadOperationTime.TabIndex = 1;
            this.btnReadOperationTime.Text = "Read";
            this.btnReadOperationTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadOperationTime.UseVisualStyleBackColor = true;
            this.btnReadOperationTime.Click += new System.EventHandler(this.btnReadOperationTime_Click);

            this.grbOperationTime.Controls.Add(this.labOperationTime);
            this.grbOperationTime.Location = new System.Drawing.Point(266, 36);
            this.grbOperationTime.Name = "grbOperationTime";
            this.grbOperationTime.Size = new System.Drawing.Size(495, 50);
            this.grbOperationTime.TabIndex = 2;
            this.grbOperationTime.TabStop = false;
            this.grbOperationTime.Text = "Total Operation Time 3000h";

            this.labOperationTime.AutoSize = true;
            this.labOperationTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labOperationTime.Location = new System.Drawing.Point(19, 17);
            this.labOperationTime.Name = "labOperationTime";
            this.labOperationTime.Size = new System.Drawing.Size(14, 15);
            this.labOperationTime.TabIndex = 2;
            this.labOperationTime.Text = "0";

            this.labInputPower.AutoSize = true;
            this.labInputPower.Location = new System.Drawing.Point(171, 97);
            this.labInputPower.Name = "labInputPower";
            this.labInputPower.Size = new System.Drawing.Size(27, 13);
            this.labInputPower.TabIndex = 324;
            this.labInputPower.Text = "N/A";

            this.labInputPowerText.AutoSize = true;
            this.labInputPowerText.Location = new System.Drawing.Point(14, 98);
            this.labInputPowerText.Name = "labInputPowerText";
            this.labInputPowerText.Size = new System.Drawing.Size(120, 13);
            this.labInputPowerText.TabIndex = 323;
            this.labInputPowerText.Text = "Input Power (0x2032.3):";
            this.labInputPowerText.Click += new System.EventHandler(this.labInputPowerText_Click);

            this.labDriveTemperature.AutoSize = true;
            this.labDriveTemperature.Location = new System.Drawing.Point(171, 79);
            this.labDriveTemperature.Name = "labDriveTemperature";
            this.labDriveTemperature.Size = new System.Drawing.Size(27, 13);
            this.labDriveTemperature.TabIndex = 322;
            this.labDriveTemperature.Text = "N/A";
            this.labDriveTemperature.Click += new System.EventHandler(this.labDriveTemperature_Click);

            this.labDriveTemperatureText.AutoSize = true;
            this.labDriveTemperatureText.Location = new System.Drawing.Point(14, 79);
            this.labDriveTemperatureText.Name = "labDriveTemperatureText";
            this.labDriveTemperatureText.Size = new System.Drawing.Size(151, 13);
            this.labDriveTemperatureText.TabIndex = 321;
            this.labDriveTemperatureText.Text = "Drive Temperature (0x2031.1):";
            this.labDriveTemperatureText.Click += new System.EventHandler(this.labDriveTemperatureText_Click);

            this.grpStatus.Controls.Add(this.statPanDeviceStatus);
            this.grpStatus.Controls.Add(this.labInputPower);
            this.grpStatus.Controls.Add(this.btnDeviceInitialization);
            this.grpStatus.Controls.Add(this.labDriveTemperatureText);
            this.grpStatus.Controls.Add(this.labInputPowerText);
            this.grpStatus.Controls.Add(this.labDriveTemperature);
            this.grpStatus.Location = new System.Drawing.Point(8, 69);
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.Size = new System.Drawing.Size(300, 121);
            this.grpStatus.TabIndex = 1;
            this.grpStatus.TabStop = false;
            this.grpStatus.Text = "Status (0x6041)";

            this.statPanDeviceStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.statPanDeviceStatus.BackGradientDirection = StatePanelControl.BackGradientDirection.NorthToSouth;
            this.statPanDeviceStatus.FirstColor = System.Drawing.Color.DarkGray;
            this.statPanDeviceStatus.Location = new System.Drawing.Point(14, 48);
            this.statPanDeviceStatus.Name = "statPanDeviceStatus";
            this.statPanDeviceStatus.SecondColor = System.Drawing.Color.Gainsboro;
            this.statPanDeviceStatus.ShowBusyIcon = false;
            this.statPanDeviceStatus.Size = new System.Drawing.Size(280, 25);
            this.statPanDeviceStatus.State = "Unknown";
            this.statPanDeviceStatus.StateAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.statPanDeviceStatus.StateColor = System.Drawing.SystemColors.ControlText;
            this.statPanDeviceStatus.StateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statPanDeviceStatus.TabIndex = 15;

            this.btnDeviceInitialization.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeviceInitialization.Location = new System.Drawing.Point(12, 19);
            this.btnDeviceInitialization.Name = "btnDeviceInitialization";
            this.btnDeviceInitialization.Size = new System.Drawing.Size(282, 25);
            this.btnDeviceInitialization.TabIndex = 0;
            this.btnDeviceInitialization.Text = "Init";
            this.btnDeviceInitialization.UseVisualStyleBackColor = true;
        }

        #endregion

    }
}
