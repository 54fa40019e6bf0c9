/*
 * Sets layout, text and event handlers for the panel's remaining controls, then ends batched
 * layout and initialization.
 */
using System;
using System.Windows.Forms;

using VelbeFen.CanPlugin;
using System.Drawing;

namespace Control_Loading_Setup {
	public partial class MainPanel : CanPluginBase {
		/// <summary>
		/// Control fields it configures must already be created before this runs.
		/// </summary>
		private void InitializeComponentPart5() {
			this.btnDeviceInitialization.Click += new System.EventHandler(this.btnForceFeedbackInit_Click);
			#region panInputs
			this.grpInputs.Controls.Add(this.labIn11);
			this.grpInputs.Controls.Add(this.pibIn11);
			this.grpInputs.Controls.Add(this.labIn10);
			this.grpInputs.Controls.Add(this.pibIn10);
			this.grpInputs.Controls.Add(this.labIn9);
			this.grpInputs.Controls.Add(this.pibIn9);
			this.grpInputs.Controls.Add(this.labIn8);
			this.grpInputs.Controls.Add(this.pibIn8);
			this.grpInputs.Controls.Add(this.labIn7);
			this.grpInputs.Controls.Add(this.labIn6);
			this.grpInputs.Controls.Add(this.pibIn6);
			this.grpInputs.Controls.Add(this.pibIn7);
			this.grpInputs.Controls.Add(this.labIn5);
			this.grpInputs.Controls.Add(this.pibIn5);
			this.grpInputs.Controls.Add(this.labIn4);
			this.grpInputs.Controls.Add(this.pibIn4);
			this.grpInputs.Controls.Add(this.labIn3);
			this.grpInputs.Controls.Add(this.pibIn3);
			this.grpInputs.Controls.Add(this.labIn2);
			this.grpInputs.Controls.Add(this.labIn1);
			this.grpInputs.Controls.Add(this.pibIn1);
			this.grpInputs.Controls.Add(this.pibIn2);
			this.grpInputs.Location = new System.Drawing.Point(8, 193);
			this.grpInputs.Name = "grpInputs";
			this.grpInputs.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.grpInputs.Size = new System.Drawing.Size(300, 55);
			this.grpInputs.TabIndex = 9;
			this.grpInputs.TabStop = false;
			this.grpInputs.Text = "Inputs";
			// 
			// labIn11
			// 
			this.labIn11.AutoSize = true;
			this.labIn11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.labIn11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labIn11.Location = new System.Drawing.Point(269, 15);
			this.labIn11.Name = "labIn11";
			this.labIn11.Size = new System.Drawing.Size(14, 13);
			this.labIn11.TabIndex = 28;
			this.labIn11.Text = "11";
			// 
			// pibIn11
			// 
			this.pibIn11.Image = ResourcesData.led_circle_green;
			this.pibIn11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pibIn11.Location = new System.Drawing.Point(269, 30);
			this.pibIn11.Name = "pibIn11";
			this.pibIn11.Size = new System.Drawing.Size(20, 20);
			this.pibIn11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pibIn11.TabIndex = 27;
			this.pibIn11.TabStop = false;
			// 
			// labIn10
			// 
			this.labIn10.AutoSize = true;
			this.labIn10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.labIn10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labIn10.Location = new System.Drawing.Point(244, 15);
			this.labIn10.Name = "labIn10";
			this.labIn10.Size = new System.Drawing.Size(14, 13);
			this.labIn10.TabIndex = 26;
			this.labIn10.Text = "10";
			// 
			// pibIn10
			// 
			this.pibIn10.Image = ResourcesData.led_circle_green;
			this.pibIn10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pibIn10.Location = new System.Drawing.Point(244, 30);
			this.pibIn10.Name = "pibIn10";
			this.pibIn10.Size = new System.Drawing.Size(20, 20);
			this.pibIn10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pibIn10.TabIndex = 25;
			this.pibIn10.TabStop = false;
			// 
			// labIn9
			// 
			this.labIn9.AutoSize = true;
			this.labIn9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.labIn9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labIn9.Location = new System.Drawing.Point(222, 15);
			this.labIn9.Name = "labIn9";
			this.labIn9.Size = new System.Drawing.Size(14, 13);
			this.labIn9.TabIndex = 24;
			this.labIn9.Text = "9";
			// 
			// pibIn9
			// 
			this.pibIn9.Image = ResourcesData.led_circle_green;
			this.pibIn9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pibIn9.Location = new System.Drawing.Point(219, 30);
			this.pibIn9.Name = "pibIn9";
			this.pibIn9.Size = new System.Drawing.Size(20, 20);
			this.pibIn9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pibIn9.TabIndex = 23;
			this.pibIn9.TabStop = false;
			// 
			// labIn8
			// 
			this.labIn8.AutoSize = true;
			this.labIn8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.labIn8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labIn8.Location = new System.Drawing.Point(196, 15);
			this.labIn8.Name = "labIn8";
			this.labIn8.Size = new System.Drawing.Size(14, 13);
			this.labIn8.TabIndex = 22;
			this.labIn8.Text = "8";
			// 
			// pibIn8
			// 
			this.pibIn8.Image = ResourcesData.led_circle_green;
			this.pibIn8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pibIn8.Location = new System.Drawing.Point(193, 30);
			this.pibIn8.Name = "pibIn8";
			this.pibIn8.Size = new System.Drawing.Size(20, 20);
			this.pibIn8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pibIn8.TabIndex = 21;
			this.pibIn8.TabStop = false;
			// 
			// labIn7
			// 
			this.labIn7.AutoSize = true;
			this.labIn7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.labIn7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labIn7.Location = new System.Drawing.Point(170, 15);
			this.labIn7.Name = "labIn7";
			this.labIn7.Size = new System.Drawing.Size(14, 13);
			this.labIn7.TabIndex = 20;
			this.labIn7.Text = "7";
			// 
			// labIn6
			// 
			this.labIn6.AutoSize = true;
			this.labIn6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.labIn6.Location = new System.Drawing.Point(143, 15);
			this.labIn6.Name = "labIn6";
			this.labIn6.Size = new System.Drawing.Size(14, 13);
			this.labIn6.TabIndex = 19;
			this.labIn6.Text = "6";
			// 
			// pibIn6
			// 
			this.pibIn6.Image = ResourcesData.led_circle_green;
			this.pibIn6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pibIn6.Location = new System.Drawing.Point(141, 30);
			this.pibIn6.Name = "pibIn6";
			this.pibIn6.Size = new System.Drawing.Size(20, 20);
			this.pibIn6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pibIn6.TabIndex = 17;
			this.pibIn6.TabStop = false;
			// 
			// pibIn7
			// 
			this.pibIn7.Image = ResourcesData.led_circle_green;
			this.pibIn7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pibIn7.Location = new System.Drawing.Point(167, 30);
			this.pibIn7.Name = "pibIn7";
			this.pibIn7.Size = new System.Drawing.Size(20, 20);
			this.pibIn7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pibIn7.TabIndex = 18;
			this.pibIn7.TabStop = false;
			// 
			// labIn5
			// 
			this.labIn5.AutoSize = true;
			this.labIn5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.labIn5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labIn5.Location = new System.Drawing.Point(119, 15);
			this.labIn5.Name = "labIn5";
			this.labIn5.Size = new System.Drawing.Size(14, 13);
			this.labIn5.TabIndex = 16;
			this.labIn5.Text = "5";
			// 
			// pibIn5
			// 
			this.pibIn5.Image = ResourcesData.led_circle_green;
			this.pibIn5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pibIn5.Location = new System.Drawing.Point(116, 30);
			this.pibIn5.Name = "pibIn5";
			this.pibIn5.Size = new System.Drawing.Size(20, 20);
			this.pibIn5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pibIn5.TabIndex = 15;
			this.pibIn5.TabStop = false;
			// 
			// labIn4
			// 
			this.labIn4.AutoSize = true;
			this.labIn4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.labIn4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labIn4.Location = new System.Drawing.Point(94, 15);
			this.labIn4.Name = "labIn4";
			this.labIn4.Size = new System.Drawing.Size(14, 13);
			this.labIn4.TabIndex = 14;
			this.labIn4.Text = "4";
			// 
			// pibIn4
			// 
			this.pibIn4.Image = ResourcesData.led_circle_green;
			this.pibIn4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pibIn4.Location = new System.Drawing.Point(91, 30);
			this.pibIn4.Name = "pibIn4";
			this.pibIn4.Size = new System.Drawing.Size(20, 20);
			this.pibIn4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pibIn4.TabIndex = 13;
			this.pibIn4.TabStop = false;
			// 
			// labIn3
			// 
			this.labIn3.AutoSize = true;
			this.labIn3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.labIn3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labIn3.Location = new System.Drawing.Point(68, 15);
			this.labIn3.Name = "labIn3";
			this.labIn3.Size = new System.Drawing.Size(14, 13);
			this.labIn3.TabIndex = 12;
			this.labIn3.Text = "3";
			// 
			// pibIn3
			// 
			this.pibIn3.Image = ResourcesData.led_circle_green;
			this.pibIn3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pibIn3.Location = new System.Drawing.Point(65, 30);
			this.pibIn3.Name = "pibIn3";
			this.pibIn3.Size = new System.Drawing.Size(20, 20);
			this.pibIn3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pibIn3.TabIndex = 11;
			this.pibIn3.TabStop = false;
			// 
			// labIn2
			// 
			this.labIn2.AutoSize = true;
			this.labIn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.labIn2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labIn2.Location = new System.Drawing.Point(42, 15);
			this.labIn2.Name = "labIn2";
			this.labIn2.Size = new System.Drawing.Size(14, 13);
			this.labIn2.TabIndex = 10;
			this.labIn2.Text = "2";
			// 
			// labIn1
			// 
			this.labIn1.AutoSize = true;
			this.labIn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.labIn1.Location = new System.Drawing.Point(15, 15);
			this.labIn1.Name = "labIn1";
			this.labIn1.Size = new System.Drawing.Size(14, 13);
			this.labIn1.TabIndex = 9;
			this.labIn1.Text = "1";
			// 
			// pibIn1
			// 
			this.pibIn1.Image = ResourcesData.led_circle_green;
			this.pibIn1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pibIn1.Location = new System.Drawing.Point(13, 30);
			this.pibIn1.Name = "pibIn1";
			this.pibIn1.Size = new System.Drawing.Size(20, 20);
			this.pibIn1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pibIn1.TabIndex = 7;
			this.pibIn1.TabStop = false;
			this.pibIn1.Click += new System.EventHandler(this.pibIn1_Click);
			// 
			// pibIn2
			// 
			this.pibIn2.Image = ResourcesData.led_circle_green;
			this.pibIn2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pibIn2.Location = new System.Drawing.Point(39, 30);
			this.pibIn2.Name = "pibIn2";
			this.pibIn2.Size = new System.Drawing.Size(20, 20);
			this.pibIn2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pibIn2.TabIndex = 8;
			this.pibIn2.TabStop = false;
			#endregion
			#region labTitle
			// 
			// labTitle
			// 
			this.labTitle.AutoSize = true;
			this.labTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.labTitle.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.labTitle.Location = new System.Drawing.Point(12, 7);
			this.labTitle.Name = "labTitle";
			this.labTitle.Size = new System.Drawing.Size(207, 25);
			this.labTitle.TabIndex = 3;
			this.labTitle.Text = "Control Loading Setup";
			this.labTitle.Click += new System.EventHandler(this.labTitle_Click);
			#endregion
			#region errorProvider
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			#endregion

			#region labPluginVersion
			// 
			// labPluginVersion
			// 
			this.labPluginVersion.AutoSize = true;
			this.labPluginVersion.Location = new System.Drawing.Point(250, 19);
			this.labPluginVersion.Name = "labPluginVersion";
			this.labPluginVersion.Size = new System.Drawing.Size(65, 13);
			this.labPluginVersion.TabIndex = 11;
			this.labPluginVersion.Text = "Version N/A";
			this.labPluginVersion.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labPluginVersion_MouseDoubleClick);
			#endregion

			#region panMenuStrip
			// 
			// panMenuStrip
			// 
			this.panMenuStrip.Controls.Add(this.toolStrip);
			this.panMenuStrip.Location = new System.Drawing.Point(8, 36);
			this.panMenuStrip.Name = "panMenuStrip";
			this.panMenuStrip.Size = new System.Drawing.Size(800, 27);
			this.panMenuStrip.TabIndex = 12;
			// 
			// toolStrip
			// 
			this.toolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.toolStrip.AutoSize = false;
			this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnUpdate,
            this.toolStripBtnAutoUpdate,
            this.toolStripSeparator1,
            this.toolStripBtnHelp});
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
			this.toolStrip.Size = new System.Drawing.Size(340, 25);
			this.toolStrip.TabIndex = 0;
			this.toolStrip.Text = "Help";
			this.toolStrip.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.toolStrip_HelpRequested);
			// 
			// toolStripBtnUpdate
			// 
			this.toolStripBtnUpdate.AutoToolTip = false;
			this.toolStripBtnUpdate.Image = ResourcesData.ObjUl;
			this.toolStripBtnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtnUpdate.Name = "toolStripBtnUpdate";
			this.toolStripBtnUpdate.Size = new System.Drawing.Size(65, 20);
			this.toolStripBtnUpdate.Text = "Update";
			this.toolStripBtnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolStripBtnUpdate.ToolTipText = "Updates Status, Overwiew and Inputs [F5]";
			this.toolStripBtnUpdate.Click += new System.EventHandler(this.toolStripBtnUpdate_Click);
			// 
			// toolStripBtnAutoUpdate
			// 
			this.toolStripBtnAutoUpdate.AutoToolTip = false;
			this.toolStripBtnAutoUpdate.CheckOnClick = true;
			this.toolStripBtnAutoUpdate.Image = ResourcesData.RepeatHS;
			this.toolStripBtnAutoUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripBtnAutoUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtnAutoUpdate.Name = "toolStripBtnAutoUpdate";
			this.toolStripBtnAutoUpdate.Size = new System.Drawing.Size(96, 20);
			this.toolStripBtnAutoUpdate.Text = "Auto-Update";
			this.toolStripBtnAutoUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolStripBtnAutoUpdate.ToolTipText = "Updates Status, Overwiew and Inputs automatically [F6]";
			this.toolStripBtnAutoUpdate.CheckedChanged += new System.EventHandler(this.toolStripBtnAutoUpdate_CheckedChanged);
			this.toolStripBtnAutoUpdate.Click += new System.EventHandler(this.toolStripBtnAutoUpdate_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripBtnHelp
			// 
			this.toolStripBtnHelp.AutoToolTip = false;
			this.toolStripBtnHelp.Image = ResourcesData.Help;
			this.toolStripBtnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripBtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBtnHelp.Name = "toolStripBtnHelp";
			this.toolStripBtnHelp.Size = new System.Drawing.Size(52, 20);
			this.toolStripBtnHelp.Text = "Help";
			this.toolStripBtnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolStripBtnHelp.ToolTipText = "Help [F1]";
			this.toolStripBtnHelp.Visible = false;
			this.toolStripBtnHelp.Click += new System.EventHandler(this.toolStripBtnHelp_Click);
			#endregion
			#region grpOverview
			// 
			// grpOverview
			// 
			this.grpOverview.Controls.Add(this.btnNextForceGauge);
			this.grpOverview.Controls.Add(this.btnPrevForceGauge);
			this.grpOverview.Controls.Add(this.labForce);
			this.grpOverview.Controls.Add(this.labVelocity);
			this.grpOverview.Controls.Add(this.labPosition);
			this.grpOverview.Controls.Add(this.gaugeVelocity);
			this.grpOverview.Controls.Add(this.gaugeForceSensor);
			this.grpOverview.Controls.Add(this.gaugePosition);
			this.grpOverview.Location = new System.Drawing.Point(321, 70);
			this.grpOverview.Name = "grpOverview";
			this.grpOverview.Size = new System.Drawing.Size(487, 185);
			this.grpOverview.TabIndex = 13;
			this.grpOverview.TabStop = false;
			this.grpOverview.Text = "Overview";
			// 
			// btnNextForceGauge
			// 
			this.btnNextForceGauge.Location = new System.Drawing.Point(455, 154);
			this.btnNextForceGauge.Name = "btnNextForceGauge";
			this.btnNextForceGauge.Size = new System.Drawing.Size(23, 26);
			this.btnNextForceGauge.TabIndex = 5;
			this.btnNextForceGauge.Text = ">";
			this.btnNextForceGauge.UseVisualStyleBackColor = true;
			this.btnNextForceGauge.Click += new System.EventHandler(this.btnNextForceGauge_Click);
			// 
			// btnPrevForceGauge
			// 
			this.btnPrevForceGauge.Enabled = false;
			this.btnPrevForceGauge.Location = new System.Drawing.Point(434, 154);
			this.btnPrevForceGauge.Name = "btnPrevForceGauge";
			this.btnPrevForceGauge.Size = new System.Drawing.Size(23, 26);
			this.btnPrevForceGauge.TabIndex = 4;
			this.btnPrevForceGauge.Text = "<";
			this.btnPrevForceGauge.UseVisualStyleBackColor = true;
			this.btnPrevForceGauge.Click += new System.EventHandler(this.btnPrevForceGauge_Click);
			// 
			// labForce
			// 
			this.labForce.Location = new System.Drawing.Point(297, 161);
			this.labForce.Name = "labForce";
			this.labForce.Size = new System.Drawing.Size(140, 13);
			this.labForce.TabIndex = 3;
			this.labForce.Text = "Force Sensor (0x2105)";
			this.labForce.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labVelocity
			// 
			this.labVelocity.Location = new System.Drawing.Point(158, 161);
			this.labVelocity.Name = "labVelocity";
			this.labVelocity.Size = new System.Drawing.Size(140, 13);
			this.labVelocity.TabIndex = 2;
			this.labVelocity.Text = "Velocity (0x606C)";
			this.labVelocity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labPosition
			// 
			this.labPosition.Location = new System.Drawing.Point(3, 162);
			this.labPosition.Name = "labPosition";
			this.labPosition.Size = new System.Drawing.Size(140, 13);
			this.labPosition.TabIndex = 1;
			this.labPosition.Text = "Position (0x6064)";
			this.labPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gaugeVelocity
			// 
			this.gaugeVelocity.BackgroundColor = System.Drawing.Color.Black;
			this.gaugeVelocity.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F);
			this.gaugeVelocity.LargeScaleSteps = 5;
			this.gaugeVelocity.Location = new System.Drawing.Point(154, 20);
			this.gaugeVelocity.MaxValue = 1000;
			this.gaugeVelocity.MinValue = -1000;
			this.gaugeVelocity.Name = "gaugeVelocity";
			this.gaugeVelocity.PointerColor = System.Drawing.Color.Red;
			this.gaugeVelocity.ScaleAccuracy = 0;
			this.gaugeVelocity.ScaleColor = System.Drawing.Color.White;
			this.gaugeVelocity.ScaleFactor = 2;
			this.gaugeVelocity.ShownValueAccuracy = 2;
			this.gaugeVelocity.ShownValueFactor = 2;
			this.gaugeVelocity.ShownValueSize = 30;
			this.gaugeVelocity.Size = new System.Drawing.Size(140, 140);
			this.gaugeVelocity.SmallScaleSteps = 51;
			this.gaugeVelocity.TabIndex = 0;
			this.gaugeVelocity.Text = "gauge1";
			this.gaugeVelocity.Value = 0F;
			// 
			// gaugeForceSensor
			// 
			this.gaugeForceSensor.BackgroundColor = System.Drawing.Color.Black;
			this.gaugeForceSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F);
			this.gaugeForceSensor.LargeScaleSteps = 5;
			this.gaugeForceSensor.Location = new System.Drawing.Point(302, 20);
			this.gaugeForceSensor.MaxValue = 1000;
			this.gaugeForceSensor.MinValue = -1000;
			this.gaugeForceSensor.Name = "gaugeForceSensor";
			this.gaugeForceSensor.PointerColor = System.Drawing.Color.Red;
			this.gaugeForceSensor.ScaleAccuracy = 0;
			this.gaugeForceSensor.ScaleColor = System.Drawing.Color.White;
			this.gaugeForceSensor.ScaleFactor = 2;
			this.gaugeForceSensor.ShownValueAccuracy = 2;
			this.gaugeForceSensor.ShownValueFactor = 2;
			this.gaugeForceSensor.ShownValueSize = 30;
			this.gaugeForceSensor.Size = new System.Drawing.Size(140, 140);
			this.gaugeForceSensor.SmallScaleSteps = 51;
			this.gaugeForceSensor.TabIndex = 0;
			this.gaugeForceSensor.Text = "gauge1";
			this.gaugeForceSensor.Value = 0F;
			// 
			// gaugePosition
			// 
			this.gaugePosition.BackgroundColor = System.Drawing.Color.Black;
			this.gaugePosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F);
			this.gaugePosition.LargeScaleSteps = 5;
			this.gaugePosition.Location = new System.Drawing.Point(6, 20);
			this.gaugePosition.MaxValue = 15000;
			this.gaugePosition.MinValue = -15000;
			this.gaugePosition.Name = "gaugePosition";
			this.gaugePosition.PointerColor = System.Drawing.Color.Red;
			this.gaugePosition.ScaleAccuracy = 0;
			this.gaugePosition.ScaleColor = System.Drawing.Color.White;
			this.gaugePosition.ScaleFactor = 3;
			this.gaugePosition.ShownValueAccuracy = 3;
			this.gaugePosition.ShownValueFactor = 3;
			this.gaugePosition.ShownValueSize = 30;
			this.gaugePosition.Size = new System.Drawing.Size(140, 140);
			this.gaugePosition.SmallScaleSteps = 51;
			this.gaugePosition.TabIndex = 0;
			this.gaugePosition.Text = "gauge1";
			this.gaugePosition.Value = 0F;
			#endregion
			#region openConfigFileDialog
			// 
			// openConfigFileDialog
			// 
			this.openConfigFileDialog.Filter = "Encrypted Custom Can Profiles (*.ccpx)|*.ccpx";
			this.openConfigFileDialog.Title = "Select File";
			#endregion

			this.timAutoUpdate.Interval = 200;
			this.timAutoUpdate.Tick += new EventHandler(this.timAutoUpdate_Tick);

			this.saveAdjLogFileDialog.DefaultExt = "txt";
			this.saveAdjLogFileDialog.Filter = "Text file (.txt)|*.txt";
			this.saveAdjLogFileDialog.RestoreDirectory = true;
			this.saveAdjLogFileDialog.Title = "Save Adjustment Log";
			this.timeAdjustLimits.Interval = 20;
			this.timeAdjustLimits.Tick += new System.EventHandler(this.timeAdjustLimits_Tick);
			this.timTestAxis.Interval = 250;
			this.timTestAxis.Tick += new System.EventHandler(this.timer1_Tick);
			#region grbHardware
			// 
			// labCALRENORDevice
			// 
			this.labCALRENORDevice.AutoSize = true;
			this.labCALRENORDevice.Location = new System.Drawing.Point(6, 13);
			this.labCALRENORDevice.Name = "labCALRENORDevice";
			this.labCALRENORDevice.Size = new System.Drawing.Size(44, 13);
			this.labCALRENORDevice.TabIndex = 2;
			this.labCALRENORDevice.Text = "Device:";
			// 
			// labFirmware
			// 
			this.labFirmware.AutoSize = true;
			this.labFirmware.Location = new System.Drawing.Point(374, 15);
			this.labFirmware.Name = "labFirmware";
			this.labFirmware.Size = new System.Drawing.Size(52, 13);
			this.labFirmware.TabIndex = 3;
			this.labFirmware.Text = "Firmware:";
			this.labFirmware.Click += new System.EventHandler(this.labFirmware_Click);
			// 
			// grbHardware
			// 
			this.grbHardware.Controls.Add(this.label6);
			this.grbHardware.Controls.Add(this.labFirmware);
			this.grbHardware.Controls.Add(this.label8);
			this.grbHardware.Controls.Add(this.labCALRENORDevice);
			this.grbHardware.Controls.Add(this.label10);
			this.grbHardware.Location = new System.Drawing.Point(346, 4);
			this.grbHardware.Name = "grbHardware";
			this.grbHardware.Size = new System.Drawing.Size(462, 32);
			this.grbHardware.TabIndex = 19;
			this.grbHardware.TabStop = false;
			this.grbHardware.Text = "Hardware Info";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(484, 113);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(0, 13);
			this.label6.TabIndex = 7;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(484, 71);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(0, 13);
			this.label8.TabIndex = 5;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(484, 29);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(0, 13);
			this.label10.TabIndex = 3;
			#endregion

			#region SyncMode
			this.cmbSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cmbSync.FormattingEnabled = true;
			this.cmbSync.Items.AddRange(new object[] {
									   "Old Sync",
									   "Sync Slave",
									   "Sync Master"});
			this.cmbSync.Location = new System.Drawing.Point(119, 45);
			this.cmbSync.Name = "cmbSync";
			this.cmbSync.Size = new System.Drawing.Size(85, 21);
			this.cmbSync.TabIndex = 499;
			this.cmbSync.SelectedIndexChanged += new System.EventHandler(this.cmbSync_SelectedIndexChanged);
			#endregion

			#region MainPanel
			// 
			// MainPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.grbHardware);
			this.Controls.Add(this.grpInputs);
			this.Controls.Add(this.grpStatus);
			this.Controls.Add(this.grpOverview);
			this.Controls.Add(this.panMenuStrip);
			this.Controls.Add(this.labPluginVersion);
			this.Controls.Add(this.labTitle);
			this.Controls.Add(this.grpControl);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "MainPanel";
			this.Size = new System.Drawing.Size(842, 857);
			this.Load += new System.EventHandler(this.MainPanel_Load);
			this.VisibleChanged += new System.EventHandler(this.MainPanel_VisibleChanged);
			#endregion

			this.grpControl.ResumeLayout(false);
			this.tabForceFeedbackControl.ResumeLayout(false);
			this.tabGeneralSettings.ResumeLayout(false);
			this.grpPositionMode.ResumeLayout(false);
			this.grpPositionMode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAutopilotPosition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAutopilotPositionForce)).EndInit();
			this.grbCrealet.ResumeLayout(false);
			this.grbCrealet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDisplayScale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTargetTorqueCre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSensorFilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStopDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTorqueWin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numErrorTollercance)).EndInit();
			this.grpTurbulence.ResumeLayout(false);
			this.grpTurbulence.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTurbulenceRamp1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTurbulenceRamp2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTurbulenceForce2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTurbulenceTime2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTurbulenceTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTurbulenceForce)).EndInit();
			this.grpFFMode.ResumeLayout(false);
			this.grpRegulator.ResumeLayout(false);
			this.grpRegulator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDynamicResponse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPMoveBack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPForceDenumerator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPForceNumerator)).EndInit();
			this.grpSync.ResumeLayout(false);
			this.grpSync.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDestinationNodeID)).EndInit();
			this.grpTrim.ResumeLayout(false);
			this.grpTrim.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTrimRamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTrimStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTrimPosition)).EndInit();
			this.grpLimits.ResumeLayout(false);
			this.grpLimits.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numHomingCurrentLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHomeOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFFSensorError)).EndInit();
			this.tabForceProfile.ResumeLayout(false);
			this.tabForceProfile.PerformLayout();
			this.grbMiscSettings.ResumeLayout(false);
			this.grbMiscSettings.PerformLayout();
			this.grbForceProfile.ResumeLayout(false);
			this.grbForceProfile.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pibExtForceProfile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPositionWindow)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile17)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosForce1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceProfile8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numScaleFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTargetTorque)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numForceOffset)).EndInit();
			this.grpSoftwareLimits.ResumeLayout(false);
			this.grpSoftwareLimits.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSelectProfileMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numNegSoftwarePositionLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSoftwarePositionLimit)).EndInit();
			this.tabExpert.ResumeLayout(false);
			this.grbUnlock.ResumeLayout(false);
			this.grbTumb.ResumeLayout(false);
			this.grbTumb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.piBCM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.piBCR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.piBCD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.piBCL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.piBCU)).EndInit();
			this.grbLoadDefaults.ResumeLayout(false);
			this.grbLoadDefaults.PerformLayout();
			this.grpAdjustSoftwareLimit.ResumeLayout(false);
			this.grpAdjustSoftwareLimit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDecreaseDetectedPosition)).EndInit();
			this.stepArrCtrSoftwareLimit.ResumeLayout(false);
			this.grpRestoration.ResumeLayout(false);
			this.grpRestoration.PerformLayout();
			this.grpConfigFile.ResumeLayout(false);
			this.grpConfigFile.PerformLayout();
			this.tabAdjustments.ResumeLayout(false);
			this.grpDeviceType.ResumeLayout(false);
			this.grpDeviceType.PerformLayout();
			this.panDeviceType.ResumeLayout(false);
			this.panDeviceType.PerformLayout();
			this.grpAdjustForceScale.ResumeLayout(false);
			this.grpAdjustForceScale.PerformLayout();
			this.stepArrCtrForceScale.ResumeLayout(false);
			this.grpAdjustDmsOffset.ResumeLayout(false);
			this.grpAdjustDmsOffset.PerformLayout();
			this.stepArrCtrDmsOffset.ResumeLayout(false);
			this.tabClsAxisTest.ResumeLayout(false);
			this.tabClsAxisTest.PerformLayout();
			this.grbBrakeSetup.ResumeLayout(false);
			this.grbBrakeSetup.PerformLayout();
			this.tabclsService.ResumeLayout(false);
			this.grbTotalMovments.ResumeLayout(false);
			this.grbTotalMovments.PerformLayout();
			this.grbOperationTime.ResumeLayout(false);
			this.grbOperationTime.PerformLayout();
			this.grpStatus.ResumeLayout(false);
			this.grpStatus.PerformLayout();
			this.grpInputs.ResumeLayout(false);
			this.grpInputs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pibIn11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pibIn10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pibIn9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pibIn8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pibIn6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pibIn7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pibIn5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pibIn4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pibIn3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pibIn1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pibIn2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.panMenuStrip.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.grpOverview.ResumeLayout(false);
			this.grbHardware.ResumeLayout(false);
			this.grbHardware.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
