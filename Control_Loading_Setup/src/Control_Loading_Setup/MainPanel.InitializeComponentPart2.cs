namespace Control_Loading_Setup
{
  using System;
  using System.Drawing;
  using System.IO.Ports;
  using System.Windows.Forms;
  using System.Xml.XPath;

  using VelbeFen.CanPlugin;

  public partial class MainPanel : CanPluginBase
  {
    /// <summary>
    /// Part 2 of the initialisation of controls inside MainPanel.
    /// </summary>
    /// <remarks>
    /// It sets up the layout for the other tabs.
    /// </remarks>
    private void InitializeComponentPart2()
    {
      this.numTurbulenceForce.ValueChanged += new EventHandler(this.numericSettingField_ValueChanged);

      // 
      // LabTurbulenceTime
      // 
      this.labTurbulenceTime.AutoSize = true;
      this.labTurbulenceTime.Location = new Point(6, 46);
      this.labTurbulenceTime.Name = "labTurbulenceTime";
      this.labTurbulenceTime.Size = new Size(131, 13);
      this.labTurbulenceTime.TabIndex = 6;
      this.labTurbulenceTime.Text = "Turbulence Time (0x2109)";

      // 
      // LabTurbulenceForce
      // 
      this.labTurbulenceForce.AutoSize = true;
      this.labTurbulenceForce.Location = new Point(6, 20);
      this.labTurbulenceForce.Name = "labTurbulenceForce";
      this.labTurbulenceForce.Size = new Size(135, 13);
      this.labTurbulenceForce.TabIndex = 5;
      this.labTurbulenceForce.Text = "Turbulence Force (0x2108)";

      // 
      // GrpFFMode
      // 
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit15);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit0);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit1);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit2);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit3);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit14);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit4);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit13);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit5);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit12);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit6);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit11);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit7);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit10);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit8);
      this.grpFFMode.Controls.Add(this.cbModeSettingsBit9);
      this.grpFFMode.Location = new Point(10, 4);
      this.grpFFMode.Name = "grpFFMode";
      this.grpFFMode.Size = new Size(246, 304);
      this.grpFFMode.TabIndex = 43;
      this.grpFFMode.TabStop = false;
      this.grpFFMode.Text = "FF Mode (0x2101.1)";

      // 
      // CbModeSettingsBit15
      // 
      this.cbModeSettingsBit15.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit15.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit15.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit15.Location = new Point(5, 276);
      this.cbModeSettingsBit15.Name = "cbModeSettingsBit15";
      this.cbModeSettingsBit15.Size = new Size(231, 17);
      this.cbModeSettingsBit15.TabIndex = 151;
      this.cbModeSettingsBit15.Tag = "16";
      this.cbModeSettingsBit15.Text = "[Bit 15] Inverted Position";
      this.cbModeSettingsBit15.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit15.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit0
      // 
      this.cbModeSettingsBit0.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit0.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit0.Location = new Point(5, 19);
      this.cbModeSettingsBit0.Name = "cbModeSettingsBit0";
      this.cbModeSettingsBit0.Size = new Size(231, 17);
      this.cbModeSettingsBit0.TabIndex = 10;
      this.cbModeSettingsBit0.Tag = "1";
      this.cbModeSettingsBit0.Text = "[Bit 00] Move Back Enable";
      this.cbModeSettingsBit0.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit0.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit1
      // 
      this.cbModeSettingsBit1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit1.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit1.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit1.Location = new Point(5, 36);
      this.cbModeSettingsBit1.Name = "cbModeSettingsBit1";
      this.cbModeSettingsBit1.Size = new Size(231, 17);
      this.cbModeSettingsBit1.TabIndex = 20;
      this.cbModeSettingsBit1.Tag = "2";
      this.cbModeSettingsBit1.Text = "[Bit 01] Constant Force";
      this.cbModeSettingsBit1.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit1.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit2
      // 
      this.cbModeSettingsBit2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit2.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit2.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit2.Location = new Point(5, 53);
      this.cbModeSettingsBit2.Name = "cbModeSettingsBit2";
      this.cbModeSettingsBit2.Size = new Size(231, 17);
      this.cbModeSettingsBit2.TabIndex = 30;
      this.cbModeSettingsBit2.Tag = "3";
      this.cbModeSettingsBit2.Text = "[Bit 02] Run Profile Mode";
      this.cbModeSettingsBit2.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit2.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit3
      // 
      this.cbModeSettingsBit3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit3.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit3.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit3.Location = new Point(5, 70);
      this.cbModeSettingsBit3.Name = "cbModeSettingsBit3";
      this.cbModeSettingsBit3.Size = new Size(231, 17);
      this.cbModeSettingsBit3.TabIndex = 40;
      this.cbModeSettingsBit3.Tag = "4";
      this.cbModeSettingsBit3.Text = "[Bit 03] Turbulence 1";
      this.cbModeSettingsBit3.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit3.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit14
      // 
      this.cbModeSettingsBit14.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit14.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit14.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit14.Location = new Point(5, 259);
      this.cbModeSettingsBit14.Name = "cbModeSettingsBit14";
      this.cbModeSettingsBit14.Size = new Size(231, 17);
      this.cbModeSettingsBit14.TabIndex = 150;
      this.cbModeSettingsBit14.Tag = "15";
      this.cbModeSettingsBit14.Text = "[Bit 14] No Init";
      this.cbModeSettingsBit14.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit14.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit4
      // 
      this.cbModeSettingsBit4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit4.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit4.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit4.Location = new Point(5, 87);
      this.cbModeSettingsBit4.Name = "cbModeSettingsBit4";
      this.cbModeSettingsBit4.Size = new Size(231, 17);
      this.cbModeSettingsBit4.TabIndex = 50;
      this.cbModeSettingsBit4.Tag = "5";
      this.cbModeSettingsBit4.Text = "[Bit 04] Turbulence 2";
      this.cbModeSettingsBit4.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit4.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit13
      // 
      this.cbModeSettingsBit13.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit13.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit13.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit13.Location = new Point(5, 242);
      this.cbModeSettingsBit13.Name = "cbModeSettingsBit13";
      this.cbModeSettingsBit13.Size = new Size(231, 17);
      this.cbModeSettingsBit13.TabIndex = 140;
      this.cbModeSettingsBit13.Tag = "14";
      this.cbModeSettingsBit13.Text = "[Bit 13] Init";
      this.cbModeSettingsBit13.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit13.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit5
      // 
      this.cbModeSettingsBit5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit5.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit5.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit5.Location = new Point(5, 105);
      this.cbModeSettingsBit5.Name = "cbModeSettingsBit5";
      this.cbModeSettingsBit5.Size = new Size(231, 17);
      this.cbModeSettingsBit5.TabIndex = 60;
      this.cbModeSettingsBit5.Tag = "6";
      this.cbModeSettingsBit5.Text = "[Bit 05] Move Positive Limit";
      this.cbModeSettingsBit5.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit5.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit12
      // 
      this.cbModeSettingsBit12.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit12.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit12.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit12.Location = new Point(5, 225);
      this.cbModeSettingsBit12.Name = "cbModeSettingsBit12";
      this.cbModeSettingsBit12.Size = new Size(231, 17);
      this.cbModeSettingsBit12.TabIndex = 130;
      this.cbModeSettingsBit12.Tag = "13";
      this.cbModeSettingsBit12.Text = "[Bit 12] Invert Sensor";
      this.cbModeSettingsBit12.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit12.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit6
      // 
      this.cbModeSettingsBit6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit6.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit6.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit6.Location = new Point(5, 122);
      this.cbModeSettingsBit6.Name = "cbModeSettingsBit6";
      this.cbModeSettingsBit6.Size = new Size(231, 17);
      this.cbModeSettingsBit6.TabIndex = 70;
      this.cbModeSettingsBit6.Tag = "7";
      this.cbModeSettingsBit6.Text = "[Bit 06] Move Negative Limit";
      this.cbModeSettingsBit6.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit6.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit11
      // 
      this.cbModeSettingsBit11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit11.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit11.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit11.Location = new Point(5, 208);
      this.cbModeSettingsBit11.Name = "cbModeSettingsBit11";
      this.cbModeSettingsBit11.Size = new Size(231, 17);
      this.cbModeSettingsBit11.TabIndex = 120;
      this.cbModeSettingsBit11.Tag = "12";
      this.cbModeSettingsBit11.Text = "[Bit 11] Set Offset Sensor";
      this.cbModeSettingsBit11.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit11.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit7
      // 
      this.cbModeSettingsBit7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit7.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit7.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit7.Location = new Point(5, 139);
      this.cbModeSettingsBit7.Name = "cbModeSettingsBit7";
      this.cbModeSettingsBit7.Size = new Size(231, 17);
      this.cbModeSettingsBit7.TabIndex = 80;
      this.cbModeSettingsBit7.Tag = "8";
      this.cbModeSettingsBit7.Text = "[Bit 07] Sync Mode 1";
      this.cbModeSettingsBit7.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit7.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit10
      // 
      this.cbModeSettingsBit10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit10.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit10.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit10.Location = new Point(5, 191);
      this.cbModeSettingsBit10.Name = "cbModeSettingsBit10";
      this.cbModeSettingsBit10.Size = new Size(231, 17);
      this.cbModeSettingsBit10.TabIndex = 110;
      this.cbModeSettingsBit10.Tag = "11";
      this.cbModeSettingsBit10.Text = "[Bit 10] Auto State";
      this.cbModeSettingsBit10.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit10.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit8
      // 
      this.cbModeSettingsBit8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit8.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit8.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit8.Location = new Point(5, 156);
      this.cbModeSettingsBit8.Name = "cbModeSettingsBit8";
      this.cbModeSettingsBit8.Size = new Size(231, 17);
      this.cbModeSettingsBit8.TabIndex = 90;
      this.cbModeSettingsBit8.Tag = "9";
      this.cbModeSettingsBit8.Text = "[Bit 08] Sync Mode 2";
      this.cbModeSettingsBit8.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit8.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // CbModeSettingsBit9
      // 
      this.cbModeSettingsBit9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.cbModeSettingsBit9.CheckAlign = ContentAlignment.MiddleRight;
      this.cbModeSettingsBit9.ImeMode = ImeMode.NoControl;
      this.cbModeSettingsBit9.Location = new Point(5, 174);
      this.cbModeSettingsBit9.Name = "cbModeSettingsBit9";
      this.cbModeSettingsBit9.Size = new Size(231, 17);
      this.cbModeSettingsBit9.TabIndex = 100;
      this.cbModeSettingsBit9.Tag = "10";
      this.cbModeSettingsBit9.Text = "[Bit 09] PDO Auto Init";
      this.cbModeSettingsBit9.UseVisualStyleBackColor = true;
      this.cbModeSettingsBit9.CheckedChanged += new EventHandler(this.cbModeSettingsBit_CheckedChanged);
      // 
      // GrpRegulator
      // 
      this.grpRegulator.Controls.Add(this.labDynamicResponse);
      this.grpRegulator.Controls.Add(this.numDynamicResponse);
      this.grpRegulator.Controls.Add(this.numPMoveBack);
      this.grpRegulator.Controls.Add(this.labPMoveBack);
      this.grpRegulator.Controls.Add(this.numPForceDenumerator);
      this.grpRegulator.Controls.Add(this.numPForceNumerator);
      this.grpRegulator.Controls.Add(this.labPForceDenumerator);
      this.grpRegulator.Controls.Add(this.labPForceNumerator);
      this.grpRegulator.Location = new Point(268, 5);
      this.grpRegulator.Name = "grpRegulator";
      this.grpRegulator.Size = new Size(270, 127);
      this.grpRegulator.TabIndex = 47;
      this.grpRegulator.TabStop = false;
      this.grpRegulator.Text = "Regulator";

      // 
      // LabDynamicResponse
      // 
      this.labDynamicResponse.AutoSize = true;
      this.labDynamicResponse.Location = new Point(6, 99);
      this.labDynamicResponse.Name = "labDynamicResponse";
      this.labDynamicResponse.Size = new Size(143, 13);
      this.labDynamicResponse.TabIndex = 212;
      this.labDynamicResponse.Text = "Dynamic Response (0x2182)";
      // 
      // NumDynamicResponse
      // 
      this.numDynamicResponse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numDynamicResponse.Location = new Point(178, 96);
      this.numDynamicResponse.Maximum = new decimal(new[] { int.MaxValue, 0, 0, 0 });
      this.numDynamicResponse.Minimum = new decimal(new[] { int.MinValue, 0, 0, int.MinValue });
      this.numDynamicResponse.Name = "numDynamicResponse";
      this.numDynamicResponse.Size = new Size(82, 20);
      this.numDynamicResponse.TabIndex = 211;
      this.numDynamicResponse.ValueChanged += new EventHandler(this.numDynamicResponse_ValueChanged);

      // NumPMoveBack
      // 
      this.numPMoveBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPMoveBack.Location = new Point(178, 70);
      this.numPMoveBack.Maximum = new decimal(new[] { int.MaxValue, 0, 0, 0 });
      this.numPMoveBack.Minimum = new decimal(new[] { int.MinValue, 0, 0, int.MinValue });
      this.numPMoveBack.Name = "numPMoveBack";
      this.numPMoveBack.Size = new Size(82, 20);
      this.numPMoveBack.TabIndex = 210;
      this.numPMoveBack.ValueChanged += new EventHandler(this.numericSettingField_ValueChanged);
      // 
      // LabPMoveBack
      // 
      this.labPMoveBack.AutoSize = true;
      this.labPMoveBack.Location = new Point(6, 72);
      this.labPMoveBack.Name = "labPMoveBack";
      this.labPMoveBack.Size = new Size(116, 13);
      this.labPMoveBack.TabIndex = 7;
      this.labPMoveBack.Text = "P Move Back (0x2102)";
      // 
      // NumPForceDenumerator
      // 
      this.numPForceDenumerator.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPForceDenumerator.Location = new Point(178, 44);
      this.numPForceDenumerator.Maximum = new decimal(new[] { int.MaxValue, 0, 0, 0 });
      this.numPForceDenumerator.Minimum = new decimal(new[] { int.MinValue, 0, 0, int.MinValue });
      this.numPForceDenumerator.Name = "numPForceDenumerator";
      this.numPForceDenumerator.Size = new Size(82, 20);
      this.numPForceDenumerator.TabIndex = 200;
      this.numPForceDenumerator.ValueChanged += new EventHandler(this.numericSettingField_ValueChanged);
      // 
      // NumPForceNumerator
      // 
      this.numPForceNumerator.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPForceNumerator.Location = new Point(178, 18);
      this.numPForceNumerator.Maximum = new decimal(new[] { int.MaxValue, 0, 0, 0 });
      this.numPForceNumerator.Minimum = new decimal(new[] { int.MinValue, 0, 0, int.MinValue });
      this.numPForceNumerator.Name = "numPForceNumerator";
      this.numPForceNumerator.Size = new Size(82, 20);
      this.numPForceNumerator.TabIndex = 190;
      this.numPForceNumerator.ValueChanged += new EventHandler(this.numericSettingField_ValueChanged);
      // 
      // LabPForceDenumerator
      // 
      this.labPForceDenumerator.AutoSize = true;
      this.labPForceDenumerator.Location = new Point(6, 46);
      this.labPForceDenumerator.Name = "labPForceDenumerator";
      this.labPForceDenumerator.Size = new Size(161, 13);
      this.labPForceDenumerator.TabIndex = 3;
      this.labPForceDenumerator.Text = "P Force Denumerator (0x2100.2)";
      // 
      // LabPForceNumerator
      // 
      this.labPForceNumerator.AutoSize = true;
      this.labPForceNumerator.Location = new Point(6, 20);
      this.labPForceNumerator.Name = "labPForceNumerator";
      this.labPForceNumerator.Size = new Size(149, 13);
      this.labPForceNumerator.TabIndex = 2;
      this.labPForceNumerator.Text = "P Force Numerator (0x2100.1)";
      // 
      // GrpSync
      // 
      this.grpSync.Controls.Add(this.cmbSync);
      this.grpSync.Controls.Add(this.labSyncIst);
      this.grpSync.Controls.Add(this.labSyncState);
      this.grpSync.Controls.Add(this.labNewSync1);
      this.grpSync.Controls.Add(this.numDestinationNodeID);
      this.grpSync.Controls.Add(this.labDestinationNodeID);
      this.grpSync.Location = new Point(550, 346);
      this.grpSync.Name = "grpSync";
      this.grpSync.Size = new Size(215, 130);
      this.grpSync.TabIndex = 44;
      this.grpSync.TabStop = false;
      this.grpSync.Text = "Syncronisation";

      // 
      // LabSyncIst
      // 
      this.labSyncIst.AutoSize = true;
      this.labSyncIst.Location = new Point(148, 77);
      this.labSyncIst.Name = "labSyncIst";
      this.labSyncIst.Size = new Size(27, 13);
      this.labSyncIst.TabIndex = 184;
      this.labSyncIst.Text = "N/A";
      // 
      // LabSyncState
      // 
      this.labSyncState.AutoSize = true;
      this.labSyncState.Location = new Point(7, 77);
      this.labSyncState.Name = "labSyncState";
      this.labSyncState.Size = new Size(115, 13);
      this.labSyncState.TabIndex = 183;
      this.labSyncState.Text = "Sync State (0x2181.5):";
      this.labSyncState.Click += new EventHandler(this.label23_Click);
      // 
      // LabNewSync1
      // 
      this.labNewSync1.AutoSize = true;
      this.labNewSync1.Location = new Point(7, 48);
      this.labNewSync1.Name = "labNewSync1";
      this.labNewSync1.Size = new Size(111, 13);
      this.labNewSync1.TabIndex = 181;
      this.labNewSync1.Text = "Sync Type (0x2181.1)";
      // 
      // NumDestinationNodeID
      // 
      this.numDestinationNodeID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numDestinationNodeID.Location = new Point(151, 18);
      this.numDestinationNodeID.Maximum = new decimal(new[] { 125, 0, 0, 0 });
      this.numDestinationNodeID.Minimum = new decimal(new[] { 1, 0, 0, 0 });
      this.numDestinationNodeID.Name = "numDestinationNodeID";
      this.numDestinationNodeID.Size = new Size(53, 20);
      this.numDestinationNodeID.TabIndex = 180;
      this.numDestinationNodeID.Value = new decimal(new[] { 2, 0, 0, 0 });
      this.numDestinationNodeID.ValueChanged += new EventHandler(this.numericSettingField_ValueChanged);
      // 
      // LabDestinationNodeID
      // 
      this.labDestinationNodeID.AutoSize = true;
      this.labDestinationNodeID.Location = new Point(6, 20);
      this.labDestinationNodeID.Name = "labDestinationNodeID";
      this.labDestinationNodeID.Size = new Size(128, 13);
      this.labDestinationNodeID.TabIndex = 0;
      this.labDestinationNodeID.Text = "Dest. Node ID (0x2101.2)";
      // 
      // GrpTrim
      // 
      this.grpTrim.Controls.Add(this.labTrimRamp);
      this.grpTrim.Controls.Add(this.numTrimRamp);
      this.grpTrim.Controls.Add(this.labTrimStep);
      this.grpTrim.Controls.Add(this.numTrimStep);
      this.grpTrim.Controls.Add(this.numTrimPosition);
      this.grpTrim.Controls.Add(this.labTrimPosition);
      this.grpTrim.Location = new Point(268, 240);
      this.grpTrim.Name = "grpTrim";
      this.grpTrim.Size = new Size(270, 100);
      this.grpTrim.TabIndex = 46;
      this.grpTrim.TabStop = false;
      this.grpTrim.Text = "Trim";

      // 
      // LabTrimRamp
      // 
      this.labTrimRamp.AutoSize = true;
      this.labTrimRamp.Location = new Point(6, 72);
      this.labTrimRamp.Name = "labTrimRamp";
      this.labTrimRamp.Size = new Size(111, 13);
      this.labTrimRamp.TabIndex = 8;
      this.labTrimRamp.Text = "Trim Ramp (0x2100.9)";
      // 
      // NumTrimRamp
      // 
      this.numTrimRamp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numTrimRamp.Location = new Point(178, 70);
      this.numTrimRamp.Maximum = new decimal(new[] { 20, 0, 0, 0 });
      this.numTrimRamp.Minimum = new decimal(new[] { 1, 0, 0, 0 });
      this.numTrimRamp.Name = "numTrimRamp";
      this.numTrimRamp.Size = new Size(82, 20);
      this.numTrimRamp.TabIndex = 270;
      this.numTrimRamp.Value = new decimal(new[] { 5, 0, 0, 0 });
      this.numTrimRamp.ValueChanged += new EventHandler(this.numericSettingField_ValueChanged);
      // 
      // LabTrimStep
      // 
      this.labTrimStep.AutoSize = true;
      this.labTrimStep.Location = new Point(6, 46);
      this.labTrimStep.Name = "labTrimStep";
      this.labTrimStep.Size = new Size(97, 13);
      this.labTrimStep.TabIndex = 6;
      this.labTrimStep.Text = "Trim Step (0x211C)";
      // 
      // NumTrimStep
      // 
      this.numTrimStep.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numTrimStep.Location = new Point(178, 44);
      this.numTrimStep.Maximum = new decimal(new[] { 65535, 0, 0, 0 });
      this.numTrimStep.Name = "numTrimStep";
      this.numTrimStep.Size = new Size(82, 20);
      this.numTrimStep.TabIndex = 260;
      this.numTrimStep.Value = new decimal(new[] { 100, 0, 0, 0 });
      this.numTrimStep.ValueChanged += new EventHandler(this.numericSettingField_ValueChanged);
      // 
      // NumTrimPosition
      // 
      this.numTrimPosition.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numTrimPosition.Location = new Point(178, 18);
      this.numTrimPosition.Maximum = new decimal(new[] { int.MaxValue, 0, 0, 0 });
      this.numTrimPosition.Minimum = new decimal(new[] { int.MinValue, 0, 0, int.MinValue });
      this.numTrimPosition.Name = "numTrimPosition";
      this.numTrimPosition.Size = new Size(82, 20);
      this.numTrimPosition.TabIndex = 250;
      this.numTrimPosition.ValueChanged += new EventHandler(this.numericSettingField_ValueChanged);
      // 
      // LabTrimPosition
      // 
      this.labTrimPosition.AutoSize = true;
      this.labTrimPosition.Location = new Point(6, 20);
      this.labTrimPosition.Name = "labTrimPosition";
      this.labTrimPosition.Size = new Size(111, 13);
      this.labTrimPosition.TabIndex = 1;
      this.labTrimPosition.Text = "Trim Position (0x2116)";
      // 
      // GrpLimits
      // 
      this.grpLimits.Controls.Add(this.numHomingCurrentLimit);
      this.grpLimits.Controls.Add(this.label1);
      this.grpLimits.Controls.Add(this.numHomeOffset);
      this.grpLimits.Controls.Add(this.labHomeOffset);
      this.grpLimits.Controls.Add(this.labFFSensorError);
      this.grpLimits.Controls.Add(this.numFFSensorError);
      this.grpLimits.Location = new Point(268, 136);
      this.grpLimits.Name = "grpLimits";
      this.grpLimits.Size = new Size(270, 100);
      this.grpLimits.TabIndex = 45;
      this.grpLimits.TabStop = false;
      this.grpLimits.Text = "Homing / Force Limit";

      // NumHomingCurrentLimit
      this.numHomingCurrentLimit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numHomingCurrentLimit.Location = new Point(178, 44);
      this.numHomingCurrentLimit.Maximum = new decimal(new[] { 20000, 0, 0, 0 });
      this.numHomingCurrentLimit.Name = "numHomingCurrentLimit";
      this.numHomingCurrentLimit.Size = new Size(82, 20);
      this.numHomingCurrentLimit.TabIndex = 234;
      this.numHomingCurrentLimit.Tag = string.Empty;
      this.numHomingCurrentLimit.Value = new decimal(new[] { 1900, 0, 0, 0 });
      this.numHomingCurrentLimit.ValueChanged += new EventHandler(this.numericSettingField_ValueChanged);

      this.label1.AutoSize = true;
      this.label1.Location = new Point(6, 46);
      this.label1.Name = "label1";
      this.label1.Size = new Size(151, 13);
      this.label1.TabIndex = 233;
      this.label1.Text = "Homing Current Limit (0x2058) ";

      // NumHomeOffset
      this.numHomeOffset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numHomeOffset.Location = new Point(178, 18);
      this.numHomeOffset.Maximum = new decimal(new[] { int.MaxValue, 0, 0, 0 });
      this.numHomeOffset.Minimum = new decimal(new[] { int.MinValue, 0, 0, int.MinValue });
      this.numHomeOffset.Name = "numHomeOffset";
      this.numHomeOffset.Size = new Size(82, 20);
      this.numHomeOffset.TabIndex = 232;
      this.numHomeOffset.Tag = "0";
      this.numHomeOffset.Value = new decimal(new[] { 1900, 0, 0, 0 });
      this.numHomeOffset.ValueChanged += new EventHandler(this.numericSettingField_ValueChanged);
      // 
      // LabHomeOffset
      // 
      this.labHomeOffset.AutoSize = true;
      this.labHomeOffset.Location = new Point(6, 20);
      this.labHomeOffset.Name = "labHomeOffset";
      this.labHomeOffset.Size = new Size(114, 13);
      this.labHomeOffset.TabIndex = 231;
      this.labHomeOffset.Text = "Home Offset (0x607C) ";
      // 
      // LabFFSensorError
      // 
      this.labFFSensorError.AutoSize = true;
      this.labFFSensorError.Location = new Point(6, 72);
      this.labFFSensorError.Name = "labFFSensorError";
      this.labFFSensorError.Size = new Size(128, 13);
      this.labFFSensorError.TabIndex = 5;
      this.labFFSensorError.Text = "FF Sensor Error (0x211B) ";
      // 
      // NumFFSensorError
      // 
      this.numFFSensorError.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numFFSensorError.Location = new Point(178, 70);
      this.numFFSensorError.Maximum = new decimal(new[] { 1910, 0, 0, 0 });
      this.numFFSensorError.Name = "numFFSensorError";
      this.numFFSensorError.Size = new Size(82, 20);
      this.numFFSensorError.TabIndex = 230;
      this.numFFSensorError.Value = new decimal(new[] { 1900, 0, 0, 0 });
      this.numFFSensorError.ValueChanged += new EventHandler(this.numericSettingField_ValueChanged);
      // 
      // btnReadGeneralSettings
      // 
      this.btnReadGeneralSettings.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.errorProvider.SetIconAlignment(this.btnReadGeneralSettings, ErrorIconAlignment.TopRight);
      this.btnReadGeneralSettings.Image = ResourcesData.ObjUl;
      this.btnReadGeneralSettings.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnReadGeneralSettings.Location = new Point(10, 488);
      this.btnReadGeneralSettings.Name = "btnReadGeneralSettings";
      this.btnReadGeneralSettings.Size = new Size(66, 24);
      this.btnReadGeneralSettings.TabIndex = 310;
      this.btnReadGeneralSettings.Text = "Read";
      this.btnReadGeneralSettings.TextAlign = ContentAlignment.MiddleRight;
      this.btnReadGeneralSettings.UseVisualStyleBackColor = true;
      this.btnReadGeneralSettings.Click += new EventHandler(this.btnReadGeneralSettings_Click);

      this.btnWriteGeneralSettings.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.errorProvider.SetIconAlignment(this.btnWriteGeneralSettings, ErrorIconAlignment.TopLeft);
      this.btnWriteGeneralSettings.Image = ResourcesData.ObjDl;
      this.btnWriteGeneralSettings.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnWriteGeneralSettings.Location = new Point(107, 488);
      this.btnWriteGeneralSettings.Name = "btnWriteGeneralSettings";
      this.btnWriteGeneralSettings.Size = new Size(66, 24);
      this.btnWriteGeneralSettings.TabIndex = 320;
      this.btnWriteGeneralSettings.Text = "Write";
      this.btnWriteGeneralSettings.TextAlign = ContentAlignment.MiddleRight;
      this.btnWriteGeneralSettings.UseVisualStyleBackColor = true;
      this.btnWriteGeneralSettings.Click += new EventHandler(this.btnWriteGeneralSettings_Click);

      // 
      // tabForceProfile
      // 
      this.tabForceProfile.BackgroundImageLayout = ImageLayout.Zoom;
      this.tabForceProfile.Controls.Add(this.labInternalPosition);
      this.tabForceProfile.Controls.Add(this.labActualPosition);
      this.tabForceProfile.Controls.Add(this.labActualForce);
      this.tabForceProfile.Controls.Add(this.labFrictionValue);
      this.tabForceProfile.Controls.Add(this.labForceD);
      this.tabForceProfile.Controls.Add(this.txtUserFactorPosition);
      this.tabForceProfile.Controls.Add(this.labUserFactorPosition);
      this.tabForceProfile.Controls.Add(this.labUserFactorForce);
      this.tabForceProfile.Controls.Add(this.txtUserFactorForce);
      this.tabForceProfile.Controls.Add(this.labForceN);
      this.tabForceProfile.Controls.Add(this.labPosInmm);
      this.tabForceProfile.Controls.Add(this.grbMiscSettings);
      this.tabForceProfile.Controls.Add(this.grbForceProfile);
      this.tabForceProfile.Controls.Add(this.grpSoftwareLimits);
      this.tabForceProfile.Controls.Add(this.lineDiagram);
      this.tabForceProfile.Controls.Add(this.btnWriteForceProfile);
      this.tabForceProfile.Controls.Add(this.btnReadForceProfile);
      this.tabForceProfile.Location = new Point(4, 22);
      this.tabForceProfile.Name = "tabForceProfile";
      this.tabForceProfile.Padding = new Padding(3);
      this.tabForceProfile.Size = new Size(776, 521);
      this.tabForceProfile.TabIndex = 1;
      this.tabForceProfile.Text = "Force Profile";
      this.tabForceProfile.UseVisualStyleBackColor = true;
      // 
      // LabInternalPosition
      // 
      this.labInternalPosition.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.labInternalPosition.AutoSize = true;
      this.labInternalPosition.ForeColor = Color.ForestGreen;
      this.labInternalPosition.ImageAlign = ContentAlignment.MiddleRight;
      this.labInternalPosition.Location = new Point(197, 324);
      this.labInternalPosition.Name = "labInternalPosition";
      this.labInternalPosition.Size = new Size(70, 13);
      this.labInternalPosition.TabIndex = 479;
      this.labInternalPosition.Text = "x Position ) = ";
      this.labInternalPosition.TextAlign = ContentAlignment.TopRight;
      // 
      // LabActualPosition
      // 
      this.labActualPosition.AutoSize = true;
      this.labActualPosition.ForeColor = Color.ForestGreen;
      this.labActualPosition.Location = new Point(16, 324);
      this.labActualPosition.Name = "labActualPosition";
      this.labActualPosition.Size = new Size(53, 13);
      this.labActualPosition.TabIndex = 478;
      this.labActualPosition.Text = "Position =";
      // 
      // LabActualForce
      // 
      this.labActualForce.AutoSize = true;
      this.labActualForce.Cursor = Cursors.No;
      this.labActualForce.ForeColor = Color.Blue;
      this.labActualForce.Location = new Point(152, 9);
      this.labActualForce.Name = "labActualForce";
      this.labActualForce.Size = new Size(36, 13);
      this.labActualForce.TabIndex = 477;
      this.labActualForce.Text = "x For )";
      this.labActualForce.Visible = false;
      // 
      // LabFrictionValue
      // 
      this.labFrictionValue.AutoSize = true;
      this.labFrictionValue.ForeColor = Color.Blue;
      this.labFrictionValue.Location = new Point(193, 9);
      this.labFrictionValue.Name = "labFrictionValue";
      this.labFrictionValue.Size = new Size(84, 13);
      this.labFrictionValue.TabIndex = 476;
      this.labFrictionValue.Text = "+ Friction Ncm =";
      this.labFrictionValue.Visible = false;
      // 
      // LabForceD
      // 
      this.labForceD.AutoSize = true;
      this.labForceD.Font = new Font("Microsoft Sans Serif", 8.25F);
      this.labForceD.ForeColor = Color.Blue;
      this.labForceD.Location = new Point(16, 9);
      this.labForceD.Name = "labForceD";
      this.labForceD.Size = new Size(43, 13);
      this.labForceD.TabIndex = 475;
      this.labForceD.Text = "Force =";
      // 
      // TxtUserFactorPosition
      // 
      this.txtUserFactorPosition.Location = new Point(112, 321);
      this.txtUserFactorPosition.Name = "txtUserFactorPosition";
      this.txtUserFactorPosition.Size = new Size(67, 20);
      this.txtUserFactorPosition.TabIndex = 474;
      this.txtUserFactorPosition.TextChanged += new EventHandler(this.txtUserFactorPosition_TextChanged);
      this.txtUserFactorPosition.Enter += new EventHandler(this.txtUserFactorPosition_Enter);
      // 
      // LabUserFactorPosition
      // 
      this.labUserFactorPosition.AutoSize = true;
      this.labUserFactorPosition.ForeColor = Color.ForestGreen;
      this.labUserFactorPosition.Location = new Point(67, 324);
      this.labUserFactorPosition.Name = "labUserFactorPosition";
      this.labUserFactorPosition.Size = new Size(43, 13);
      this.labUserFactorPosition.TabIndex = 473;
      this.labUserFactorPosition.Text = "( Factor";
      // 
      // LabUserFactorForce
      // 
      this.labUserFactorForce.AutoSize = true;
      this.labUserFactorForce.ForeColor = Color.Blue;
      this.labUserFactorForce.Location = new Point(56, 9);
      this.labUserFactorForce.Name = "labUserFactorForce";
      this.labUserFactorForce.Size = new Size(43, 13);
      this.labUserFactorForce.TabIndex = 472;
      this.labUserFactorForce.Text = "( Factor";
      // 
      // TxtUserFactorForce
      // 
      this.txtUserFactorForce.Location = new Point(100, 6);
      this.txtUserFactorForce.Name = "txtUserFactorForce";
      this.txtUserFactorForce.Size = new Size(52, 20);
      this.txtUserFactorForce.TabIndex = 471;
      this.txtUserFactorForce.TextChanged += new EventHandler(this.txtUserFactorForce_TextChanged);
      this.txtUserFactorForce.Enter += new EventHandler(this.txtUserFactorForce_Enter);
      // 
      // LabForceN
      // 
      this.labForceN.AutoSize = true;
      this.labForceN.ForeColor = Color.Blue;
      this.labForceN.Location = new Point(297, 9);
      this.labForceN.Name = "labForceN";
      this.labForceN.Size = new Size(83, 13);
      this.labForceN.TabIndex = 466;
      this.labForceN.Text = "in Internal Units:";
      // 
      // LabPosInmm
      // 
      this.labPosInmm.AutoSize = true;
      this.labPosInmm.ForeColor = Color.ForestGreen;
      this.labPosInmm.Location = new Point(284, 324);
      this.labPosInmm.Name = "labPosInmm";
      this.labPosInmm.Size = new Size(83, 13);
      this.labPosInmm.TabIndex = 465;
      this.labPosInmm.Text = "in Internal Units:";
      // 
      // GrbMiscSettings
      // 
      this.grbMiscSettings.Controls.Add(this.chkAutoInitDelayActive);
      this.grbMiscSettings.Controls.Add(this.chkPositionFromAnalog);
      this.grbMiscSettings.Controls.Add(this.chkDoInitAlways);
      this.grbMiscSettings.Controls.Add(this.chkDisableSoftwareLimits);
      this.grbMiscSettings.Location = new Point(24, 440);
      this.grbMiscSettings.Name = "grbMiscSettings";
      this.grbMiscSettings.Size = new Size(336, 68);
      this.grbMiscSettings.TabIndex = 464;
      this.grbMiscSettings.TabStop = false;
      this.grbMiscSettings.Text = "Misc Settings";

      this.chkAutoInitDelayActive.AutoSize = true;
      this.chkAutoInitDelayActive.Enabled = false;
      this.chkAutoInitDelayActive.Location = new Point(164, 33);
      this.chkAutoInitDelayActive.Name = "chkAutoInitDelayActive";
      this.chkAutoInitDelayActive.RightToLeft = RightToLeft.No;
      this.chkAutoInitDelayActive.Size = new Size(128, 17);
      this.chkAutoInitDelayActive.TabIndex = 242;
      this.chkAutoInitDelayActive.Text = "Auto Init Delay Active";
      this.chkAutoInitDelayActive.UseVisualStyleBackColor = true;

      this.chkPositionFromAnalog.AutoSize = true;
      this.chkPositionFromAnalog.Enabled = false;
      this.chkPositionFromAnalog.Location = new Point(9, 18);
      this.chkPositionFromAnalog.Name = "chkPositionFromAnalog";
      this.chkPositionFromAnalog.RightToLeft = RightToLeft.No;
      this.chkPositionFromAnalog.Size = new Size(149, 17);
      this.chkPositionFromAnalog.TabIndex = 241;
      this.chkPositionFromAnalog.Text = "Position from Analog Input";
      this.chkPositionFromAnalog.UseVisualStyleBackColor = true;

      this.chkDoInitAlways.AutoSize = true;
      this.chkDoInitAlways.Enabled = false;
      this.chkDoInitAlways.Location = new Point(164, 15);
      this.chkDoInitAlways.Name = "chkDoInitAlways";
      this.chkDoInitAlways.RightToLeft = RightToLeft.No;
      this.chkDoInitAlways.Size = new Size(93, 17);
      this.chkDoInitAlways.TabIndex = 240;
      this.chkDoInitAlways.Text = "Do Init Always";
      this.chkDoInitAlways.UseVisualStyleBackColor = true;

      this.chkDisableSoftwareLimits.AutoSize = true;
      this.chkDisableSoftwareLimits.Enabled = false;
      this.chkDisableSoftwareLimits.Location = new Point(9, 36);
      this.chkDisableSoftwareLimits.Name = "chkDisableSoftwareLimits";
      this.chkDisableSoftwareLimits.RightToLeft = RightToLeft.No;
      this.chkDisableSoftwareLimits.Size = new Size(135, 17);
      this.chkDisableSoftwareLimits.TabIndex = 239;
      this.chkDisableSoftwareLimits.Text = "Disable Software Limits";
      this.chkDisableSoftwareLimits.UseVisualStyleBackColor = true;

      // GrbForceProfile
      this.grbForceProfile.Controls.Add(this.labExtendedForceProfile);
      this.grbForceProfile.Controls.Add(this.pibExtForceProfile);
      this.grbForceProfile.Controls.Add(this.chkDetentMode);
      this.grbForceProfile.Controls.Add(this.labCenterwindow);
      this.grbForceProfile.Controls.Add(this.numPositionWindow);
      this.grbForceProfile.Controls.Add(this.labPositivePart);
      this.grbForceProfile.Controls.Add(this.labNegativePart);
      this.grbForceProfile.Controls.Add(this.panel2);
      this.grbForceProfile.Controls.Add(this.panel1);
      this.grbForceProfile.Controls.Add(this.labScaleFactor);
      this.grbForceProfile.Controls.Add(this.numScaleFactor);
      this.grbForceProfile.Controls.Add(this.numTargetTorque);
      this.grbForceProfile.Controls.Add(this.labForceOffset);
      this.grbForceProfile.Controls.Add(this.labTargetTorque);
      this.grbForceProfile.Controls.Add(this.numForceOffset);
      this.grbForceProfile.Location = new Point(415, 8);
      this.grbForceProfile.Name = "grbForceProfile";
      this.grbForceProfile.Size = new Size(357, 462);
      this.grbForceProfile.TabIndex = 463;
      this.grbForceProfile.TabStop = false;
      this.grbForceProfile.Text = "Force Settings";

      // LabExtendedForceProfile
      this.labExtendedForceProfile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.labExtendedForceProfile.AutoSize = true;
      this.labExtendedForceProfile.Location = new Point(25, 327);
      this.labExtendedForceProfile.Name = "labExtendedForceProfile";
      this.labExtendedForceProfile.Size = new Size(158, 13);
      this.labExtendedForceProfile.TabIndex = 448;
      this.labExtendedForceProfile.Text = "Extended Force Profile Disabled";

      // PibExtForceProfile
      this.pibExtForceProfile.Image = ResourcesData.led_circle_red;
      this.pibExtForceProfile.ImeMode = ImeMode.NoControl;
      this.pibExtForceProfile.Location = new Point(6, 325);
      this.pibExtForceProfile.Name = "pibExtForceProfile";
      this.pibExtForceProfile.Size = new Size(15, 15);
      this.pibExtForceProfile.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pibExtForceProfile.TabIndex = 447;
      this.pibExtForceProfile.TabStop = false;

      // ChkDetentMode
      this.chkDetentMode.AutoSize = true;
      this.chkDetentMode.Location = new Point(9, 443);
      this.chkDetentMode.Name = "chkDetentMode";
      this.chkDetentMode.RightToLeft = RightToLeft.No;
      this.chkDetentMode.Size = new Size(88, 17);
      this.chkDetentMode.TabIndex = 446;
      this.chkDetentMode.Text = "Detent Mode";
      this.chkDetentMode.UseVisualStyleBackColor = true;

      // LabCenterwindow
      // 
      this.labCenterwindow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.labCenterwindow.AutoSize = true;
      this.labCenterwindow.Location = new Point(147, 395);
      this.labCenterwindow.Name = "labCenterwindow";
      this.labCenterwindow.Size = new Size(130, 13);
      this.labCenterwindow.TabIndex = 445;
      this.labCenterwindow.Text = "Position Window (0x6067)";
      // 
      // NumPositionWindow
      // 
      this.numPositionWindow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPositionWindow.Location = new Point(148, 411);
      this.numPositionWindow.Maximum = new decimal(new[] { 65535, 0, 0, 0 });
      this.numPositionWindow.Minimum = new decimal(new[] { 20, 0, 0, 0 });
      this.numPositionWindow.Name = "numPositionWindow";
      this.numPositionWindow.Size = new Size(66, 20);
      this.numPositionWindow.TabIndex = 444;
      this.numPositionWindow.Value = new decimal(new[] { 20, 0, 0, 0 });
      this.numPositionWindow.ValueChanged += new EventHandler(this.numericSettingField_ValueChanged);
      // 
      // LabPositivePart
      // 
      this.labPositivePart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.labPositivePart.AutoSize = true;
      this.labPositivePart.Location = new Point(202, 19);
      this.labPositivePart.Name = "labPositivePart";
      this.labPositivePart.Size = new Size(97, 13);
      this.labPositivePart.TabIndex = 443;
      this.labPositivePart.Text = "Positive Curve Part";
      // 
      // LabNegativePart
      // 
      this.labNegativePart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.labNegativePart.AutoSize = true;
      this.labNegativePart.Location = new Point(31, 19);
      this.labNegativePart.Name = "labNegativePart";
      this.labNegativePart.Size = new Size(103, 13);
      this.labNegativePart.TabIndex = 442;
      this.labNegativePart.Text = "Negative Curve Part";
      // 
      // Panel2
      // 
      this.panel2.Controls.Add(this.label7);
      this.panel2.Controls.Add(this.numPosForce18);
      this.panel2.Controls.Add(this.numPosForce17);
      this.panel2.Controls.Add(this.numPosForce16);
      this.panel2.Controls.Add(this.numPosForce15);
      this.panel2.Controls.Add(this.numPosForce14);
      this.panel2.Controls.Add(this.numPosForce13);
      this.panel2.Controls.Add(this.numPosForce12);
      this.panel2.Controls.Add(this.numPosForce11);
      this.panel2.Controls.Add(this.numPosForce10);
      this.panel2.Controls.Add(this.label9);
      this.panel2.Controls.Add(this.numForceProfile18);
      this.panel2.Controls.Add(this.numForceProfile14);
      this.panel2.Controls.Add(this.numForceProfile10);
      this.panel2.Controls.Add(this.numForceProfile13);
      this.panel2.Controls.Add(this.label11);
      this.panel2.Controls.Add(this.label12);
      this.panel2.Controls.Add(this.label13);
      this.panel2.Controls.Add(this.numForceProfile11);
      this.panel2.Controls.Add(this.numForceProfile15);
      this.panel2.Controls.Add(this.label14);
      this.panel2.Controls.Add(this.numForceProfile12);
      this.panel2.Controls.Add(this.label15);
      this.panel2.Controls.Add(this.label16);
      this.panel2.Controls.Add(this.numForceProfile16);
      this.panel2.Controls.Add(this.label17);
      this.panel2.Controls.Add(this.label18);
      this.panel2.Controls.Add(this.numForceProfile17);
      this.panel2.Controls.Add(this.label19);
      this.panel2.Location = new Point(178, 33);
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size(166, 287);
      this.panel2.TabIndex = 441;
      // 
      // label7
      // 
      this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.label7.Location = new Point(78, 6);
      this.label7.Name = "label7";
      this.label7.Size = new Size(83, 29);
      this.label7.TabIndex = 420;
      this.label7.Text = "Profile Position (0x20A1)";
      this.label7.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // numPosForce18
      // 
      this.numPosForce18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPosForce18.Enabled = false;
      this.numPosForce18.Location = new Point(93, 250);
      this.numPosForce18.Maximum = new decimal(new[] { 1000000000, 0, 0, 0 });
      this.numPosForce18.Name = "numPosForce18";
      this.numPosForce18.Size = new Size(59, 20);
      this.numPosForce18.TabIndex = 419;
      this.numPosForce18.Tag = "18";
      this.numPosForce18.ValueChanged += new EventHandler(this.numForceProfilePosition_ValueChanged);
      // 
      // numPosForce17
      // 
      this.numPosForce17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPosForce17.Enabled = false;
      this.numPosForce17.Location = new Point(93, 224);
      this.numPosForce17.Maximum = new decimal(new[] { 1000000000, 0, 0, 0 });
      this.numPosForce17.Name = "numPosForce17";
      this.numPosForce17.Size = new Size(59, 20);
      this.numPosForce17.TabIndex = 418;
      this.numPosForce17.Tag = "17";
      this.numPosForce17.ValueChanged += new EventHandler(this.numForceProfilePosition_ValueChanged);
      // 
      // numPosForce16
      // 
      this.numPosForce16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPosForce16.Enabled = false;
      this.numPosForce16.Location = new Point(93, 196);
      this.numPosForce16.Maximum = new decimal(new[] { 1000000000, 0, 0, 0 });
      this.numPosForce16.Name = "numPosForce16";
      this.numPosForce16.Size = new Size(59, 20);
      this.numPosForce16.TabIndex = 417;
      this.numPosForce16.Tag = "16";
      this.numPosForce16.ValueChanged += new EventHandler(this.numForceProfilePosition_ValueChanged);
      // 
      // numPosForce15
      // 
      this.numPosForce15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPosForce15.Enabled = false;
      this.numPosForce15.Location = new Point(93, 170);
      this.numPosForce15.Maximum = new decimal(new[] { 1000000000, 0, 0, 0 });
      this.numPosForce15.Name = "numPosForce15";
      this.numPosForce15.Size = new Size(59, 20);
      this.numPosForce15.TabIndex = 416;
      this.numPosForce15.Tag = "15";
      this.numPosForce15.ValueChanged += new EventHandler(this.numForceProfilePosition_ValueChanged);
      // 
      // numPosForce14
      // 
      this.numPosForce14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPosForce14.Enabled = false;
      this.numPosForce14.Location = new Point(93, 144);
      this.numPosForce14.Maximum = new decimal(new[] { 1000000000, 0, 0, 0 });
      this.numPosForce14.Name = "numPosForce14";
      this.numPosForce14.Size = new Size(59, 20);
      this.numPosForce14.TabIndex = 415;
      this.numPosForce14.Tag = "14";
      this.numPosForce14.ValueChanged += new EventHandler(this.numForceProfilePosition_ValueChanged);
      // 
      // numPosForce13
      // 
      this.numPosForce13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPosForce13.Enabled = false;
      this.numPosForce13.Location = new Point(93, 118);
      this.numPosForce13.Maximum = new decimal(new[] { 1000000000, 0, 0, 0 });
      this.numPosForce13.Name = "numPosForce13";
      this.numPosForce13.Size = new Size(59, 20);
      this.numPosForce13.TabIndex = 414;
      this.numPosForce13.Tag = "13";
      this.numPosForce13.ValueChanged += new EventHandler(this.numForceProfilePosition_ValueChanged);
      // 
      // numPosForce12
      // 
      this.numPosForce12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPosForce12.Enabled = false;
      this.numPosForce12.Location = new Point(93, 92);
      this.numPosForce12.Maximum = new decimal(new[] { 1000000000, 0, 0, 0 });
      this.numPosForce12.Name = "numPosForce12";
      this.numPosForce12.Size = new Size(59, 20);
      this.numPosForce12.TabIndex = 413;
      this.numPosForce12.Tag = "12";
      this.numPosForce12.ValueChanged += new EventHandler(this.numForceProfilePosition_ValueChanged);
      // 
      // numPosForce11
      // 
      this.numPosForce11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPosForce11.Enabled = false;
      this.numPosForce11.Location = new Point(93, 66);
      this.numPosForce11.Maximum = new decimal(new[] { 1000000000, 0, 0, 0 });
      this.numPosForce11.Name = "numPosForce11";
      this.numPosForce11.Size = new Size(59, 20);
      this.numPosForce11.TabIndex = 412;
      this.numPosForce11.Tag = "11";
      this.numPosForce11.ValueChanged += new EventHandler(this.numForceProfilePosition_ValueChanged);
      // 
      // numPosForce10
      // 
      this.numPosForce10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numPosForce10.Enabled = false;
      this.numPosForce10.Location = new Point(93, 40);
      this.numPosForce10.Maximum = new decimal(new[] { 1000000000, 0, 0, 0 });
      this.numPosForce10.Name = "numPosForce10";
      this.numPosForce10.Size = new Size(59, 20);
      this.numPosForce10.TabIndex = 411;
      this.numPosForce10.Tag = "10";
      this.numPosForce10.ValueChanged += new EventHandler(this.numForceProfilePosition_ValueChanged);
      // 
      // label9
      // 
      this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.label9.Location = new Point(14, 6);
      this.label9.Name = "label9";
      this.label9.Size = new Size(66, 29);
      this.label9.TabIndex = 61;
      this.label9.Text = "Profile Force (0x2113)";
      this.label9.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // numForceProfile18
      // 
      this.numForceProfile18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numForceProfile18.Enabled = false;
      this.numForceProfile18.Location = new Point(23, 250);
      this.numForceProfile18.Maximum = new decimal(new[] { 65535, 0, 0, 0 });
      this.numForceProfile18.Name = "numForceProfile18";
      this.numForceProfile18.Size = new Size(59, 20);
      this.numForceProfile18.TabIndex = 410;
      this.numForceProfile18.Tag = "18";
      this.numForceProfile18.ValueChanged += new EventHandler(this.numForceProfile_ValueChanged);
      // 
      // numForceProfile14
      // 
      this.numForceProfile14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numForceProfile14.Enabled = false;
      this.numForceProfile14.Location = new Point(23, 144);
      this.numForceProfile14.Maximum = new decimal(new[] { 65535, 0, 0, 0 });
      this.numForceProfile14.Name = "numForceProfile14";
      this.numForceProfile14.Size = new Size(59, 20);
      this.numForceProfile14.TabIndex = 370;
      this.numForceProfile14.Tag = "14";
      this.numForceProfile14.ValueChanged += new EventHandler(this.numForceProfile_ValueChanged);
      // 
      // numForceProfile10
      // 
      this.numForceProfile10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numForceProfile10.Enabled = false;
      this.numForceProfile10.Location = new Point(23, 40);
      this.numForceProfile10.Maximum = new decimal(new[] { 65535, 0, 0, 0 });
      this.numForceProfile10.Name = "numForceProfile10";
      this.numForceProfile10.Size = new Size(59, 20);
      this.numForceProfile10.TabIndex = 330;
      this.numForceProfile10.Tag = "10";
      this.numForceProfile10.ValueChanged += new EventHandler(this.numForceProfile_ValueChanged);
      // 
      // numForceProfile13
      // 
      this.numForceProfile13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.numForceProfile13.Enabled = false;
      this.numForceProfile13.Location = new Point(23, 118);
      this.numForceProfile13.Maximum = new decimal(new[] { 65535, 0, 0, 0 });
      this.numForceProfile13.Name = "numForceProfile13";
      this.numForceProfile13.Size = new Size(59, 20);
      this.numForceProfile13.TabIndex = 360;
      this.numForceProfile13.Tag = "13";
      this.numForceProfile13.ValueChanged += new EventHandler(this.numForceProfile_ValueChanged);
      // label11
      // 
      this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.label11.AutoSize = true;
      this.label11.Location = new Point(3, 42);
      this.label11.Name = "label11";
      this.label11.Size = new Size(19, 13);
      this.label11.TabIndex = 9;
      this.label11.Text = "10";
      // 
      // label12
      // 
      this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.label12.AutoSize = true;
      this.label12.ImeMode = ImeMode.NoControl;
      this.label12.Location = new Point(3, 252);
      this.label12.Name = "label12";
      this.label12.Size = new Size(19, 13);
      this.label12.TabIndex = 17;
      this.label12.Text = "18";
      // 
      // label13
      // 
      this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.label13.AutoSize = true;
      this.label13.ImeMode = ImeMode.NoControl;
      this.label13.Location = new Point(3, 68);
      this.label13.Name = "label13";
      this.label13.Size = new Size(19, 13);
      this.label13.TabIndex = 10;
      this.label13.Text = "11";
    }
  }
}
