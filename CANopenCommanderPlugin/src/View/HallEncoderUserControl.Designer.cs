namespace CANopenCommanderPlugin.View
{
    partial class HallEncoderUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxHallEncoderCommands = new System.Windows.Forms.GroupBox();
            this.buttonSetNoRetainFlag = new System.Windows.Forms.Button();
            this.buttonClearNoRetainFlag = new System.Windows.Forms.Button();
            this.buttonResetRetainData = new System.Windows.Forms.Button();
            this.buttonResetUserCfg = new System.Windows.Forms.Button();
            this.buttonUpdateAllRegs = new System.Windows.Forms.Button();
            this.buttonStoreRegs = new System.Windows.Forms.Button();
            this.buttonSWReset = new System.Windows.Forms.Button();
            this.buttonWriteRegs = new System.Windows.Forms.Button();
            this.buttonClearCMDError = new System.Windows.Forms.Button();
            this.buttonResetMinMaxLimits = new System.Windows.Forms.Button();
            this.buttonRecallRegs = new System.Windows.Forms.Button();
            this.buttonRecalibrate = new System.Windows.Forms.Button();
            this.buttonReadRegs = new System.Windows.Forms.Button();
            this.buttonExitCalibration = new System.Windows.Forms.Button();
            this.buttonCalibrate = new System.Windows.Forms.Button();
            this.buttonStoreUserLimits = new System.Windows.Forms.Button();
            this.buttonStoreMeasuredLimits = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxHallEncoderRawRegAcc = new System.Windows.Forms.GroupBox();
            this.grbxHallEncoderStatus = new System.Windows.Forms.GroupBox();
            this.chbxStatusFlag2 = new System.Windows.Forms.CheckBox();
            this.chbxStatusFlag0 = new System.Windows.Forms.CheckBox();
            this.chbxStatusFlag1 = new System.Windows.Forms.CheckBox();
            this.buttonReadData = new System.Windows.Forms.Button();
            this.buttonWriteData = new System.Windows.Forms.Button();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.textBoxCommand = new System.Windows.Forms.TextBox();
            this.labelRegisterData = new System.Windows.Forms.Label();
            this.labelRegisterAddress = new System.Windows.Forms.Label();
            this.labelAutoIncrement = new System.Windows.Forms.Label();
            this.labelCommand = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelPosition = new System.Windows.Forms.Label();
            this.numericUpDownRegisterData = new System.Windows.Forms.NumericUpDown();
            this.numericUpDowRegisterAddress = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAutoIncrement = new System.Windows.Forms.NumericUpDown();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.textBoxPosition = new System.Windows.Forms.TextBox();
            this.groupBoxHallEncoderRegAcc = new System.Windows.Forms.GroupBox();
            this.btnSaveHallEncRegsToFile = new System.Windows.Forms.Button();
            this.btnReadHallEncRegs = new System.Windows.Forms.Button();
            this.listviewHallEncRegs = new System.Windows.Forms.ListView();
            this.colhdrRegAddr = new System.Windows.Forms.ColumnHeader();
            this.colhdrDescr = new System.Windows.Forms.ColumnHeader();
            this.colhdrValDec = new System.Windows.Forms.ColumnHeader();
            this.colhdrValHex = new System.Windows.Forms.ColumnHeader();
            this.colhdrInfo = new System.Windows.Forms.ColumnHeader();
            this.groupBoxHallEncoderErrorCounters = new System.Windows.Forms.GroupBox();
            this.buttonReadErrCtr = new System.Windows.Forms.Button();
            this.buttonClearErrCtr = new System.Windows.Forms.Button();
            this.labelWriteCmdErrCtr = new System.Windows.Forms.Label();
            this.textBoxWriteCmdErrCtr = new System.Windows.Forms.TextBox();
            this.labelReadPosErrCtr = new System.Windows.Forms.Label();
            this.textBoxReadPosErrCtr = new System.Windows.Forms.TextBox();
            this.labelWriteRegErrCtr = new System.Windows.Forms.Label();
            this.textBoxWriteRegErrCtr = new System.Windows.Forms.TextBox();
            this.labelReadRegErrCtr = new System.Windows.Forms.Label();
            this.textBoxReadRegErrCtr = new System.Windows.Forms.TextBox();
            this.groupBoxHallEncoderTestProtocol = new System.Windows.Forms.GroupBox();
            this.tbxTestProtResult = new System.Windows.Forms.TextBox();
            this.labelTestProtFile = new System.Windows.Forms.Label();
            this.btnEncTestProtocolWriteFile = new System.Windows.Forms.Button();
            this.tbxTestProtFile = new System.Windows.Forms.TextBox();
            this.labelTestProtocolTester = new System.Windows.Forms.Label();
            this.btnEncTestProtocolCopyResult = new System.Windows.Forms.Button();
            this.tbxTestProtocolTester = new System.Windows.Forms.TextBox();
            this.btnEncTestProtocolGenData = new System.Windows.Forms.Button();
            this.labelTestProtocolVint = new System.Windows.Forms.Label();
            this.tbxTestProtocolVint = new System.Windows.Forms.TextBox();
            this.labelTestProtocolVext = new System.Windows.Forms.Label();
            this.tbxTestProtocolVext = new System.Windows.Forms.TextBox();
            this.groupBoxHallEncoderCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxHallEncoderRawRegAcc.SuspendLayout();
            this.grbxHallEncoderStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRegisterData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDowRegisterAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoIncrement)).BeginInit();
            this.groupBoxHallEncoderRegAcc.SuspendLayout();
            this.groupBoxHallEncoderErrorCounters.SuspendLayout();
            this.groupBoxHallEncoderTestProtocol.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxHallEncoderCommands
            // 
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonSetNoRetainFlag);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonClearNoRetainFlag);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonResetRetainData);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonResetUserCfg);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonUpdateAllRegs);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonStoreRegs);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonSWReset);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonWriteRegs);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonClearCMDError);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonResetMinMaxLimits);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonRecallRegs);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonRecalibrate);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonReadRegs);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonExitCalibration);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonCalibrate);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonStoreUserLimits);
            this.groupBoxHallEncoderCommands.Controls.Add(this.buttonStoreMeasuredLimits);
            this.groupBoxHallEncoderCommands.Location = new System.Drawing.Point(611, 3);
            this.groupBoxHallEncoderCommands.Name = "groupBoxHallEncoderCommands";
            this.groupBoxHallEncoderCommands.Size = new System.Drawing.Size(133, 554);
            this.groupBoxHallEncoderCommands.TabIndex = 4;
            this.groupBoxHallEncoderCommands.TabStop = false;
            this.groupBoxHallEncoderCommands.Text = "Commands";
            // 
            // buttonSetNoRetainFlag
            // 
            this.buttonSetNoRetainFlag.Location = new System.Drawing.Point(6, 416);
            this.buttonSetNoRetainFlag.Name = "buttonSetNoRetainFlag";
            this.buttonSetNoRetainFlag.Size = new System.Drawing.Size(121, 23);
            this.buttonSetNoRetainFlag.TabIndex = 13;
            this.buttonSetNoRetainFlag.Text = "Set No-Retain Flag";
            this.buttonSetNoRetainFlag.UseVisualStyleBackColor = true;
            this.buttonSetNoRetainFlag.Click += new System.EventHandler(this.buttonSetNoRetainFlag_Click);
            // 
            // buttonClearNoRetainFlag
            // 
            this.buttonClearNoRetainFlag.Location = new System.Drawing.Point(6, 387);
            this.buttonClearNoRetainFlag.Name = "buttonClearNoRetainFlag";
            this.buttonClearNoRetainFlag.Size = new System.Drawing.Size(121, 23);
            this.buttonClearNoRetainFlag.TabIndex = 12;
            this.buttonClearNoRetainFlag.Text = "Clear No-Retain Flag";
            this.buttonClearNoRetainFlag.UseVisualStyleBackColor = true;
            this.buttonClearNoRetainFlag.Click += new System.EventHandler(this.buttonClearNoRetainFlag_Click);
            // 
            // buttonResetRetainData
            // 
            this.buttonResetRetainData.Location = new System.Drawing.Point(6, 358);
            this.buttonResetRetainData.Name = "buttonResetRetainData";
            this.buttonResetRetainData.Size = new System.Drawing.Size(121, 23);
            this.buttonResetRetainData.TabIndex = 11;
            this.buttonResetRetainData.Text = "Reset Retain Data";
            this.buttonResetRetainData.UseVisualStyleBackColor = true;
            this.buttonResetRetainData.Click += new System.EventHandler(this.buttonResetRetainData_Click);
            // 
            // buttonResetUserCfg
            // 
            this.buttonResetUserCfg.Location = new System.Drawing.Point(6, 329);
            this.buttonResetUserCfg.Name = "buttonResetUserCfg";
            this.buttonResetUserCfg.Size = new System.Drawing.Size(121, 23);
            this.buttonResetUserCfg.TabIndex = 10;
            this.buttonResetUserCfg.Text = "Reset User Cfg";
            this.buttonResetUserCfg.UseVisualStyleBackColor = true;
            this.buttonResetUserCfg.Click += new System.EventHandler(this.buttonResetUserCfg_Click);
            // 
            // buttonUpdateAllRegs
            // 
            this.buttonUpdateAllRegs.Location = new System.Drawing.Point(6, 523);
            this.buttonUpdateAllRegs.Name = "buttonUpdateAllRegs";
            this.buttonUpdateAllRegs.Size = new System.Drawing.Size(121, 23);
            this.buttonUpdateAllRegs.TabIndex = 16;
            this.buttonUpdateAllRegs.Text = "Update All Regs";
            this.buttonUpdateAllRegs.UseVisualStyleBackColor = true;
            this.buttonUpdateAllRegs.Click += new System.EventHandler(this.buttonUpdateAllRegs_Click);
            // 
            // buttonStoreRegs
            // 
            this.buttonStoreRegs.Location = new System.Drawing.Point(6, 106);
            this.buttonStoreRegs.Name = "buttonStoreRegs";
            this.buttonStoreRegs.Size = new System.Drawing.Size(121, 23);
            this.buttonStoreRegs.TabIndex = 3;
            this.buttonStoreRegs.Text = "Store Regs";
            this.buttonStoreRegs.UseVisualStyleBackColor = true;
            this.buttonStoreRegs.Click += new System.EventHandler(this.buttonStoreRegs_Click);
            // 
            // buttonSWReset
            // 
            this.buttonSWReset.Location = new System.Drawing.Point(6, 484);
            this.buttonSWReset.Name = "buttonSWReset";
            this.buttonSWReset.Size = new System.Drawing.Size(121, 23);
            this.buttonSWReset.TabIndex = 15;
            this.buttonSWReset.Text = "SW Reset";
            this.buttonSWReset.UseVisualStyleBackColor = true;
            this.buttonSWReset.Click += new System.EventHandler(this.buttonSWReset_Click);
            // 
            // buttonWriteRegs
            // 
            this.buttonWriteRegs.Location = new System.Drawing.Point(6, 48);
            this.buttonWriteRegs.Name = "buttonWriteRegs";
            this.buttonWriteRegs.Size = new System.Drawing.Size(121, 23);
            this.buttonWriteRegs.TabIndex = 1;
            this.buttonWriteRegs.Text = "Write Regs";
            this.buttonWriteRegs.UseVisualStyleBackColor = true;
            this.buttonWriteRegs.Click += new System.EventHandler(this.buttonWriteRegs_Click);
            // 
            // buttonClearCMDError
            // 
            this.buttonClearCMDError.Location = new System.Drawing.Point(6, 455);
            this.buttonClearCMDError.Name = "buttonClearCMDError";
            this.buttonClearCMDError.Size = new System.Drawing.Size(121, 23);
            this.buttonClearCMDError.TabIndex = 14;
            this.buttonClearCMDError.Text = "Clear CMD Error";
            this.buttonClearCMDError.UseVisualStyleBackColor = true;
            this.buttonClearCMDError.Click += new System.EventHandler(this.buttonClearCMDError_Click);
            // 
            // buttonResetMinMaxLimits
            // 
            this.buttonResetMinMaxLimits.Location = new System.Drawing.Point(6, 300);
            this.buttonResetMinMaxLimits.Name = "buttonResetMinMaxLimits";
            this.buttonResetMinMaxLimits.Size = new System.Drawing.Size(121, 23);
            this.buttonResetMinMaxLimits.TabIndex = 9;
            this.buttonResetMinMaxLimits.Text = "Reset Min Max Limits";
            this.buttonResetMinMaxLimits.UseVisualStyleBackColor = true;
            this.buttonResetMinMaxLimits.Click += new System.EventHandler(this.buttonResetMinMaxLimits_Click);
            // 
            // buttonRecallRegs
            // 
            this.buttonRecallRegs.Location = new System.Drawing.Point(6, 77);
            this.buttonRecallRegs.Name = "buttonRecallRegs";
            this.buttonRecallRegs.Size = new System.Drawing.Size(121, 23);
            this.buttonRecallRegs.TabIndex = 2;
            this.buttonRecallRegs.Text = "Recall Regs";
            this.buttonRecallRegs.UseVisualStyleBackColor = true;
            this.buttonRecallRegs.Click += new System.EventHandler(this.buttonRecallRegs_Click);
            // 
            // buttonRecalibrate
            // 
            this.buttonRecalibrate.Location = new System.Drawing.Point(6, 145);
            this.buttonRecalibrate.Name = "buttonRecalibrate";
            this.buttonRecalibrate.Size = new System.Drawing.Size(121, 23);
            this.buttonRecalibrate.TabIndex = 4;
            this.buttonRecalibrate.Text = "Recalibrate";
            this.buttonRecalibrate.UseVisualStyleBackColor = true;
            this.buttonRecalibrate.Click += new System.EventHandler(this.buttonRecalibrate_Click);
            // 
            // buttonReadRegs
            // 
            this.buttonReadRegs.Location = new System.Drawing.Point(6, 19);
            this.buttonReadRegs.Name = "buttonReadRegs";
            this.buttonReadRegs.Size = new System.Drawing.Size(121, 23);
            this.buttonReadRegs.TabIndex = 0;
            this.buttonReadRegs.Text = "Read Regs";
            this.buttonReadRegs.UseVisualStyleBackColor = true;
            this.buttonReadRegs.Click += new System.EventHandler(this.buttonReadRegs_Click);
            // 
            // buttonExitCalibration
            // 
            this.buttonExitCalibration.Location = new System.Drawing.Point(6, 203);
            this.buttonExitCalibration.Name = "buttonExitCalibration";
            this.buttonExitCalibration.Size = new System.Drawing.Size(121, 23);
            this.buttonExitCalibration.TabIndex = 6;
            this.buttonExitCalibration.Text = "Exit Calibration";
            this.buttonExitCalibration.UseVisualStyleBackColor = true;
            this.buttonExitCalibration.Click += new System.EventHandler(this.buttonExitCalibration_Click);
            // 
            // buttonCalibrate
            // 
            this.buttonCalibrate.Location = new System.Drawing.Point(6, 174);
            this.buttonCalibrate.Name = "buttonCalibrate";
            this.buttonCalibrate.Size = new System.Drawing.Size(121, 23);
            this.buttonCalibrate.TabIndex = 5;
            this.buttonCalibrate.Text = "Calibrate";
            this.buttonCalibrate.UseVisualStyleBackColor = true;
            this.buttonCalibrate.Click += new System.EventHandler(this.buttonCalibrate_Click);
            // 
            // buttonStoreUserLimits
            // 
            this.buttonStoreUserLimits.Location = new System.Drawing.Point(6, 261);
            this.buttonStoreUserLimits.Name = "buttonStoreUserLimits";
            this.buttonStoreUserLimits.Size = new System.Drawing.Size(121, 23);
            this.buttonStoreUserLimits.TabIndex = 8;
            this.buttonStoreUserLimits.Text = "Store User Limits";
            this.buttonStoreUserLimits.UseVisualStyleBackColor = true;
            this.buttonStoreUserLimits.Click += new System.EventHandler(this.buttonStoreUserLimits_Click);
            // 
            // buttonStoreMeasuredLimits
            // 
            this.buttonStoreMeasuredLimits.Location = new System.Drawing.Point(6, 232);
            this.buttonStoreMeasuredLimits.Name = "buttonStoreMeasuredLimits";
            this.buttonStoreMeasuredLimits.Size = new System.Drawing.Size(121, 23);
            this.buttonStoreMeasuredLimits.TabIndex = 7;
            this.buttonStoreMeasuredLimits.Text = "Store Measured Limits";
            this.buttonStoreMeasuredLimits.UseVisualStyleBackColor = true;
            this.buttonStoreMeasuredLimits.Click += new System.EventHandler(this.buttonStoreMeasuredLimits_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxHallEncoderRawRegAcc
            // 
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.grbxHallEncoderStatus);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.buttonReadData);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.buttonWriteData);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.buttonRead);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.buttonWrite);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.textBoxCommand);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.labelRegisterData);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.labelRegisterAddress);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.labelAutoIncrement);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.labelCommand);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.labelStatus);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.labelPosition);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.numericUpDownRegisterData);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.numericUpDowRegisterAddress);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.numericUpDownAutoIncrement);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.textBoxStatus);
            this.groupBoxHallEncoderRawRegAcc.Controls.Add(this.textBoxPosition);
            this.groupBoxHallEncoderRawRegAcc.Location = new System.Drawing.Point(3, 3);
            this.groupBoxHallEncoderRawRegAcc.Name = "groupBoxHallEncoderRawRegAcc";
            this.groupBoxHallEncoderRawRegAcc.Size = new System.Drawing.Size(348, 178);
            this.groupBoxHallEncoderRawRegAcc.TabIndex = 0;
            this.groupBoxHallEncoderRawRegAcc.TabStop = false;
            this.groupBoxHallEncoderRawRegAcc.Text = "Encoder Objects (0x20A0)";
            // 
            // grbxHallEncoderStatus
            // 
            this.grbxHallEncoderStatus.Controls.Add(this.chbxStatusFlag2);
            this.grbxHallEncoderStatus.Controls.Add(this.chbxStatusFlag0);
            this.grbxHallEncoderStatus.Controls.Add(this.chbxStatusFlag1);
            this.grbxHallEncoderStatus.Location = new System.Drawing.Point(208, 13);
            this.grbxHallEncoderStatus.Name = "grbxHallEncoderStatus";
            this.grbxHallEncoderStatus.Size = new System.Drawing.Size(133, 87);
            this.grbxHallEncoderStatus.TabIndex = 1;
            this.grbxHallEncoderStatus.TabStop = false;
            this.grbxHallEncoderStatus.Text = "Status (0x20A0.2)";
            // 
            // chbxStatusFlag2
            // 
            this.chbxStatusFlag2.AutoCheck = false;
            this.chbxStatusFlag2.AutoSize = true;
            this.chbxStatusFlag2.Location = new System.Drawing.Point(6, 65);
            this.chbxStatusFlag2.Name = "chbxStatusFlag2";
            this.chbxStatusFlag2.Size = new System.Drawing.Size(95, 17);
            this.chbxStatusFlag2.TabIndex = 15;
            this.chbxStatusFlag2.TabStop = false;
            this.chbxStatusFlag2.Text = "Invaild Version";
            this.chbxStatusFlag2.UseVisualStyleBackColor = true;
            // 
            // chbxStatusFlag0
            // 
            this.chbxStatusFlag0.AutoCheck = false;
            this.chbxStatusFlag0.AutoSize = true;
            this.chbxStatusFlag0.Location = new System.Drawing.Point(6, 19);
            this.chbxStatusFlag0.Name = "chbxStatusFlag0";
            this.chbxStatusFlag0.Size = new System.Drawing.Size(58, 17);
            this.chbxStatusFlag0.TabIndex = 13;
            this.chbxStatusFlag0.TabStop = false;
            this.chbxStatusFlag0.Text = "Init OK";
            this.chbxStatusFlag0.UseVisualStyleBackColor = true;
            // 
            // chbxStatusFlag1
            // 
            this.chbxStatusFlag1.AutoCheck = false;
            this.chbxStatusFlag1.AutoSize = true;
            this.chbxStatusFlag1.Location = new System.Drawing.Point(6, 42);
            this.chbxStatusFlag1.Name = "chbxStatusFlag1";
            this.chbxStatusFlag1.Size = new System.Drawing.Size(71, 17);
            this.chbxStatusFlag1.TabIndex = 14;
            this.chbxStatusFlag1.TabStop = false;
            this.chbxStatusFlag1.Text = "Comm Err";
            this.chbxStatusFlag1.UseVisualStyleBackColor = true;
            // 
            // buttonReadData
            // 
            this.buttonReadData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.buttonReadData.Location = new System.Drawing.Point(185, 146);
            this.buttonReadData.Name = "buttonReadData";
            this.buttonReadData.Size = new System.Drawing.Size(75, 23);
            this.buttonReadData.TabIndex = 5;
            this.buttonReadData.Text = "Read Data";
            this.buttonReadData.UseVisualStyleBackColor = true;
            this.buttonReadData.Click += new System.EventHandler(this.buttonReadData_Click);
            // 
            // buttonWriteData
            // 
            this.buttonWriteData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.buttonWriteData.Location = new System.Drawing.Point(266, 146);
            this.buttonWriteData.Name = "buttonWriteData";
            this.buttonWriteData.Size = new System.Drawing.Size(75, 23);
            this.buttonWriteData.TabIndex = 6;
            this.buttonWriteData.Text = "Write Data";
            this.buttonWriteData.UseVisualStyleBackColor = true;
            this.buttonWriteData.Click += new System.EventHandler(this.buttonWriteData_Click);
            // 
            // buttonRead
            // 
            this.buttonRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.buttonRead.Location = new System.Drawing.Point(185, 120);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(75, 23);
            this.buttonRead.TabIndex = 2;
            this.buttonRead.Text = "Read Info";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonWrite
            // 
            this.buttonWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.buttonWrite.Location = new System.Drawing.Point(266, 120);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 3;
            this.buttonWrite.Text = "Write Info";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // textBoxCommand
            // 
            this.textBoxCommand.Location = new System.Drawing.Point(99, 71);
            this.textBoxCommand.Name = "textBoxCommand";
            this.textBoxCommand.ReadOnly = true;
            this.textBoxCommand.Size = new System.Drawing.Size(80, 20);
            this.textBoxCommand.TabIndex = 12;
            this.textBoxCommand.TabStop = false;
            // 
            // labelRegisterData
            // 
            this.labelRegisterData.AutoSize = true;
            this.labelRegisterData.Location = new System.Drawing.Point(6, 154);
            this.labelRegisterData.Name = "labelRegisterData";
            this.labelRegisterData.Size = new System.Drawing.Size(72, 13);
            this.labelRegisterData.TabIndex = 11;
            this.labelRegisterData.Text = "Register Data";
            // 
            // labelRegisterAddress
            // 
            this.labelRegisterAddress.AutoSize = true;
            this.labelRegisterAddress.Location = new System.Drawing.Point(6, 128);
            this.labelRegisterAddress.Name = "labelRegisterAddress";
            this.labelRegisterAddress.Size = new System.Drawing.Size(87, 13);
            this.labelRegisterAddress.TabIndex = 10;
            this.labelRegisterAddress.Text = "Register Address";
            // 
            // labelAutoIncrement
            // 
            this.labelAutoIncrement.AutoSize = true;
            this.labelAutoIncrement.Location = new System.Drawing.Point(6, 100);
            this.labelAutoIncrement.Name = "labelAutoIncrement";
            this.labelAutoIncrement.Size = new System.Drawing.Size(79, 13);
            this.labelAutoIncrement.TabIndex = 9;
            this.labelAutoIncrement.Text = "Auto Increment";
            // 
            // labelCommand
            // 
            this.labelCommand.AutoSize = true;
            this.labelCommand.Location = new System.Drawing.Point(6, 73);
            this.labelCommand.Name = "labelCommand";
            this.labelCommand.Size = new System.Drawing.Size(54, 13);
            this.labelCommand.TabIndex = 8;
            this.labelCommand.Text = "Command";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(6, 48);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(37, 13);
            this.labelStatus.TabIndex = 7;
            this.labelStatus.Text = "Status";
            // 
            // labelPosition
            // 
            this.labelPosition.AutoSize = true;
            this.labelPosition.Location = new System.Drawing.Point(6, 22);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(44, 13);
            this.labelPosition.TabIndex = 6;
            this.labelPosition.Text = "Position";
            // 
            // numericUpDownRegisterData
            // 
            this.numericUpDownRegisterData.Location = new System.Drawing.Point(99, 149);
            this.numericUpDownRegisterData.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownRegisterData.Name = "numericUpDownRegisterData";
            this.numericUpDownRegisterData.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownRegisterData.TabIndex = 4;
            // 
            // numericUpDowRegisterAddress
            // 
            this.numericUpDowRegisterAddress.Location = new System.Drawing.Point(99, 123);
            this.numericUpDowRegisterAddress.Maximum = new decimal(new int[] {
            71,
            0,
            0,
            0});
            this.numericUpDowRegisterAddress.Name = "numericUpDowRegisterAddress";
            this.numericUpDowRegisterAddress.Size = new System.Drawing.Size(80, 20);
            this.numericUpDowRegisterAddress.TabIndex = 1;
            // 
            // numericUpDownAutoIncrement
            // 
            this.numericUpDownAutoIncrement.Location = new System.Drawing.Point(99, 97);
            this.numericUpDownAutoIncrement.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAutoIncrement.Name = "numericUpDownAutoIncrement";
            this.numericUpDownAutoIncrement.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownAutoIncrement.TabIndex = 0;
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Location = new System.Drawing.Point(99, 45);
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ReadOnly = true;
            this.textBoxStatus.Size = new System.Drawing.Size(80, 20);
            this.textBoxStatus.TabIndex = 2;
            this.textBoxStatus.TabStop = false;
            // 
            // textBoxPosition
            // 
            this.textBoxPosition.Location = new System.Drawing.Point(99, 19);
            this.textBoxPosition.Name = "textBoxPosition";
            this.textBoxPosition.ReadOnly = true;
            this.textBoxPosition.Size = new System.Drawing.Size(80, 20);
            this.textBoxPosition.TabIndex = 1;
            this.textBoxPosition.TabStop = false;
            // 
            // groupBoxHallEncoderRegAcc
            // 
            this.groupBoxHallEncoderRegAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left))); 
            this.groupBoxHallEncoderRegAcc.Controls.Add(this.btnSaveHallEncRegsToFile);
            this.groupBoxHallEncoderRegAcc.Controls.Add(this.btnReadHallEncRegs);
            this.groupBoxHallEncoderRegAcc.Controls.Add(this.listviewHallEncRegs);
            this.groupBoxHallEncoderRegAcc.Location = new System.Drawing.Point(3, 187);
            this.groupBoxHallEncoderRegAcc.Name = "groupBoxHallEncoderRegAcc";
            this.groupBoxHallEncoderRegAcc.Size = new System.Drawing.Size(602, 370);
            this.groupBoxHallEncoderRegAcc.TabIndex = 3;
            this.groupBoxHallEncoderRegAcc.TabStop = false;
            this.groupBoxHallEncoderRegAcc.Text = "Register Access";
            // 
            // btnSaveHallEncRegsToFile
            // 
            this.btnSaveHallEncRegsToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));     
            this.btnSaveHallEncRegsToFile.Location = new System.Drawing.Point(521, 19);
            this.btnSaveHallEncRegsToFile.Name = "btnSaveHallEncRegsToFile";
            this.btnSaveHallEncRegsToFile.Size = new System.Drawing.Size(75, 23);
            this.btnSaveHallEncRegsToFile.TabIndex = 2;
            this.btnSaveHallEncRegsToFile.Text = "Save File";
            this.btnSaveHallEncRegsToFile.UseVisualStyleBackColor = true;
            this.btnSaveHallEncRegsToFile.Click += new System.EventHandler(this.btnSaveHallEncRegsToFile_Click);
            // 
            // btnReadHallEncRegs
            // 
            this.btnReadHallEncRegs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));      
            this.btnReadHallEncRegs.Location = new System.Drawing.Point(440, 19);
            this.btnReadHallEncRegs.Name = "btnReadHallEncRegs";
            this.btnReadHallEncRegs.Size = new System.Drawing.Size(75, 23);
            this.btnReadHallEncRegs.TabIndex = 1;
            this.btnReadHallEncRegs.Text = "Read Regs";
            this.btnReadHallEncRegs.UseVisualStyleBackColor = true;
            this.btnReadHallEncRegs.Click += new System.EventHandler(this.btnReadHallEncRegs_Click);
            // 
            // listviewHallEncRegs
            // 
            this.listviewHallEncRegs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left))); 
            this.listviewHallEncRegs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrRegAddr,
            this.colhdrDescr,
            this.colhdrValDec,
            this.colhdrValHex,
            this.colhdrInfo});
            this.listviewHallEncRegs.GridLines = true;
            this.listviewHallEncRegs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewHallEncRegs.HideSelection = false;
            this.listviewHallEncRegs.Location = new System.Drawing.Point(6, 48);
            this.listviewHallEncRegs.Name = "listviewHallEncRegs";
            this.listviewHallEncRegs.Size = new System.Drawing.Size(590, 316);
            this.listviewHallEncRegs.TabIndex = 0;
            this.listviewHallEncRegs.TabStop = false;
            this.listviewHallEncRegs.UseCompatibleStateImageBehavior = false;
            this.listviewHallEncRegs.View = System.Windows.Forms.View.Details;
            // 
            // colhdrRegAddr
            // 
            this.colhdrRegAddr.Text = "Reg";
            this.colhdrRegAddr.Width = 40;
            // 
            // colhdrDescr
            // 
            this.colhdrDescr.Text = "Description";
            this.colhdrDescr.Width = 200;
            // 
            // colhdrValDec
            // 
            this.colhdrValDec.Text = "Value";
            // 
            // colhdrValHex
            // 
            this.colhdrValHex.Text = "Val Hex";
            // 
            // colhdrInfo
            // 
            this.colhdrInfo.Text = "Info";
            this.colhdrInfo.Width = 190;
            // 
            // groupBoxHallEncoderErrorCounters
            // 
            this.groupBoxHallEncoderErrorCounters.Controls.Add(this.buttonReadErrCtr);
            this.groupBoxHallEncoderErrorCounters.Controls.Add(this.buttonClearErrCtr);
            this.groupBoxHallEncoderErrorCounters.Controls.Add(this.labelWriteCmdErrCtr);
            this.groupBoxHallEncoderErrorCounters.Controls.Add(this.textBoxWriteCmdErrCtr);
            this.groupBoxHallEncoderErrorCounters.Controls.Add(this.labelReadPosErrCtr);
            this.groupBoxHallEncoderErrorCounters.Controls.Add(this.textBoxReadPosErrCtr);
            this.groupBoxHallEncoderErrorCounters.Controls.Add(this.labelWriteRegErrCtr);
            this.groupBoxHallEncoderErrorCounters.Controls.Add(this.textBoxWriteRegErrCtr);
            this.groupBoxHallEncoderErrorCounters.Controls.Add(this.labelReadRegErrCtr);
            this.groupBoxHallEncoderErrorCounters.Controls.Add(this.textBoxReadRegErrCtr);
            this.groupBoxHallEncoderErrorCounters.Location = new System.Drawing.Point(357, 3);
            this.groupBoxHallEncoderErrorCounters.Name = "groupBoxHallEncoderErrorCounters";
            this.groupBoxHallEncoderErrorCounters.Size = new System.Drawing.Size(248, 178);
            this.groupBoxHallEncoderErrorCounters.TabIndex = 2;
            this.groupBoxHallEncoderErrorCounters.TabStop = false;
            this.groupBoxHallEncoderErrorCounters.Text = "Error Counters";
            // 
            // buttonReadErrCtr
            // 
            this.buttonReadErrCtr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.buttonReadErrCtr.Location = new System.Drawing.Point(86, 149);
            this.buttonReadErrCtr.Name = "buttonReadErrCtr";
            this.buttonReadErrCtr.Size = new System.Drawing.Size(75, 23);
            this.buttonReadErrCtr.TabIndex = 0;
            this.buttonReadErrCtr.Text = "Read Err Ctr";
            this.buttonReadErrCtr.UseVisualStyleBackColor = true;
            this.buttonReadErrCtr.Click += new System.EventHandler(this.buttonReadErrCtr_Click);
            // 
            // buttonClearErrCtr
            // 
            this.buttonClearErrCtr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.buttonClearErrCtr.Location = new System.Drawing.Point(167, 149);
            this.buttonClearErrCtr.Name = "buttonClearErrCtr";
            this.buttonClearErrCtr.Size = new System.Drawing.Size(75, 23);
            this.buttonClearErrCtr.TabIndex = 1;
            this.buttonClearErrCtr.Text = "Clear Err Ctr";
            this.buttonClearErrCtr.UseVisualStyleBackColor = true;
            this.buttonClearErrCtr.Click += new System.EventHandler(this.buttonClearErrCtr_Click);
            // 
            // labelWriteCmdErrCtr
            // 
            this.labelWriteCmdErrCtr.AutoSize = true;
            this.labelWriteCmdErrCtr.Location = new System.Drawing.Point(6, 100);
            this.labelWriteCmdErrCtr.Name = "labelWriteCmdErrCtr";
            this.labelWriteCmdErrCtr.Size = new System.Drawing.Size(147, 13);
            this.labelWriteCmdErrCtr.TabIndex = 14;
            this.labelWriteCmdErrCtr.Text = "Write Command Error Counter";
            // 
            // textBoxWriteCmdErrCtr
            // 
            this.textBoxWriteCmdErrCtr.Location = new System.Drawing.Point(162, 97);
            this.textBoxWriteCmdErrCtr.Name = "textBoxWriteCmdErrCtr";
            this.textBoxWriteCmdErrCtr.ReadOnly = true;
            this.textBoxWriteCmdErrCtr.Size = new System.Drawing.Size(80, 20);
            this.textBoxWriteCmdErrCtr.TabIndex = 13;
            this.textBoxWriteCmdErrCtr.TabStop = false;
            // 
            // labelReadPosErrCtr
            // 
            this.labelReadPosErrCtr.AutoSize = true;
            this.labelReadPosErrCtr.Location = new System.Drawing.Point(6, 74);
            this.labelReadPosErrCtr.Name = "labelReadPosErrCtr";
            this.labelReadPosErrCtr.Size = new System.Drawing.Size(138, 13);
            this.labelReadPosErrCtr.TabIndex = 12;
            this.labelReadPosErrCtr.Text = "Read Position Error Counter";
            // 
            // textBoxReadPosErrCtr
            // 
            this.textBoxReadPosErrCtr.Location = new System.Drawing.Point(162, 71);
            this.textBoxReadPosErrCtr.Name = "textBoxReadPosErrCtr";
            this.textBoxReadPosErrCtr.ReadOnly = true;
            this.textBoxReadPosErrCtr.Size = new System.Drawing.Size(80, 20);
            this.textBoxReadPosErrCtr.TabIndex = 11;
            this.textBoxReadPosErrCtr.TabStop = false;
            // 
            // labelWriteRegErrCtr
            // 
            this.labelWriteRegErrCtr.AutoSize = true;
            this.labelWriteRegErrCtr.Location = new System.Drawing.Point(6, 48);
            this.labelWriteRegErrCtr.Name = "labelWriteRegErrCtr";
            this.labelWriteRegErrCtr.Size = new System.Drawing.Size(139, 13);
            this.labelWriteRegErrCtr.TabIndex = 10;
            this.labelWriteRegErrCtr.Text = "Write Register Error Counter";
            // 
            // textBoxWriteRegErrCtr
            // 
            this.textBoxWriteRegErrCtr.Location = new System.Drawing.Point(162, 45);
            this.textBoxWriteRegErrCtr.Name = "textBoxWriteRegErrCtr";
            this.textBoxWriteRegErrCtr.ReadOnly = true;
            this.textBoxWriteRegErrCtr.Size = new System.Drawing.Size(80, 20);
            this.textBoxWriteRegErrCtr.TabIndex = 9;
            this.textBoxWriteRegErrCtr.TabStop = false;
            // 
            // labelReadRegErrCtr
            // 
            this.labelReadRegErrCtr.AutoSize = true;
            this.labelReadRegErrCtr.Location = new System.Drawing.Point(6, 22);
            this.labelReadRegErrCtr.Name = "labelReadRegErrCtr";
            this.labelReadRegErrCtr.Size = new System.Drawing.Size(140, 13);
            this.labelReadRegErrCtr.TabIndex = 8;
            this.labelReadRegErrCtr.Text = "Read Register Error Counter";
            // 
            // textBoxReadRegErrCtr
            // 
            this.textBoxReadRegErrCtr.Location = new System.Drawing.Point(162, 19);
            this.textBoxReadRegErrCtr.Name = "textBoxReadRegErrCtr";
            this.textBoxReadRegErrCtr.ReadOnly = true;
            this.textBoxReadRegErrCtr.Size = new System.Drawing.Size(80, 20);
            this.textBoxReadRegErrCtr.TabIndex = 7;
            this.textBoxReadRegErrCtr.TabStop = false;
            // 
            // groupBoxHallEncoderTestProtocol
            // 
            this.groupBoxHallEncoderTestProtocol.Controls.Add(this.tbxTestProtResult);
            this.groupBoxHallEncoderTestProtocol.Controls.Add(this.labelTestProtFile);
            this.groupBoxHallEncoderTestProtocol.Controls.Add(this.btnEncTestProtocolWriteFile);
            this.groupBoxHallEncoderTestProtocol.Controls.Add(this.tbxTestProtFile);
            this.groupBoxHallEncoderTestProtocol.Controls.Add(this.labelTestProtocolTester);
            this.groupBoxHallEncoderTestProtocol.Controls.Add(this.btnEncTestProtocolCopyResult);
            this.groupBoxHallEncoderTestProtocol.Controls.Add(this.tbxTestProtocolTester);
            this.groupBoxHallEncoderTestProtocol.Controls.Add(this.btnEncTestProtocolGenData);
            this.groupBoxHallEncoderTestProtocol.Controls.Add(this.labelTestProtocolVint);
            this.groupBoxHallEncoderTestProtocol.Controls.Add(this.tbxTestProtocolVint);
            this.groupBoxHallEncoderTestProtocol.Controls.Add(this.labelTestProtocolVext);
            this.groupBoxHallEncoderTestProtocol.Controls.Add(this.tbxTestProtocolVext);
            this.groupBoxHallEncoderTestProtocol.Location = new System.Drawing.Point(750, 3);
            this.groupBoxHallEncoderTestProtocol.Name = "groupBoxHallEncoderTestProtocol";
            this.groupBoxHallEncoderTestProtocol.Size = new System.Drawing.Size(261, 182);
            this.groupBoxHallEncoderTestProtocol.TabIndex = 5;
            this.groupBoxHallEncoderTestProtocol.TabStop = false;
            this.groupBoxHallEncoderTestProtocol.Text = "Hall Encoder Test Protocol";
            // 
            // tbxTestProtResult
            // 
            this.tbxTestProtResult.Location = new System.Drawing.Point(133, 153);
            this.tbxTestProtResult.Name = "tbxTestProtResult";
            this.tbxTestProtResult.ReadOnly = true;
            this.tbxTestProtResult.Size = new System.Drawing.Size(121, 20);
            this.tbxTestProtResult.TabIndex = 7;
            this.tbxTestProtResult.TabStop = false;
            // 
            // labelTestProtFile
            // 
            this.labelTestProtFile.AutoSize = true;
            this.labelTestProtFile.Location = new System.Drawing.Point(6, 100);
            this.labelTestProtFile.Name = "labelTestProtFile";
            this.labelTestProtFile.Size = new System.Drawing.Size(23, 13);
            this.labelTestProtFile.TabIndex = 25;
            this.labelTestProtFile.Text = "File";
            // 
            // btnEncTestProtocolWriteFile
            // 
            this.btnEncTestProtocolWriteFile.Location = new System.Drawing.Point(6, 152);
            this.btnEncTestProtocolWriteFile.Name = "btnEncTestProtocolWriteFile";
            this.btnEncTestProtocolWriteFile.Size = new System.Drawing.Size(121, 23);
            this.btnEncTestProtocolWriteFile.TabIndex = 6;
            this.btnEncTestProtocolWriteFile.Text = "Write File";
            this.btnEncTestProtocolWriteFile.UseVisualStyleBackColor = true;
            this.btnEncTestProtocolWriteFile.Click += new System.EventHandler(this.btnEncTestProtocolWriteFile_Click);
            // 
            // tbxTestProtFile
            // 
            this.tbxTestProtFile.Location = new System.Drawing.Point(56, 97);
            this.tbxTestProtFile.Name = "tbxTestProtFile";
            this.tbxTestProtFile.Size = new System.Drawing.Size(198, 20);
            this.tbxTestProtFile.TabIndex = 3;
            // 
            // labelTestProtocolTester
            // 
            this.labelTestProtocolTester.AutoSize = true;
            this.labelTestProtocolTester.Location = new System.Drawing.Point(6, 22);
            this.labelTestProtocolTester.Name = "labelTestProtocolTester";
            this.labelTestProtocolTester.Size = new System.Drawing.Size(37, 13);
            this.labelTestProtocolTester.TabIndex = 20;
            this.labelTestProtocolTester.Text = "Tester";
            // 
            // btnEncTestProtocolCopyResult
            // 
            this.btnEncTestProtocolCopyResult.Location = new System.Drawing.Point(133, 123);
            this.btnEncTestProtocolCopyResult.Name = "btnEncTestProtocolCopyResult";
            this.btnEncTestProtocolCopyResult.Size = new System.Drawing.Size(121, 23);
            this.btnEncTestProtocolCopyResult.TabIndex = 5;
            this.btnEncTestProtocolCopyResult.Text = "Copy Result";
            this.btnEncTestProtocolCopyResult.UseVisualStyleBackColor = true;
            this.btnEncTestProtocolCopyResult.Click += new System.EventHandler(this.btnEncTestProtocolCopyResult_Click);
            // 
            // tbxTestProtocolTester
            // 
            this.tbxTestProtocolTester.Location = new System.Drawing.Point(56, 19);
            this.tbxTestProtocolTester.Name = "tbxTestProtocolTester";
            this.tbxTestProtocolTester.Size = new System.Drawing.Size(71, 20);
            this.tbxTestProtocolTester.TabIndex = 0;
            // 
            // btnEncTestProtocolGenData
            // 
            this.btnEncTestProtocolGenData.Location = new System.Drawing.Point(6, 123);
            this.btnEncTestProtocolGenData.Name = "btnEncTestProtocolGenData";
            this.btnEncTestProtocolGenData.Size = new System.Drawing.Size(121, 23);
            this.btnEncTestProtocolGenData.TabIndex = 4;
            this.btnEncTestProtocolGenData.Text = "Generate Data";
            this.btnEncTestProtocolGenData.UseVisualStyleBackColor = true;
            this.btnEncTestProtocolGenData.Click += new System.EventHandler(this.btnEncTestProtocolGenData_Click);
            // 
            // labelTestProtocolVint
            // 
            this.labelTestProtocolVint.AutoSize = true;
            this.labelTestProtocolVint.Location = new System.Drawing.Point(6, 74);
            this.labelTestProtocolVint.Name = "labelTestProtocolVint";
            this.labelTestProtocolVint.Size = new System.Drawing.Size(41, 13);
            this.labelTestProtocolVint.TabIndex = 18;
            this.labelTestProtocolVint.Text = "Vint [V]";
            // 
            // tbxTestProtocolVint
            // 
            this.tbxTestProtocolVint.Location = new System.Drawing.Point(56, 71);
            this.tbxTestProtocolVint.Name = "tbxTestProtocolVint";
            this.tbxTestProtocolVint.Size = new System.Drawing.Size(71, 20);
            this.tbxTestProtocolVint.TabIndex = 2;
            // 
            // labelTestProtocolVext
            // 
            this.labelTestProtocolVext.AutoSize = true;
            this.labelTestProtocolVext.Location = new System.Drawing.Point(6, 48);
            this.labelTestProtocolVext.Name = "labelTestProtocolVext";
            this.labelTestProtocolVext.Size = new System.Drawing.Size(44, 13);
            this.labelTestProtocolVext.TabIndex = 16;
            this.labelTestProtocolVext.Text = "Vext [V]";
            // 
            // tbxTestProtocolVext
            // 
            this.tbxTestProtocolVext.Location = new System.Drawing.Point(56, 45);
            this.tbxTestProtocolVext.Name = "tbxTestProtocolVext";
            this.tbxTestProtocolVext.Size = new System.Drawing.Size(71, 20);
            this.tbxTestProtocolVext.TabIndex = 1;
            // 
            // HallEncoderUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxHallEncoderTestProtocol);
            this.Controls.Add(this.groupBoxHallEncoderErrorCounters);
            this.Controls.Add(this.groupBoxHallEncoderRegAcc);
            this.Controls.Add(this.groupBoxHallEncoderRawRegAcc);
            this.Controls.Add(this.groupBoxHallEncoderCommands);
            this.Name = "HallEncoderUserControl";
            this.Size = new System.Drawing.Size(1017, 560);
            this.groupBoxHallEncoderCommands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxHallEncoderRawRegAcc.ResumeLayout(false);
            this.groupBoxHallEncoderRawRegAcc.PerformLayout();
            this.grbxHallEncoderStatus.ResumeLayout(false);
            this.grbxHallEncoderStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRegisterData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDowRegisterAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoIncrement)).EndInit();
            this.groupBoxHallEncoderRegAcc.ResumeLayout(false);
            this.groupBoxHallEncoderErrorCounters.ResumeLayout(false);
            this.groupBoxHallEncoderErrorCounters.PerformLayout();
            this.groupBoxHallEncoderTestProtocol.ResumeLayout(false);
            this.groupBoxHallEncoderTestProtocol.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CANopenCommanderPlugin.ViewModel.HallEncoderViewModel _hallEncoderViewModel;
        private System.Windows.Forms.GroupBox groupBoxHallEncoderCommands;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.GroupBox groupBoxHallEncoderRawRegAcc;
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.TextBox textBoxPosition;
        private System.Windows.Forms.NumericUpDown numericUpDownRegisterData;
        private System.Windows.Forms.NumericUpDown numericUpDowRegisterAddress;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoIncrement;
        private System.Windows.Forms.Label labelRegisterData;
        private System.Windows.Forms.Label labelRegisterAddress;
        private System.Windows.Forms.Label labelAutoIncrement;
        private System.Windows.Forms.Label labelCommand;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelPosition;
        private System.Windows.Forms.Button buttonResetMinMaxLimits;
        private System.Windows.Forms.Button buttonSWReset;
        private System.Windows.Forms.Button buttonClearCMDError;
        private System.Windows.Forms.Button buttonStoreUserLimits;
        private System.Windows.Forms.Button buttonCalibrate;
        private System.Windows.Forms.Button buttonStoreMeasuredLimits;
        private System.Windows.Forms.Button buttonExitCalibration;
        private System.Windows.Forms.Button buttonRecalibrate;
        private System.Windows.Forms.Button buttonWriteRegs;
        private System.Windows.Forms.Button buttonStoreRegs;
        private System.Windows.Forms.Button buttonRecallRegs;
        private System.Windows.Forms.Button buttonReadRegs;
        private System.Windows.Forms.Button buttonUpdateAllRegs;
        private System.Windows.Forms.TextBox textBoxCommand;
        private System.Windows.Forms.Button buttonReadData;
        private System.Windows.Forms.Button buttonWriteData;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.GroupBox groupBoxHallEncoderRegAcc;
        private System.Windows.Forms.ListView listviewHallEncRegs;
        private System.Windows.Forms.ColumnHeader colhdrRegAddr;
        private System.Windows.Forms.ColumnHeader colhdrDescr;
        private System.Windows.Forms.ColumnHeader colhdrValDec;
        private System.Windows.Forms.ColumnHeader colhdrValHex;
        private System.Windows.Forms.Button btnReadHallEncRegs;
        private System.Windows.Forms.GroupBox groupBoxHallEncoderErrorCounters;
        private System.Windows.Forms.Button buttonReadErrCtr;
        private System.Windows.Forms.Button buttonClearErrCtr;
        private System.Windows.Forms.Label labelWriteCmdErrCtr;
        private System.Windows.Forms.TextBox textBoxWriteCmdErrCtr;
        private System.Windows.Forms.Label labelReadPosErrCtr;
        private System.Windows.Forms.TextBox textBoxReadPosErrCtr;
        private System.Windows.Forms.Label labelWriteRegErrCtr;
        private System.Windows.Forms.TextBox textBoxWriteRegErrCtr;
        private System.Windows.Forms.Label labelReadRegErrCtr;
        private System.Windows.Forms.TextBox textBoxReadRegErrCtr;
        private System.Windows.Forms.ColumnHeader colhdrInfo;        
        private System.Windows.Forms.Button buttonResetRetainData;
        private System.Windows.Forms.Button buttonResetUserCfg;
        private System.Windows.Forms.Button buttonSetNoRetainFlag;
        private System.Windows.Forms.Button buttonClearNoRetainFlag;
        private System.Windows.Forms.CheckBox chbxStatusFlag2;
        private System.Windows.Forms.CheckBox chbxStatusFlag1;
        private System.Windows.Forms.CheckBox chbxStatusFlag0;
        private System.Windows.Forms.GroupBox grbxHallEncoderStatus;
        private System.Windows.Forms.GroupBox groupBoxHallEncoderTestProtocol;
        private System.Windows.Forms.Button btnEncTestProtocolGenData;
        private System.Windows.Forms.Button btnEncTestProtocolCopyResult;
        private System.Windows.Forms.Label labelTestProtocolTester;
        private System.Windows.Forms.TextBox tbxTestProtocolTester;
        private System.Windows.Forms.Label labelTestProtocolVint;
        private System.Windows.Forms.TextBox tbxTestProtocolVint;
        private System.Windows.Forms.Label labelTestProtocolVext;
        private System.Windows.Forms.TextBox tbxTestProtocolVext;
        private System.Windows.Forms.Label labelTestProtFile;
        private System.Windows.Forms.Button btnEncTestProtocolWriteFile;
        private System.Windows.Forms.TextBox tbxTestProtFile;
        private System.Windows.Forms.TextBox tbxTestProtResult;
        private System.Windows.Forms.Button btnSaveHallEncRegsToFile;
    }
}
