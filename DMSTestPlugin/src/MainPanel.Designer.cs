namespace DMSTestPlugin
{
    partial class MainPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            VelbeFen.LineDiagram.Data.DiagramChannel diagramChannel1 = new VelbeFen.LineDiagram.Data.DiagramChannel();
            VelbeFen.LineDiagram.Data.DiagramChannel diagramChannel2 = new VelbeFen.LineDiagram.Data.DiagramChannel();
            this.labPluginVersion = new System.Windows.Forms.Label();
            this.labTitle = new System.Windows.Forms.Label();
            this.cbGlobalAnalogInterruptEnable = new System.Windows.Forms.CheckBox();
            this.cbCalibrateDms = new System.Windows.Forms.CheckBox();
            this.cbAutoCalibrateDms = new System.Windows.Forms.CheckBox();
            this.cbAutoPreopToOp = new System.Windows.Forms.CheckBox();
            this.labSystemTemperature = new System.Windows.Forms.Label();
            this.tbSystemTemperature = new System.Windows.Forms.TextBox();
            this.labFirmwareVersion = new System.Windows.Forms.Label();
            this.tbFirmwareVersion = new System.Windows.Forms.TextBox();
            this.grpSystemInformation = new System.Windows.Forms.GroupBox();
            this.tbHwGen = new System.Windows.Forms.TextBox();
            this.labHwGen = new System.Windows.Forms.Label();
            this.labExternalPowerSupply = new System.Windows.Forms.Label();
            this.tbExternalPowerSupply = new System.Windows.Forms.TextBox();
            this.tbPowerSupply = new System.Windows.Forms.TextBox();
            this.labPowerSupply = new System.Windows.Forms.Label();
            this.btnReadSystemInformation = new System.Windows.Forms.Button();
            this.tbSystemTime = new System.Windows.Forms.TextBox();
            this.labSystemTime = new System.Windows.Forms.Label();
            this.tbHardwareVersion = new System.Windows.Forms.TextBox();
            this.labHardwareVersion = new System.Windows.Forms.Label();
            this.grpSystemSettings = new System.Windows.Forms.GroupBox();
            this.btnWriteSystemSettings = new System.Windows.Forms.Button();
            this.btnReadSystemSettings = new System.Windows.Forms.Button();
            this.labOffsetIntegerAnalogInput2 = new System.Windows.Forms.Label();
            this.numOffsetIntegerAnalogInput2 = new System.Windows.Forms.NumericUpDown();
            this.numOffsetIntegerAnalogInput1 = new System.Windows.Forms.NumericUpDown();
            this.labOffsetIntegerAnalogInput1 = new System.Windows.Forms.Label();
            this.labDeltaLimitAnalogInput2 = new System.Windows.Forms.Label();
            this.numDeltaLimitAnalogInput2 = new System.Windows.Forms.NumericUpDown();
            this.numDeltaLimitAnalogInput1 = new System.Windows.Forms.NumericUpDown();
            this.labDeltaLimitAnalogInput1 = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpAnalogInputs = new System.Windows.Forms.GroupBox();
            this.lineDiagram = new VelbeFen.LineDiagram.LineDiagram();
            this.grpDiagramSettings = new System.Windows.Forms.GroupBox();
            this.numudYScaleBits = new System.Windows.Forms.NumericUpDown();
            this.labYScaleBits = new System.Windows.Forms.Label();
            this.panInput1 = new System.Windows.Forms.Panel();
            this.labUpdateInputsInterval = new System.Windows.Forms.Label();
            this.labInput1 = new System.Windows.Forms.Label();
            this.labInput2 = new System.Windows.Forms.Label();
            this.numUpdateInputsInterval = new System.Windows.Forms.NumericUpDown();
            this.cbInput1Visible = new System.Windows.Forms.CheckBox();
            this.tbLastInput2Value = new System.Windows.Forms.TextBox();
            this.cbInput2Visible = new System.Windows.Forms.CheckBox();
            this.tbLastInput1Value = new System.Windows.Forms.TextBox();
            this.panInput2 = new System.Windows.Forms.Panel();
            this.labLastInput2Value = new System.Windows.Forms.Label();
            this.cbAutoUpdateInputs = new System.Windows.Forms.CheckBox();
            this.labLastInput1Value = new System.Windows.Forms.Label();
            this.timUpdateDiagram = new System.Windows.Forms.Timer(this.components);
            this.grpSystemValues = new System.Windows.Forms.GroupBox();
            this.btnWriteSystemValues = new System.Windows.Forms.Button();
            this.btnReadSystemValues = new System.Windows.Forms.Button();
            this.grpSystemInformation.SuspendLayout();
            this.grpSystemSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetIntegerAnalogInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetIntegerAnalogInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDeltaLimitAnalogInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDeltaLimitAnalogInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpAnalogInputs.SuspendLayout();
            this.grpDiagramSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudYScaleBits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpdateInputsInterval)).BeginInit();
            this.grpSystemValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // labPluginVersion
            // 
            this.labPluginVersion.AutoSize = true;
            this.labPluginVersion.Location = new System.Drawing.Point(200, 18);
            this.labPluginVersion.Name = "labPluginVersion";
            this.labPluginVersion.Size = new System.Drawing.Size(65, 13);
            this.labPluginVersion.TabIndex = 13;
            this.labPluginVersion.Text = "Version N/A";
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labTitle.Location = new System.Drawing.Point(10, 10);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(160, 25);
            this.labTitle.TabIndex = 12;
            this.labTitle.Text = "DMS Test Plugin";
            // 
            // cbGlobalAnalogInterruptEnable
            // 
            this.cbGlobalAnalogInterruptEnable.AutoSize = true;
            this.cbGlobalAnalogInterruptEnable.Location = new System.Drawing.Point(15, 28);
            this.cbGlobalAnalogInterruptEnable.Name = "cbGlobalAnalogInterruptEnable";
            this.cbGlobalAnalogInterruptEnable.Size = new System.Drawing.Size(214, 17);
            this.cbGlobalAnalogInterruptEnable.TabIndex = 14;
            this.cbGlobalAnalogInterruptEnable.Text = "Global Analog Interrupt Enable (0x6423)";
            this.cbGlobalAnalogInterruptEnable.UseVisualStyleBackColor = true;
            // 
            // cbCalibrateDms
            // 
            this.cbCalibrateDms.AutoSize = true;
            this.cbCalibrateDms.Location = new System.Drawing.Point(15, 51);
            this.cbCalibrateDms.Name = "cbCalibrateDms";
            this.cbCalibrateDms.Size = new System.Drawing.Size(138, 17);
            this.cbCalibrateDms.TabIndex = 18;
            this.cbCalibrateDms.Text = "Calibrate DMS (0x3000)";
            this.cbCalibrateDms.UseVisualStyleBackColor = true;
            // 
            // cbAutoCalibrateDms
            // 
            this.cbAutoCalibrateDms.AutoSize = true;
            this.cbAutoCalibrateDms.Location = new System.Drawing.Point(15, 76);
            this.cbAutoCalibrateDms.Name = "cbAutoCalibrateDms";
            this.cbAutoCalibrateDms.Size = new System.Drawing.Size(163, 17);
            this.cbAutoCalibrateDms.TabIndex = 19;
            this.cbAutoCalibrateDms.Text = "Auto Calibrate DMS (0x3001)";
            this.cbAutoCalibrateDms.UseVisualStyleBackColor = true;
            // 
            // cbAutoPreopToOp
            // 
            this.cbAutoPreopToOp.AutoSize = true;
            this.cbAutoPreopToOp.Location = new System.Drawing.Point(15, 101);
            this.cbAutoPreopToOp.Name = "cbAutoPreopToOp";
            this.cbAutoPreopToOp.Size = new System.Drawing.Size(152, 17);
            this.cbAutoPreopToOp.TabIndex = 20;
            this.cbAutoPreopToOp.Text = "Auto Preop to Op (0x3010)";
            this.cbAutoPreopToOp.UseVisualStyleBackColor = true;
            // 
            // labSystemTemperature
            // 
            this.labSystemTemperature.AutoSize = true;
            this.labSystemTemperature.Location = new System.Drawing.Point(68, 48);
            this.labSystemTemperature.Name = "labSystemTemperature";
            this.labSystemTemperature.Size = new System.Drawing.Size(114, 13);
            this.labSystemTemperature.TabIndex = 21;
            this.labSystemTemperature.Text = "Temperature (0x2111):";
            // 
            // tbSystemTemperature
            // 
            this.tbSystemTemperature.Location = new System.Drawing.Point(188, 45);
            this.tbSystemTemperature.Name = "tbSystemTemperature";
            this.tbSystemTemperature.ReadOnly = true;
            this.tbSystemTemperature.Size = new System.Drawing.Size(82, 20);
            this.tbSystemTemperature.TabIndex = 22;
            // 
            // labFirmwareVersion
            // 
            this.labFirmwareVersion.AutoSize = true;
            this.labFirmwareVersion.Location = new System.Drawing.Point(48, 74);
            this.labFirmwareVersion.Name = "labFirmwareVersion";
            this.labFirmwareVersion.Size = new System.Drawing.Size(134, 13);
            this.labFirmwareVersion.TabIndex = 23;
            this.labFirmwareVersion.Text = "Firmware Version (0x2010):";
            // 
            // tbFirmwareVersion
            // 
            this.tbFirmwareVersion.Location = new System.Drawing.Point(188, 71);
            this.tbFirmwareVersion.Name = "tbFirmwareVersion";
            this.tbFirmwareVersion.ReadOnly = true;
            this.tbFirmwareVersion.Size = new System.Drawing.Size(82, 20);
            this.tbFirmwareVersion.TabIndex = 24;
            // 
            // grpSystemInformation
            // 
            this.grpSystemInformation.Controls.Add(this.tbHwGen);
            this.grpSystemInformation.Controls.Add(this.labHwGen);
            this.grpSystemInformation.Controls.Add(this.labExternalPowerSupply);
            this.grpSystemInformation.Controls.Add(this.tbExternalPowerSupply);
            this.grpSystemInformation.Controls.Add(this.tbPowerSupply);
            this.grpSystemInformation.Controls.Add(this.labPowerSupply);
            this.grpSystemInformation.Controls.Add(this.btnReadSystemInformation);
            this.grpSystemInformation.Controls.Add(this.tbSystemTime);
            this.grpSystemInformation.Controls.Add(this.labSystemTime);
            this.grpSystemInformation.Controls.Add(this.tbHardwareVersion);
            this.grpSystemInformation.Controls.Add(this.labHardwareVersion);
            this.grpSystemInformation.Controls.Add(this.tbSystemTemperature);
            this.grpSystemInformation.Controls.Add(this.tbFirmwareVersion);
            this.grpSystemInformation.Controls.Add(this.labSystemTemperature);
            this.grpSystemInformation.Controls.Add(this.labFirmwareVersion);
            this.grpSystemInformation.Location = new System.Drawing.Point(15, 53);
            this.grpSystemInformation.Name = "grpSystemInformation";
            this.grpSystemInformation.Size = new System.Drawing.Size(297, 237);
            this.grpSystemInformation.TabIndex = 25;
            this.grpSystemInformation.TabStop = false;
            this.grpSystemInformation.Text = "System Information";
            // 
            // tbHwGen
            // 
            this.tbHwGen.Location = new System.Drawing.Point(188, 19);
            this.tbHwGen.Name = "tbHwGen";
            this.tbHwGen.ReadOnly = true;
            this.tbHwGen.Size = new System.Drawing.Size(82, 20);
            this.tbHwGen.TabIndex = 35;
            // 
            // labHwGen
            // 
            this.labHwGen.AutoSize = true;
            this.labHwGen.Location = new System.Drawing.Point(71, 22);
            this.labHwGen.Name = "labHwGen";
            this.labHwGen.Size = new System.Drawing.Size(111, 13);
            this.labHwGen.TabIndex = 34;
            this.labHwGen.Text = "Hardware Generation:";
            // 
            // labExternalPowerSupply
            // 
            this.labExternalPowerSupply.AutoSize = true;
            this.labExternalPowerSupply.Location = new System.Drawing.Point(42, 178);
            this.labExternalPowerSupply.Name = "labExternalPowerSupply";
            this.labExternalPowerSupply.Size = new System.Drawing.Size(140, 13);
            this.labExternalPowerSupply.TabIndex = 33;
            this.labExternalPowerSupply.Text = "Ext. Power Supply (0x2200):";
            // 
            // tbExternalPowerSupply
            // 
            this.tbExternalPowerSupply.Location = new System.Drawing.Point(188, 175);
            this.tbExternalPowerSupply.Name = "tbExternalPowerSupply";
            this.tbExternalPowerSupply.ReadOnly = true;
            this.tbExternalPowerSupply.Size = new System.Drawing.Size(82, 20);
            this.tbExternalPowerSupply.TabIndex = 32;
            // 
            // tbPowerSupply
            // 
            this.tbPowerSupply.Location = new System.Drawing.Point(188, 149);
            this.tbPowerSupply.Name = "tbPowerSupply";
            this.tbPowerSupply.ReadOnly = true;
            this.tbPowerSupply.Size = new System.Drawing.Size(82, 20);
            this.tbPowerSupply.TabIndex = 31;
            // 
            // labPowerSupply
            // 
            this.labPowerSupply.AutoSize = true;
            this.labPowerSupply.Location = new System.Drawing.Point(45, 152);
            this.labPowerSupply.Name = "labPowerSupply";
            this.labPowerSupply.Size = new System.Drawing.Size(137, 13);
            this.labPowerSupply.TabIndex = 30;
            this.labPowerSupply.Text = "Int. Power Supply (0x2220):";
            // 
            // btnReadSystemInformation
            // 
            this.btnReadSystemInformation.Image = global::DMSTestPlugin.Properties.Resources.ObjUl;
            this.btnReadSystemInformation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadSystemInformation.Location = new System.Drawing.Point(225, 207);
            this.btnReadSystemInformation.Name = "btnReadSystemInformation";
            this.btnReadSystemInformation.Size = new System.Drawing.Size(66, 24);
            this.btnReadSystemInformation.TabIndex = 29;
            this.btnReadSystemInformation.Text = "Read";
            this.btnReadSystemInformation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadSystemInformation.UseVisualStyleBackColor = true;
            this.btnReadSystemInformation.Click += new System.EventHandler(this.btnReadSystemInformation_Click);
            // 
            // tbSystemTime
            // 
            this.tbSystemTime.Location = new System.Drawing.Point(188, 123);
            this.tbSystemTime.Name = "tbSystemTime";
            this.tbSystemTime.ReadOnly = true;
            this.tbSystemTime.Size = new System.Drawing.Size(82, 20);
            this.tbSystemTime.TabIndex = 28;
            // 
            // labSystemTime
            // 
            this.labSystemTime.AutoSize = true;
            this.labSystemTime.Location = new System.Drawing.Point(68, 126);
            this.labSystemTime.Name = "labSystemTime";
            this.labSystemTime.Size = new System.Drawing.Size(114, 13);
            this.labSystemTime.TabIndex = 27;
            this.labSystemTime.Text = "System Time (0x2110):";
            // 
            // tbHardwareVersion
            // 
            this.tbHardwareVersion.Location = new System.Drawing.Point(188, 97);
            this.tbHardwareVersion.Name = "tbHardwareVersion";
            this.tbHardwareVersion.ReadOnly = true;
            this.tbHardwareVersion.Size = new System.Drawing.Size(82, 20);
            this.tbHardwareVersion.TabIndex = 26;
            // 
            // labHardwareVersion
            // 
            this.labHardwareVersion.AutoSize = true;
            this.labHardwareVersion.Location = new System.Drawing.Point(44, 100);
            this.labHardwareVersion.Name = "labHardwareVersion";
            this.labHardwareVersion.Size = new System.Drawing.Size(138, 13);
            this.labHardwareVersion.TabIndex = 25;
            this.labHardwareVersion.Text = "Hardware Version (0x2000):";
            // 
            // grpSystemSettings
            // 
            this.grpSystemSettings.Controls.Add(this.btnWriteSystemSettings);
            this.grpSystemSettings.Controls.Add(this.btnReadSystemSettings);
            this.grpSystemSettings.Controls.Add(this.cbGlobalAnalogInterruptEnable);
            this.grpSystemSettings.Controls.Add(this.cbCalibrateDms);
            this.grpSystemSettings.Controls.Add(this.cbAutoCalibrateDms);
            this.grpSystemSettings.Controls.Add(this.cbAutoPreopToOp);
            this.grpSystemSettings.Location = new System.Drawing.Point(15, 458);
            this.grpSystemSettings.Name = "grpSystemSettings";
            this.grpSystemSettings.Size = new System.Drawing.Size(297, 158);
            this.grpSystemSettings.TabIndex = 26;
            this.grpSystemSettings.TabStop = false;
            this.grpSystemSettings.Text = "System Settings";
            // 
            // btnWriteSystemSettings
            // 
            this.btnWriteSystemSettings.Image = global::DMSTestPlugin.Properties.Resources.ObjDl;
            this.btnWriteSystemSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteSystemSettings.Location = new System.Drawing.Point(153, 128);
            this.btnWriteSystemSettings.Name = "btnWriteSystemSettings";
            this.btnWriteSystemSettings.Size = new System.Drawing.Size(66, 24);
            this.btnWriteSystemSettings.TabIndex = 31;
            this.btnWriteSystemSettings.Text = "Write";
            this.btnWriteSystemSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteSystemSettings.UseVisualStyleBackColor = true;
            this.btnWriteSystemSettings.Click += new System.EventHandler(this.btnWriteSystemSettings_Click);
            // 
            // btnReadSystemSettings
            // 
            this.btnReadSystemSettings.Image = global::DMSTestPlugin.Properties.Resources.ObjUl;
            this.btnReadSystemSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadSystemSettings.Location = new System.Drawing.Point(225, 128);
            this.btnReadSystemSettings.Name = "btnReadSystemSettings";
            this.btnReadSystemSettings.Size = new System.Drawing.Size(66, 24);
            this.btnReadSystemSettings.TabIndex = 30;
            this.btnReadSystemSettings.Text = "Read";
            this.btnReadSystemSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadSystemSettings.UseVisualStyleBackColor = true;
            this.btnReadSystemSettings.Click += new System.EventHandler(this.btnReadSystemSettings_Click);
            // 
            // labOffsetIntegerAnalogInput2
            // 
            this.labOffsetIntegerAnalogInput2.AutoSize = true;
            this.labOffsetIntegerAnalogInput2.Location = new System.Drawing.Point(16, 99);
            this.labOffsetIntegerAnalogInput2.Name = "labOffsetIntegerAnalogInput2";
            this.labOffsetIntegerAnalogInput2.Size = new System.Drawing.Size(163, 13);
            this.labOffsetIntegerAnalogInput2.TabIndex = 33;
            this.labOffsetIntegerAnalogInput2.Text = "Offset Integer Input 2 (0x6431.2):";
            // 
            // numOffsetIntegerAnalogInput2
            // 
            this.numOffsetIntegerAnalogInput2.Location = new System.Drawing.Point(185, 97);
            this.numOffsetIntegerAnalogInput2.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numOffsetIntegerAnalogInput2.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.numOffsetIntegerAnalogInput2.Name = "numOffsetIntegerAnalogInput2";
            this.numOffsetIntegerAnalogInput2.Size = new System.Drawing.Size(85, 20);
            this.numOffsetIntegerAnalogInput2.TabIndex = 35;
            // 
            // numOffsetIntegerAnalogInput1
            // 
            this.numOffsetIntegerAnalogInput1.Location = new System.Drawing.Point(185, 71);
            this.numOffsetIntegerAnalogInput1.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numOffsetIntegerAnalogInput1.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.numOffsetIntegerAnalogInput1.Name = "numOffsetIntegerAnalogInput1";
            this.numOffsetIntegerAnalogInput1.Size = new System.Drawing.Size(85, 20);
            this.numOffsetIntegerAnalogInput1.TabIndex = 34;
            // 
            // labOffsetIntegerAnalogInput1
            // 
            this.labOffsetIntegerAnalogInput1.AutoSize = true;
            this.labOffsetIntegerAnalogInput1.Location = new System.Drawing.Point(16, 73);
            this.labOffsetIntegerAnalogInput1.Name = "labOffsetIntegerAnalogInput1";
            this.labOffsetIntegerAnalogInput1.Size = new System.Drawing.Size(163, 13);
            this.labOffsetIntegerAnalogInput1.TabIndex = 32;
            this.labOffsetIntegerAnalogInput1.Text = "Offset Integer Input 1 (0x6431.1):";
            // 
            // labDeltaLimitAnalogInput2
            // 
            this.labDeltaLimitAnalogInput2.AutoSize = true;
            this.labDeltaLimitAnalogInput2.Location = new System.Drawing.Point(31, 47);
            this.labDeltaLimitAnalogInput2.Name = "labDeltaLimitAnalogInput2";
            this.labDeltaLimitAnalogInput2.Size = new System.Drawing.Size(148, 13);
            this.labDeltaLimitAnalogInput2.TabIndex = 22;
            this.labDeltaLimitAnalogInput2.Text = "Delta Limit Input 2 (0x6426.2):";
            // 
            // numDeltaLimitAnalogInput2
            // 
            this.numDeltaLimitAnalogInput2.Location = new System.Drawing.Point(185, 45);
            this.numDeltaLimitAnalogInput2.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numDeltaLimitAnalogInput2.Name = "numDeltaLimitAnalogInput2";
            this.numDeltaLimitAnalogInput2.Size = new System.Drawing.Size(85, 20);
            this.numDeltaLimitAnalogInput2.TabIndex = 29;
            // 
            // numDeltaLimitAnalogInput1
            // 
            this.numDeltaLimitAnalogInput1.Location = new System.Drawing.Point(185, 19);
            this.numDeltaLimitAnalogInput1.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numDeltaLimitAnalogInput1.Name = "numDeltaLimitAnalogInput1";
            this.numDeltaLimitAnalogInput1.Size = new System.Drawing.Size(85, 20);
            this.numDeltaLimitAnalogInput1.TabIndex = 28;
            // 
            // labDeltaLimitAnalogInput1
            // 
            this.labDeltaLimitAnalogInput1.AutoSize = true;
            this.labDeltaLimitAnalogInput1.Location = new System.Drawing.Point(31, 21);
            this.labDeltaLimitAnalogInput1.Name = "labDeltaLimitAnalogInput1";
            this.labDeltaLimitAnalogInput1.Size = new System.Drawing.Size(148, 13);
            this.labDeltaLimitAnalogInput1.TabIndex = 21;
            this.labDeltaLimitAnalogInput1.Text = "Delta Limit Input 1 (0x6426.1):";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // grpAnalogInputs
            // 
            this.grpAnalogInputs.Controls.Add(this.lineDiagram);
            this.grpAnalogInputs.Location = new System.Drawing.Point(318, 53);
            this.grpAnalogInputs.Name = "grpAnalogInputs";
            this.grpAnalogInputs.Size = new System.Drawing.Size(600, 723);
            this.grpAnalogInputs.TabIndex = 28;
            this.grpAnalogInputs.TabStop = false;
            this.grpAnalogInputs.Text = "Analog Inputs";
            // 
            // lineDiagram
            // 
            this.lineDiagram.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lineDiagram.BackColor = System.Drawing.Color.Transparent;
            diagramChannel1.Antialiasing = false;
            diagramChannel1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            diagramChannel1.LineWidth = 0F;
            diagramChannel1.Name = "Input 1";
            diagramChannel1.Visible = true;
            diagramChannel2.Antialiasing = false;
            diagramChannel2.LineColor = System.Drawing.Color.Blue;
            diagramChannel2.LineWidth = 0F;
            diagramChannel2.Name = "Input 2";
            diagramChannel2.Visible = true;
            this.lineDiagram.Channels.Add(diagramChannel1);
            this.lineDiagram.Channels.Add(diagramChannel2);
            this.lineDiagram.DiagramScale.Location = new System.Drawing.Point(0, 0);
            this.lineDiagram.DiagramScale.Size = new System.Drawing.Size(588, 695);
            this.lineDiagram.DiagramScale.XAxis.Description = "Measurements";
            this.lineDiagram.DiagramScale.XAxis.DescriptionColor = System.Drawing.Color.Black;
            this.lineDiagram.DiagramScale.XAxis.DescriptionFont = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lineDiagram.DiagramScale.XAxis.Height = ((uint)(44u));
            this.lineDiagram.DiagramScale.XAxis.LineColor = System.Drawing.Color.Black;
            this.lineDiagram.DiagramScale.XAxis.MaxValue = 100D;
            this.lineDiagram.DiagramScale.XAxis.MinValue = 0D;
            this.lineDiagram.DiagramScale.XAxis.Precision = ((uint)(3u));
            this.lineDiagram.DiagramScale.XAxis.PrecisionEnabled = true;
            this.lineDiagram.DiagramScale.XAxis.ScaleColor = System.Drawing.Color.Black;
            this.lineDiagram.DiagramScale.XAxis.ScaleFont = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lineDiagram.DiagramScale.XAxis.TickLength = ((uint)(5u));
            this.lineDiagram.DiagramScale.XAxis.Ticks = ((uint)(4u));
            this.lineDiagram.DiagramScale.YAxis.Description = "ADC Values";
            this.lineDiagram.DiagramScale.YAxis.DescriptionColor = System.Drawing.Color.Black;
            this.lineDiagram.DiagramScale.YAxis.DescriptionFont = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lineDiagram.DiagramScale.YAxis.LineColor = System.Drawing.Color.Black;
            this.lineDiagram.DiagramScale.YAxis.MaxValue = 65536D;
            this.lineDiagram.DiagramScale.YAxis.MinValue = 0D;
            this.lineDiagram.DiagramScale.YAxis.Precision = ((uint)(0u));
            this.lineDiagram.DiagramScale.YAxis.PrecisionEnabled = true;
            this.lineDiagram.DiagramScale.YAxis.ScaleColor = System.Drawing.Color.Black;
            this.lineDiagram.DiagramScale.YAxis.ScaleFont = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lineDiagram.DiagramScale.YAxis.TickLength = ((uint)(5u));
            this.lineDiagram.DiagramScale.YAxis.Ticks = ((uint)(15u));
            this.lineDiagram.DiagramScale.YAxis.Width = ((uint)(90u));
            this.lineDiagram.Location = new System.Drawing.Point(6, 22);
            this.lineDiagram.Name = "lineDiagram";
            this.lineDiagram.Size = new System.Drawing.Size(588, 695);
            this.lineDiagram.TabIndex = 35;
            this.lineDiagram.Text = "lineDiagram1";
            // 
            // grpDiagramSettings
            // 
            this.grpDiagramSettings.Controls.Add(this.numudYScaleBits);
            this.grpDiagramSettings.Controls.Add(this.labYScaleBits);
            this.grpDiagramSettings.Controls.Add(this.panInput1);
            this.grpDiagramSettings.Controls.Add(this.labUpdateInputsInterval);
            this.grpDiagramSettings.Controls.Add(this.labInput1);
            this.grpDiagramSettings.Controls.Add(this.labInput2);
            this.grpDiagramSettings.Controls.Add(this.numUpdateInputsInterval);
            this.grpDiagramSettings.Controls.Add(this.cbInput1Visible);
            this.grpDiagramSettings.Controls.Add(this.tbLastInput2Value);
            this.grpDiagramSettings.Controls.Add(this.cbInput2Visible);
            this.grpDiagramSettings.Controls.Add(this.tbLastInput1Value);
            this.grpDiagramSettings.Controls.Add(this.panInput2);
            this.grpDiagramSettings.Controls.Add(this.labLastInput2Value);
            this.grpDiagramSettings.Controls.Add(this.cbAutoUpdateInputs);
            this.grpDiagramSettings.Controls.Add(this.labLastInput1Value);
            this.grpDiagramSettings.Location = new System.Drawing.Point(15, 622);
            this.grpDiagramSettings.Name = "grpDiagramSettings";
            this.grpDiagramSettings.Size = new System.Drawing.Size(297, 154);
            this.grpDiagramSettings.TabIndex = 44;
            this.grpDiagramSettings.TabStop = false;
            this.grpDiagramSettings.Text = "Diagram Settings";
            // 
            // numudYScaleBits
            // 
            this.numudYScaleBits.Location = new System.Drawing.Point(88, 108);
            this.numudYScaleBits.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numudYScaleBits.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numudYScaleBits.Name = "numudYScaleBits";
            this.numudYScaleBits.Size = new System.Drawing.Size(90, 20);
            this.numudYScaleBits.TabIndex = 46;
            this.numudYScaleBits.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numudYScaleBits.ValueChanged += new System.EventHandler(this.numudYScaleBits_ValueChanged);
            // 
            // labYScaleBits
            // 
            this.labYScaleBits.AutoSize = true;
            this.labYScaleBits.Location = new System.Drawing.Point(10, 110);
            this.labYScaleBits.Name = "labYScaleBits";
            this.labYScaleBits.Size = new System.Drawing.Size(72, 13);
            this.labYScaleBits.TabIndex = 45;
            this.labYScaleBits.Text = "Y Scale [bits]:";
            // 
            // panInput1
            // 
            this.panInput1.BackColor = System.Drawing.SystemColors.Control;
            this.panInput1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panInput1.Location = new System.Drawing.Point(16, 25);
            this.panInput1.Name = "panInput1";
            this.panInput1.Size = new System.Drawing.Size(15, 15);
            this.panInput1.TabIndex = 33;
            // 
            // labUpdateInputsInterval
            // 
            this.labUpdateInputsInterval.AutoSize = true;
            this.labUpdateInputsInterval.Location = new System.Drawing.Point(15, 84);
            this.labUpdateInputsInterval.Name = "labUpdateInputsInterval";
            this.labUpdateInputsInterval.Size = new System.Drawing.Size(67, 13);
            this.labUpdateInputsInterval.TabIndex = 43;
            this.labUpdateInputsInterval.Text = "Interval [ms]:";
            // 
            // labInput1
            // 
            this.labInput1.AutoSize = true;
            this.labInput1.Location = new System.Drawing.Point(37, 26);
            this.labInput1.Name = "labInput1";
            this.labInput1.Size = new System.Drawing.Size(40, 13);
            this.labInput1.TabIndex = 29;
            this.labInput1.Text = "Input 1";
            // 
            // labInput2
            // 
            this.labInput2.AutoSize = true;
            this.labInput2.Location = new System.Drawing.Point(37, 51);
            this.labInput2.Name = "labInput2";
            this.labInput2.Size = new System.Drawing.Size(40, 13);
            this.labInput2.TabIndex = 30;
            this.labInput2.Text = "Input 2";
            // 
            // numUpdateInputsInterval
            // 
            this.numUpdateInputsInterval.Location = new System.Drawing.Point(88, 82);
            this.numUpdateInputsInterval.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numUpdateInputsInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpdateInputsInterval.Name = "numUpdateInputsInterval";
            this.numUpdateInputsInterval.Size = new System.Drawing.Size(90, 20);
            this.numUpdateInputsInterval.TabIndex = 41;
            this.numUpdateInputsInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpdateInputsInterval.ValueChanged += new System.EventHandler(this.numUpdateInputsInterval_ValueChanged);
            // 
            // cbInput1Visible
            // 
            this.cbInput1Visible.AutoSize = true;
            this.cbInput1Visible.Location = new System.Drawing.Point(83, 26);
            this.cbInput1Visible.Name = "cbInput1Visible";
            this.cbInput1Visible.Size = new System.Drawing.Size(15, 14);
            this.cbInput1Visible.TabIndex = 31;
            this.cbInput1Visible.UseVisualStyleBackColor = true;
            this.cbInput1Visible.CheckedChanged += new System.EventHandler(this.cbInput1Visible_CheckedChanged);
            // 
            // tbLastInput2Value
            // 
            this.tbLastInput2Value.Location = new System.Drawing.Point(203, 49);
            this.tbLastInput2Value.Name = "tbLastInput2Value";
            this.tbLastInput2Value.ReadOnly = true;
            this.tbLastInput2Value.Size = new System.Drawing.Size(88, 20);
            this.tbLastInput2Value.TabIndex = 40;
            // 
            // cbInput2Visible
            // 
            this.cbInput2Visible.AutoSize = true;
            this.cbInput2Visible.Location = new System.Drawing.Point(83, 51);
            this.cbInput2Visible.Name = "cbInput2Visible";
            this.cbInput2Visible.Size = new System.Drawing.Size(15, 14);
            this.cbInput2Visible.TabIndex = 32;
            this.cbInput2Visible.UseVisualStyleBackColor = true;
            this.cbInput2Visible.CheckedChanged += new System.EventHandler(this.cbInput2Visible_CheckedChanged);
            // 
            // tbLastInput1Value
            // 
            this.tbLastInput1Value.Location = new System.Drawing.Point(203, 24);
            this.tbLastInput1Value.Name = "tbLastInput1Value";
            this.tbLastInput1Value.ReadOnly = true;
            this.tbLastInput1Value.Size = new System.Drawing.Size(88, 20);
            this.tbLastInput1Value.TabIndex = 29;
            // 
            // panInput2
            // 
            this.panInput2.BackColor = System.Drawing.SystemColors.Control;
            this.panInput2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panInput2.Location = new System.Drawing.Point(16, 50);
            this.panInput2.Name = "panInput2";
            this.panInput2.Size = new System.Drawing.Size(15, 15);
            this.panInput2.TabIndex = 34;
            // 
            // labLastInput2Value
            // 
            this.labLastInput2Value.AutoSize = true;
            this.labLastInput2Value.Location = new System.Drawing.Point(108, 52);
            this.labLastInput2Value.Name = "labLastInput2Value";
            this.labLastInput2Value.Size = new System.Drawing.Size(89, 13);
            this.labLastInput2Value.TabIndex = 39;
            this.labLastInput2Value.Text = "Last Read Value:";
            // 
            // cbAutoUpdateInputs
            // 
            this.cbAutoUpdateInputs.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbAutoUpdateInputs.Image = global::DMSTestPlugin.Properties.Resources.ObjUl;
            this.cbAutoUpdateInputs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbAutoUpdateInputs.Location = new System.Drawing.Point(199, 124);
            this.cbAutoUpdateInputs.Name = "cbAutoUpdateInputs";
            this.cbAutoUpdateInputs.Size = new System.Drawing.Size(92, 24);
            this.cbAutoUpdateInputs.TabIndex = 36;
            this.cbAutoUpdateInputs.Text = "Auto Update";
            this.cbAutoUpdateInputs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbAutoUpdateInputs.UseVisualStyleBackColor = true;
            this.cbAutoUpdateInputs.CheckedChanged += new System.EventHandler(this.cbAutoUpdateInputs_CheckedChanged);
            // 
            // labLastInput1Value
            // 
            this.labLastInput1Value.AutoSize = true;
            this.labLastInput1Value.Location = new System.Drawing.Point(108, 27);
            this.labLastInput1Value.Name = "labLastInput1Value";
            this.labLastInput1Value.Size = new System.Drawing.Size(89, 13);
            this.labLastInput1Value.TabIndex = 38;
            this.labLastInput1Value.Text = "Last Read Value:";
            // 
            // timUpdateDiagram
            // 
            this.timUpdateDiagram.Interval = 80;
            this.timUpdateDiagram.Tick += new System.EventHandler(this.timUpdateDiagram_Tick);
            // 
            // grpSystemValues
            // 
            this.grpSystemValues.Controls.Add(this.btnWriteSystemValues);
            this.grpSystemValues.Controls.Add(this.labOffsetIntegerAnalogInput2);
            this.grpSystemValues.Controls.Add(this.btnReadSystemValues);
            this.grpSystemValues.Controls.Add(this.labDeltaLimitAnalogInput1);
            this.grpSystemValues.Controls.Add(this.numOffsetIntegerAnalogInput2);
            this.grpSystemValues.Controls.Add(this.numDeltaLimitAnalogInput2);
            this.grpSystemValues.Controls.Add(this.labDeltaLimitAnalogInput2);
            this.grpSystemValues.Controls.Add(this.numOffsetIntegerAnalogInput1);
            this.grpSystemValues.Controls.Add(this.numDeltaLimitAnalogInput1);
            this.grpSystemValues.Controls.Add(this.labOffsetIntegerAnalogInput1);
            this.grpSystemValues.Location = new System.Drawing.Point(15, 296);
            this.grpSystemValues.Name = "grpSystemValues";
            this.grpSystemValues.Size = new System.Drawing.Size(297, 156);
            this.grpSystemValues.TabIndex = 36;
            this.grpSystemValues.TabStop = false;
            this.grpSystemValues.Text = "System Values";
            // 
            // btnWriteSystemValues
            // 
            this.btnWriteSystemValues.Image = global::DMSTestPlugin.Properties.Resources.ObjDl;
            this.btnWriteSystemValues.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteSystemValues.Location = new System.Drawing.Point(153, 124);
            this.btnWriteSystemValues.Name = "btnWriteSystemValues";
            this.btnWriteSystemValues.Size = new System.Drawing.Size(66, 24);
            this.btnWriteSystemValues.TabIndex = 31;
            this.btnWriteSystemValues.Text = "Write";
            this.btnWriteSystemValues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteSystemValues.UseVisualStyleBackColor = true;
            this.btnWriteSystemValues.Click += new System.EventHandler(this.btnWriteSystemValues_Click);
            // 
            // btnReadSystemValues
            // 
            this.btnReadSystemValues.Image = global::DMSTestPlugin.Properties.Resources.ObjUl;
            this.btnReadSystemValues.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadSystemValues.Location = new System.Drawing.Point(225, 123);
            this.btnReadSystemValues.Name = "btnReadSystemValues";
            this.btnReadSystemValues.Size = new System.Drawing.Size(66, 24);
            this.btnReadSystemValues.TabIndex = 30;
            this.btnReadSystemValues.Text = "Read";
            this.btnReadSystemValues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadSystemValues.UseVisualStyleBackColor = true;
            this.btnReadSystemValues.Click += new System.EventHandler(this.btnReadSystemValues_Click);
            // 
            // MainPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpDiagramSettings);
            this.Controls.Add(this.grpSystemValues);
            this.Controls.Add(this.grpAnalogInputs);
            this.Controls.Add(this.grpSystemSettings);
            this.Controls.Add(this.grpSystemInformation);
            this.Controls.Add(this.labPluginVersion);
            this.Controls.Add(this.labTitle);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(959, 836);
            this.Load += new System.EventHandler(this.MainPanel_Load);
            this.grpSystemInformation.ResumeLayout(false);
            this.grpSystemInformation.PerformLayout();
            this.grpSystemSettings.ResumeLayout(false);
            this.grpSystemSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetIntegerAnalogInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetIntegerAnalogInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDeltaLimitAnalogInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDeltaLimitAnalogInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpAnalogInputs.ResumeLayout(false);
            this.grpDiagramSettings.ResumeLayout(false);
            this.grpDiagramSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudYScaleBits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpdateInputsInterval)).EndInit();
            this.grpSystemValues.ResumeLayout(false);
            this.grpSystemValues.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labPluginVersion;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.CheckBox cbGlobalAnalogInterruptEnable;
        private System.Windows.Forms.CheckBox cbCalibrateDms;
        private System.Windows.Forms.CheckBox cbAutoCalibrateDms;
        private System.Windows.Forms.CheckBox cbAutoPreopToOp;
        private System.Windows.Forms.Label labSystemTemperature;
        private System.Windows.Forms.TextBox tbSystemTemperature;
        private System.Windows.Forms.Label labFirmwareVersion;
        private System.Windows.Forms.TextBox tbFirmwareVersion;
        private System.Windows.Forms.GroupBox grpSystemInformation;
        private System.Windows.Forms.TextBox tbHardwareVersion;
        private System.Windows.Forms.Label labHardwareVersion;
        private System.Windows.Forms.GroupBox grpSystemSettings;
        private System.Windows.Forms.TextBox tbSystemTime;
        private System.Windows.Forms.Label labSystemTime;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label labDeltaLimitAnalogInput2;
        private System.Windows.Forms.Label labDeltaLimitAnalogInput1;
        private System.Windows.Forms.NumericUpDown numDeltaLimitAnalogInput2;
        private System.Windows.Forms.NumericUpDown numDeltaLimitAnalogInput1;
        private System.Windows.Forms.Button btnReadSystemInformation;
        private System.Windows.Forms.Button btnReadSystemSettings;
        private System.Windows.Forms.Button btnWriteSystemSettings;
        private System.Windows.Forms.GroupBox grpAnalogInputs;
        private System.Windows.Forms.CheckBox cbInput2Visible;
        private System.Windows.Forms.CheckBox cbInput1Visible;
        private System.Windows.Forms.Label labInput2;
        private System.Windows.Forms.Label labInput1;
        private System.Windows.Forms.Panel panInput2;
        private System.Windows.Forms.Panel panInput1;
        private VelbeFen.LineDiagram.LineDiagram lineDiagram;
        private System.Windows.Forms.CheckBox cbAutoUpdateInputs;
        private System.Windows.Forms.Timer timUpdateDiagram;
        private System.Windows.Forms.Label labExternalPowerSupply;
        private System.Windows.Forms.TextBox tbExternalPowerSupply;
        private System.Windows.Forms.TextBox tbPowerSupply;
        private System.Windows.Forms.Label labPowerSupply;
        private System.Windows.Forms.Label labOffsetIntegerAnalogInput2;
        private System.Windows.Forms.NumericUpDown numOffsetIntegerAnalogInput2;
        private System.Windows.Forms.NumericUpDown numOffsetIntegerAnalogInput1;
        private System.Windows.Forms.Label labOffsetIntegerAnalogInput1;
        private System.Windows.Forms.Label labLastInput2Value;
        private System.Windows.Forms.Label labLastInput1Value;
        private System.Windows.Forms.TextBox tbLastInput2Value;
        private System.Windows.Forms.TextBox tbLastInput1Value;
        private System.Windows.Forms.Label labUpdateInputsInterval;
        private System.Windows.Forms.NumericUpDown numUpdateInputsInterval;
        private System.Windows.Forms.GroupBox grpSystemValues;
        private System.Windows.Forms.Button btnWriteSystemValues;
        private System.Windows.Forms.Button btnReadSystemValues;
        private System.Windows.Forms.GroupBox grpDiagramSettings;
        private System.Windows.Forms.NumericUpDown numudYScaleBits;
        private System.Windows.Forms.Label labYScaleBits;
        private System.Windows.Forms.TextBox tbHwGen;
        private System.Windows.Forms.Label labHwGen;
    }
}
