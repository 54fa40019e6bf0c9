namespace CANopenCommanderPlugin.View
{
    partial class TeachInUserControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.buttonRead = new System.Windows.Forms.Button();
            this.checkBoxContinousUpdate = new System.Windows.Forms.CheckBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.groupBoxStatusValues = new System.Windows.Forms.GroupBox();
            this.textBoxAutoClosingSpeed = new System.Windows.Forms.TextBox();
            this.textBoxAutoOpeningSpeed = new System.Windows.Forms.TextBox();
            this.textBoxManualClosingSpeed = new System.Windows.Forms.TextBox();
            this.textBoxManualOpeningSpeed = new System.Windows.Forms.TextBox();
            this.labelAutoClosingSpeed = new System.Windows.Forms.Label();
            this.labelAutoOpeningSpeed = new System.Windows.Forms.Label();
            this.labelManualClosingSpeed = new System.Windows.Forms.Label();
            this.labelManualOpeningSpeed = new System.Windows.Forms.Label();
            this.textBoxPositionDifference = new System.Windows.Forms.TextBox();
            this.labelPositionDifference = new System.Windows.Forms.Label();
            this.groupBoxStatusFlags = new System.Windows.Forms.GroupBox();
            this.checkBoxConfirmLS1 = new System.Windows.Forms.CheckBox();
            this.checkBoxConfirmLS2 = new System.Windows.Forms.CheckBox();
            this.checkBoxLS1ConfirmationTimeout = new System.Windows.Forms.CheckBox();
            this.checkBoxTimeoutAbortError = new System.Windows.Forms.CheckBox();
            this.checkBoxFmonForceError = new System.Windows.Forms.CheckBox();
            this.checkBoxFmonDataError = new System.Windows.Forms.CheckBox();
            this.checkBoxLS2ConfirmationTimeout = new System.Windows.Forms.CheckBox();
            this.checkBoxMode = new System.Windows.Forms.CheckBox();
            this.checkBoxBusy = new System.Windows.Forms.CheckBox();
            this.groupBoxTeachIn = new System.Windows.Forms.GroupBox();
            this.grpbxCommands = new System.Windows.Forms.GroupBox();
            this.buttonEnterReTeachIn = new System.Windows.Forms.Button();
            this.buttonEnterGateOperation = new System.Windows.Forms.Button();
            this.buttonEnterTeachIn = new System.Windows.Forms.Button();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownFmonCloseMinClipThreshold = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownFmonOpenMinClipThreshold = new System.Windows.Forms.NumericUpDown();
            this.labelAutoClosePositionOffset = new System.Windows.Forms.Label();
            this.numericUpDownAbortTimeout = new System.Windows.Forms.NumericUpDown();
            this.labelAutoOpenPositionOffset = new System.Windows.Forms.Label();
            this.numericUpDownForceMonitorCurrentThreshold = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAutoOpenPositionOffset = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownClosePositionOffset = new System.Windows.Forms.NumericUpDown();
            this.labelAbortTimeout = new System.Windows.Forms.Label();
            this.numericUpDownAutoFindCurrentThreshold = new System.Windows.Forms.NumericUpDown();
            this.labelForceMonitorCurrentThreshold = new System.Windows.Forms.Label();
            this.labelAutoFindCurrentThreshold = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxStatusValues.SuspendLayout();
            this.groupBoxStatusFlags.SuspendLayout();
            this.groupBoxTeachIn.SuspendLayout();
            this.grpbxCommands.SuspendLayout();
            this.groupBoxSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFmonCloseMinClipThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFmonOpenMinClipThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbortTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownForceMonitorCurrentThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoOpenPositionOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownClosePositionOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoFindCurrentThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(555, 348);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 12;
            this.buttonWrite.Text = "Write";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(474, 348);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(75, 23);
            this.buttonRead.TabIndex = 11;
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // checkBoxContinousUpdate
            // 
            this.checkBoxContinousUpdate.AutoSize = true;
            this.checkBoxContinousUpdate.Location = new System.Drawing.Point(357, 352);
            this.checkBoxContinousUpdate.Name = "checkBoxContinousUpdate";
            this.checkBoxContinousUpdate.Size = new System.Drawing.Size(111, 17);
            this.checkBoxContinousUpdate.TabIndex = 10;
            this.checkBoxContinousUpdate.Text = "Continous Update";
            this.checkBoxContinousUpdate.UseVisualStyleBackColor = true;
            this.checkBoxContinousUpdate.CheckedChanged += new System.EventHandler(this.checkBoxContinousUpdate_CheckedChanged);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // groupBoxStatusValues
            // 
            this.groupBoxStatusValues.Controls.Add(this.textBoxAutoClosingSpeed);
            this.groupBoxStatusValues.Controls.Add(this.textBoxAutoOpeningSpeed);
            this.groupBoxStatusValues.Controls.Add(this.textBoxManualClosingSpeed);
            this.groupBoxStatusValues.Controls.Add(this.textBoxManualOpeningSpeed);
            this.groupBoxStatusValues.Controls.Add(this.labelAutoClosingSpeed);
            this.groupBoxStatusValues.Controls.Add(this.labelAutoOpeningSpeed);
            this.groupBoxStatusValues.Controls.Add(this.labelManualClosingSpeed);
            this.groupBoxStatusValues.Controls.Add(this.labelManualOpeningSpeed);
            this.groupBoxStatusValues.Controls.Add(this.textBoxPositionDifference);
            this.groupBoxStatusValues.Controls.Add(this.labelPositionDifference);
            this.groupBoxStatusValues.Location = new System.Drawing.Point(6, 161);
            this.groupBoxStatusValues.Name = "groupBoxStatusValues";
            this.groupBoxStatusValues.Size = new System.Drawing.Size(299, 154);
            this.groupBoxStatusValues.TabIndex = 1;
            this.groupBoxStatusValues.TabStop = false;
            this.groupBoxStatusValues.Text = "Status Values";
            // 
            // textBoxAutoClosingSpeed
            // 
            this.textBoxAutoClosingSpeed.Location = new System.Drawing.Point(173, 97);
            this.textBoxAutoClosingSpeed.Name = "textBoxAutoClosingSpeed";
            this.textBoxAutoClosingSpeed.ReadOnly = true;
            this.textBoxAutoClosingSpeed.Size = new System.Drawing.Size(100, 20);
            this.textBoxAutoClosingSpeed.TabIndex = 7;
            this.textBoxAutoClosingSpeed.TabStop = false;
            // 
            // textBoxAutoOpeningSpeed
            // 
            this.textBoxAutoOpeningSpeed.Location = new System.Drawing.Point(173, 71);
            this.textBoxAutoOpeningSpeed.Name = "textBoxAutoOpeningSpeed";
            this.textBoxAutoOpeningSpeed.ReadOnly = true;
            this.textBoxAutoOpeningSpeed.Size = new System.Drawing.Size(100, 20);
            this.textBoxAutoOpeningSpeed.TabIndex = 6;
            this.textBoxAutoOpeningSpeed.TabStop = false;
            // 
            // textBoxManualClosingSpeed
            // 
            this.textBoxManualClosingSpeed.Location = new System.Drawing.Point(173, 45);
            this.textBoxManualClosingSpeed.Name = "textBoxManualClosingSpeed";
            this.textBoxManualClosingSpeed.ReadOnly = true;
            this.textBoxManualClosingSpeed.Size = new System.Drawing.Size(100, 20);
            this.textBoxManualClosingSpeed.TabIndex = 5;
            this.textBoxManualClosingSpeed.TabStop = false;
            // 
            // textBoxManualOpeningSpeed
            // 
            this.textBoxManualOpeningSpeed.Location = new System.Drawing.Point(173, 19);
            this.textBoxManualOpeningSpeed.Name = "textBoxManualOpeningSpeed";
            this.textBoxManualOpeningSpeed.ReadOnly = true;
            this.textBoxManualOpeningSpeed.Size = new System.Drawing.Size(100, 20);
            this.textBoxManualOpeningSpeed.TabIndex = 4;
            this.textBoxManualOpeningSpeed.TabStop = false;
            // 
            // labelAutoClosingSpeed
            // 
            this.labelAutoClosingSpeed.AutoSize = true;
            this.labelAutoClosingSpeed.Location = new System.Drawing.Point(6, 100);
            this.labelAutoClosingSpeed.Name = "labelAutoClosingSpeed";
            this.labelAutoClosingSpeed.Size = new System.Drawing.Size(100, 13);
            this.labelAutoClosingSpeed.TabIndex = 3;
            this.labelAutoClosingSpeed.Text = "Auto Closing Speed";
            // 
            // labelAutoOpeningSpeed
            // 
            this.labelAutoOpeningSpeed.AutoSize = true;
            this.labelAutoOpeningSpeed.Location = new System.Drawing.Point(6, 74);
            this.labelAutoOpeningSpeed.Name = "labelAutoOpeningSpeed";
            this.labelAutoOpeningSpeed.Size = new System.Drawing.Size(106, 13);
            this.labelAutoOpeningSpeed.TabIndex = 2;
            this.labelAutoOpeningSpeed.Text = "Auto Opening Speed";
            // 
            // labelManualClosingSpeed
            // 
            this.labelManualClosingSpeed.AutoSize = true;
            this.labelManualClosingSpeed.Location = new System.Drawing.Point(6, 48);
            this.labelManualClosingSpeed.Name = "labelManualClosingSpeed";
            this.labelManualClosingSpeed.Size = new System.Drawing.Size(113, 13);
            this.labelManualClosingSpeed.TabIndex = 1;
            this.labelManualClosingSpeed.Text = "Manual Closing Speed";
            // 
            // labelManualOpeningSpeed
            // 
            this.labelManualOpeningSpeed.AutoSize = true;
            this.labelManualOpeningSpeed.Location = new System.Drawing.Point(6, 22);
            this.labelManualOpeningSpeed.Name = "labelManualOpeningSpeed";
            this.labelManualOpeningSpeed.Size = new System.Drawing.Size(119, 13);
            this.labelManualOpeningSpeed.TabIndex = 0;
            this.labelManualOpeningSpeed.Text = "Manual Opening Speed";
            // 
            // textBoxPositionDifference
            // 
            this.textBoxPositionDifference.Location = new System.Drawing.Point(173, 123);
            this.textBoxPositionDifference.Name = "textBoxPositionDifference";
            this.textBoxPositionDifference.ReadOnly = true;
            this.textBoxPositionDifference.Size = new System.Drawing.Size(100, 20);
            this.textBoxPositionDifference.TabIndex = 3;
            this.textBoxPositionDifference.TabStop = false;
            // 
            // labelPositionDifference
            // 
            this.labelPositionDifference.AutoSize = true;
            this.labelPositionDifference.Location = new System.Drawing.Point(6, 126);
            this.labelPositionDifference.Name = "labelPositionDifference";
            this.labelPositionDifference.Size = new System.Drawing.Size(96, 13);
            this.labelPositionDifference.TabIndex = 2;
            this.labelPositionDifference.Text = "Position Difference";
            // 
            // groupBoxStatusFlags
            // 
            this.groupBoxStatusFlags.Controls.Add(this.checkBoxConfirmLS1);
            this.groupBoxStatusFlags.Controls.Add(this.checkBoxConfirmLS2);
            this.groupBoxStatusFlags.Controls.Add(this.checkBoxLS1ConfirmationTimeout);
            this.groupBoxStatusFlags.Controls.Add(this.checkBoxTimeoutAbortError);
            this.groupBoxStatusFlags.Controls.Add(this.checkBoxFmonForceError);
            this.groupBoxStatusFlags.Controls.Add(this.checkBoxFmonDataError);
            this.groupBoxStatusFlags.Controls.Add(this.checkBoxLS2ConfirmationTimeout);
            this.groupBoxStatusFlags.Controls.Add(this.checkBoxMode);
            this.groupBoxStatusFlags.Controls.Add(this.checkBoxBusy);
            this.groupBoxStatusFlags.Location = new System.Drawing.Point(6, 19);
            this.groupBoxStatusFlags.Name = "groupBoxStatusFlags";
            this.groupBoxStatusFlags.Size = new System.Drawing.Size(299, 136);
            this.groupBoxStatusFlags.TabIndex = 0;
            this.groupBoxStatusFlags.TabStop = false;
            this.groupBoxStatusFlags.Text = "Status Flags";
            // 
            // checkBoxConfirmLS1
            // 
            this.checkBoxConfirmLS1.AutoCheck = false;
            this.checkBoxConfirmLS1.AutoSize = true;
            this.checkBoxConfirmLS1.Location = new System.Drawing.Point(6, 64);
            this.checkBoxConfirmLS1.Name = "checkBoxConfirmLS1";
            this.checkBoxConfirmLS1.Size = new System.Drawing.Size(83, 17);
            this.checkBoxConfirmLS1.TabIndex = 2;
            this.checkBoxConfirmLS1.TabStop = false;
            this.checkBoxConfirmLS1.Text = "Confirm LS1";
            this.checkBoxConfirmLS1.UseVisualStyleBackColor = true;
            // 
            // checkBoxConfirmLS2
            // 
            this.checkBoxConfirmLS2.AutoCheck = false;
            this.checkBoxConfirmLS2.AutoSize = true;
            this.checkBoxConfirmLS2.Location = new System.Drawing.Point(6, 87);
            this.checkBoxConfirmLS2.Name = "checkBoxConfirmLS2";
            this.checkBoxConfirmLS2.Size = new System.Drawing.Size(83, 17);
            this.checkBoxConfirmLS2.TabIndex = 3;
            this.checkBoxConfirmLS2.TabStop = false;
            this.checkBoxConfirmLS2.Text = "Confirm LS2";
            this.checkBoxConfirmLS2.UseVisualStyleBackColor = true;
            // 
            // checkBoxLS1ConfirmationTimeout
            // 
            this.checkBoxLS1ConfirmationTimeout.AutoCheck = false;
            this.checkBoxLS1ConfirmationTimeout.AutoSize = true;
            this.checkBoxLS1ConfirmationTimeout.Location = new System.Drawing.Point(119, 87);
            this.checkBoxLS1ConfirmationTimeout.Name = "checkBoxLS1ConfirmationTimeout";
            this.checkBoxLS1ConfirmationTimeout.Size = new System.Drawing.Size(147, 17);
            this.checkBoxLS1ConfirmationTimeout.TabIndex = 7;
            this.checkBoxLS1ConfirmationTimeout.TabStop = false;
            this.checkBoxLS1ConfirmationTimeout.Text = "LS1 Confirmation Timeout";
            this.checkBoxLS1ConfirmationTimeout.UseVisualStyleBackColor = true;
            // 
            // checkBoxTimeoutAbortError
            // 
            this.checkBoxTimeoutAbortError.AutoCheck = false;
            this.checkBoxTimeoutAbortError.AutoSize = true;
            this.checkBoxTimeoutAbortError.Location = new System.Drawing.Point(119, 64);
            this.checkBoxTimeoutAbortError.Name = "checkBoxTimeoutAbortError";
            this.checkBoxTimeoutAbortError.Size = new System.Drawing.Size(117, 17);
            this.checkBoxTimeoutAbortError.TabIndex = 6;
            this.checkBoxTimeoutAbortError.TabStop = false;
            this.checkBoxTimeoutAbortError.Text = "Timeout Abort Error";
            this.checkBoxTimeoutAbortError.UseVisualStyleBackColor = true;
            // 
            // checkBoxFmonForceError
            // 
            this.checkBoxFmonForceError.AutoCheck = false;
            this.checkBoxFmonForceError.AutoSize = true;
            this.checkBoxFmonForceError.Location = new System.Drawing.Point(119, 41);
            this.checkBoxFmonForceError.Name = "checkBoxFmonForceError";
            this.checkBoxFmonForceError.Size = new System.Drawing.Size(107, 17);
            this.checkBoxFmonForceError.TabIndex = 5;
            this.checkBoxFmonForceError.TabStop = false;
            this.checkBoxFmonForceError.Text = "Fmon Force Error";
            this.checkBoxFmonForceError.UseVisualStyleBackColor = true;
            // 
            // checkBoxFmonDataError
            // 
            this.checkBoxFmonDataError.AutoCheck = false;
            this.checkBoxFmonDataError.AutoSize = true;
            this.checkBoxFmonDataError.Location = new System.Drawing.Point(119, 18);
            this.checkBoxFmonDataError.Name = "checkBoxFmonDataError";
            this.checkBoxFmonDataError.Size = new System.Drawing.Size(103, 17);
            this.checkBoxFmonDataError.TabIndex = 4;
            this.checkBoxFmonDataError.TabStop = false;
            this.checkBoxFmonDataError.Text = "Fmon Data Error";
            this.checkBoxFmonDataError.UseVisualStyleBackColor = true;
            // 
            // checkBoxLS2ConfirmationTimeout
            // 
            this.checkBoxLS2ConfirmationTimeout.AutoCheck = false;
            this.checkBoxLS2ConfirmationTimeout.AutoSize = true;
            this.checkBoxLS2ConfirmationTimeout.Location = new System.Drawing.Point(119, 110);
            this.checkBoxLS2ConfirmationTimeout.Name = "checkBoxLS2ConfirmationTimeout";
            this.checkBoxLS2ConfirmationTimeout.Size = new System.Drawing.Size(147, 17);
            this.checkBoxLS2ConfirmationTimeout.TabIndex = 8;
            this.checkBoxLS2ConfirmationTimeout.TabStop = false;
            this.checkBoxLS2ConfirmationTimeout.Text = "LS2 Confirmation Timeout";
            this.checkBoxLS2ConfirmationTimeout.UseVisualStyleBackColor = true;
            // 
            // checkBoxMode
            // 
            this.checkBoxMode.AutoCheck = false;
            this.checkBoxMode.AutoSize = true;
            this.checkBoxMode.Location = new System.Drawing.Point(6, 41);
            this.checkBoxMode.Name = "checkBoxMode";
            this.checkBoxMode.Size = new System.Drawing.Size(78, 17);
            this.checkBoxMode.TabIndex = 1;
            this.checkBoxMode.TabStop = false;
            this.checkBoxMode.Text = "Auto Mode";
            this.checkBoxMode.UseVisualStyleBackColor = true;
            // 
            // checkBoxBusy
            // 
            this.checkBoxBusy.AutoCheck = false;
            this.checkBoxBusy.AutoSize = true;
            this.checkBoxBusy.Location = new System.Drawing.Point(6, 18);
            this.checkBoxBusy.Name = "checkBoxBusy";
            this.checkBoxBusy.Size = new System.Drawing.Size(49, 17);
            this.checkBoxBusy.TabIndex = 0;
            this.checkBoxBusy.TabStop = false;
            this.checkBoxBusy.Text = "Busy";
            this.checkBoxBusy.UseVisualStyleBackColor = true;
            // 
            // groupBoxTeachIn
            // 
            this.groupBoxTeachIn.Controls.Add(this.grpbxCommands);
            this.groupBoxTeachIn.Controls.Add(this.groupBoxStatusFlags);
            this.groupBoxTeachIn.Controls.Add(this.buttonWrite);
            this.groupBoxTeachIn.Controls.Add(this.groupBoxSettings);
            this.groupBoxTeachIn.Controls.Add(this.buttonRead);
            this.groupBoxTeachIn.Controls.Add(this.checkBoxContinousUpdate);
            this.groupBoxTeachIn.Controls.Add(this.groupBoxStatusValues);
            this.groupBoxTeachIn.Location = new System.Drawing.Point(3, 3);
            this.groupBoxTeachIn.Name = "groupBoxTeachIn";
            this.groupBoxTeachIn.Size = new System.Drawing.Size(641, 377);
            this.groupBoxTeachIn.TabIndex = 7;
            this.groupBoxTeachIn.TabStop = false;
            this.groupBoxTeachIn.Text = "Teach-In";
            // 
            // grpbxCommands
            // 
            this.grpbxCommands.Controls.Add(this.buttonEnterReTeachIn);
            this.grpbxCommands.Controls.Add(this.buttonEnterGateOperation);
            this.grpbxCommands.Controls.Add(this.buttonEnterTeachIn);
            this.grpbxCommands.Location = new System.Drawing.Point(311, 232);
            this.grpbxCommands.Name = "grpbxCommands";
            this.grpbxCommands.Size = new System.Drawing.Size(319, 109);
            this.grpbxCommands.TabIndex = 3;
            this.grpbxCommands.TabStop = false;
            this.grpbxCommands.Text = "Commands";
            // 
            // buttonEnterReTeachIn
            // 
            this.buttonEnterReTeachIn.Location = new System.Drawing.Point(6, 77);
            this.buttonEnterReTeachIn.Name = "buttonEnterReTeachIn";
            this.buttonEnterReTeachIn.Size = new System.Drawing.Size(177, 23);
            this.buttonEnterReTeachIn.TabIndex = 2;
            this.buttonEnterReTeachIn.Text = "Enter Re-Teach-In";
            this.buttonEnterReTeachIn.UseVisualStyleBackColor = true;
            this.buttonEnterReTeachIn.Click += new System.EventHandler(this.buttonEnterReTeachIn_Click);
            // 
            // buttonEnterGateOperation
            // 
            this.buttonEnterGateOperation.Location = new System.Drawing.Point(6, 19);
            this.buttonEnterGateOperation.Name = "buttonEnterGateOperation";
            this.buttonEnterGateOperation.Size = new System.Drawing.Size(177, 23);
            this.buttonEnterGateOperation.TabIndex = 0;
            this.buttonEnterGateOperation.Text = "Enter Normal Operation";
            this.buttonEnterGateOperation.UseVisualStyleBackColor = true;
            this.buttonEnterGateOperation.Click += new System.EventHandler(this.buttonEnterGateOperation_Click);
            // 
            // buttonEnterTeachIn
            // 
            this.buttonEnterTeachIn.Location = new System.Drawing.Point(6, 48);
            this.buttonEnterTeachIn.Name = "buttonEnterTeachIn";
            this.buttonEnterTeachIn.Size = new System.Drawing.Size(177, 23);
            this.buttonEnterTeachIn.TabIndex = 1;
            this.buttonEnterTeachIn.Text = "Enter Teach-In";
            this.buttonEnterTeachIn.UseVisualStyleBackColor = true;
            this.buttonEnterTeachIn.Click += new System.EventHandler(this.buttonEnterTeachIn_Click);
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Controls.Add(this.label2);
            this.groupBoxSettings.Controls.Add(this.numericUpDownFmonCloseMinClipThreshold);
            this.groupBoxSettings.Controls.Add(this.label1);
            this.groupBoxSettings.Controls.Add(this.numericUpDownFmonOpenMinClipThreshold);
            this.groupBoxSettings.Controls.Add(this.labelAutoClosePositionOffset);
            this.groupBoxSettings.Controls.Add(this.numericUpDownAbortTimeout);
            this.groupBoxSettings.Controls.Add(this.labelAutoOpenPositionOffset);
            this.groupBoxSettings.Controls.Add(this.numericUpDownForceMonitorCurrentThreshold);
            this.groupBoxSettings.Controls.Add(this.numericUpDownAutoOpenPositionOffset);
            this.groupBoxSettings.Controls.Add(this.numericUpDownClosePositionOffset);
            this.groupBoxSettings.Controls.Add(this.labelAbortTimeout);
            this.groupBoxSettings.Controls.Add(this.numericUpDownAutoFindCurrentThreshold);
            this.groupBoxSettings.Controls.Add(this.labelForceMonitorCurrentThreshold);
            this.groupBoxSettings.Controls.Add(this.labelAutoFindCurrentThreshold);
            this.groupBoxSettings.Location = new System.Drawing.Point(311, 19);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(319, 207);
            this.groupBoxSettings.TabIndex = 2;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Settings";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(169, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Fmon Close Min Clip Threshold (%)";
            // 
            // numericUpDownFmonCloseMinClipThreshold
            // 
            this.numericUpDownFmonCloseMinClipThreshold.Location = new System.Drawing.Point(193, 176);
            this.numericUpDownFmonCloseMinClipThreshold.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFmonCloseMinClipThreshold.Name = "numericUpDownFmonCloseMinClipThreshold";
            this.numericUpDownFmonCloseMinClipThreshold.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownFmonCloseMinClipThreshold.TabIndex = 6;
            this.numericUpDownFmonCloseMinClipThreshold.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Fmon Open Min Clip Threshold (%)";
            // 
            // numericUpDownFmonOpenMinClipThreshold
            // 
            this.numericUpDownFmonOpenMinClipThreshold.Location = new System.Drawing.Point(193, 150);
            this.numericUpDownFmonOpenMinClipThreshold.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFmonOpenMinClipThreshold.Name = "numericUpDownFmonOpenMinClipThreshold";
            this.numericUpDownFmonOpenMinClipThreshold.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownFmonOpenMinClipThreshold.TabIndex = 5;
            this.numericUpDownFmonOpenMinClipThreshold.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // labelAutoClosePositionOffset
            // 
            this.labelAutoClosePositionOffset.AutoSize = true;
            this.labelAutoClosePositionOffset.Location = new System.Drawing.Point(6, 126);
            this.labelAutoClosePositionOffset.Name = "labelAutoClosePositionOffset";
            this.labelAutoClosePositionOffset.Size = new System.Drawing.Size(129, 13);
            this.labelAutoClosePositionOffset.TabIndex = 1;
            this.labelAutoClosePositionOffset.Text = "Auto Close Position Offset";
            // 
            // numericUpDownAbortTimeout
            // 
            this.numericUpDownAbortTimeout.Location = new System.Drawing.Point(193, 72);
            this.numericUpDownAbortTimeout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownAbortTimeout.Name = "numericUpDownAbortTimeout";
            this.numericUpDownAbortTimeout.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownAbortTimeout.TabIndex = 2;
            // 
            // labelAutoOpenPositionOffset
            // 
            this.labelAutoOpenPositionOffset.AutoSize = true;
            this.labelAutoOpenPositionOffset.Location = new System.Drawing.Point(6, 100);
            this.labelAutoOpenPositionOffset.Name = "labelAutoOpenPositionOffset";
            this.labelAutoOpenPositionOffset.Size = new System.Drawing.Size(129, 13);
            this.labelAutoOpenPositionOffset.TabIndex = 0;
            this.labelAutoOpenPositionOffset.Text = "Auto Open Position Offset";
            // 
            // numericUpDownForceMonitorCurrentThreshold
            // 
            this.numericUpDownForceMonitorCurrentThreshold.Location = new System.Drawing.Point(193, 46);
            this.numericUpDownForceMonitorCurrentThreshold.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownForceMonitorCurrentThreshold.Name = "numericUpDownForceMonitorCurrentThreshold";
            this.numericUpDownForceMonitorCurrentThreshold.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownForceMonitorCurrentThreshold.TabIndex = 1;
            this.numericUpDownForceMonitorCurrentThreshold.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // numericUpDownAutoOpenPositionOffset
            // 
            this.numericUpDownAutoOpenPositionOffset.Location = new System.Drawing.Point(193, 98);
            this.numericUpDownAutoOpenPositionOffset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownAutoOpenPositionOffset.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.numericUpDownAutoOpenPositionOffset.Name = "numericUpDownAutoOpenPositionOffset";
            this.numericUpDownAutoOpenPositionOffset.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownAutoOpenPositionOffset.TabIndex = 3;
            // 
            // numericUpDownClosePositionOffset
            // 
            this.numericUpDownClosePositionOffset.Location = new System.Drawing.Point(193, 124);
            this.numericUpDownClosePositionOffset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownClosePositionOffset.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.numericUpDownClosePositionOffset.Name = "numericUpDownClosePositionOffset";
            this.numericUpDownClosePositionOffset.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownClosePositionOffset.TabIndex = 4;
            // 
            // labelAbortTimeout
            // 
            this.labelAbortTimeout.AutoSize = true;
            this.labelAbortTimeout.Location = new System.Drawing.Point(6, 74);
            this.labelAbortTimeout.Name = "labelAbortTimeout";
            this.labelAbortTimeout.Size = new System.Drawing.Size(87, 13);
            this.labelAbortTimeout.TabIndex = 8;
            this.labelAbortTimeout.Text = "Abort Timeout (s)";
            // 
            // numericUpDownAutoFindCurrentThreshold
            // 
            this.numericUpDownAutoFindCurrentThreshold.Location = new System.Drawing.Point(193, 20);
            this.numericUpDownAutoFindCurrentThreshold.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownAutoFindCurrentThreshold.Name = "numericUpDownAutoFindCurrentThreshold";
            this.numericUpDownAutoFindCurrentThreshold.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownAutoFindCurrentThreshold.TabIndex = 0;
            this.numericUpDownAutoFindCurrentThreshold.Tag = "";
            this.numericUpDownAutoFindCurrentThreshold.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // labelForceMonitorCurrentThreshold
            // 
            this.labelForceMonitorCurrentThreshold.AutoSize = true;
            this.labelForceMonitorCurrentThreshold.Location = new System.Drawing.Point(6, 48);
            this.labelForceMonitorCurrentThreshold.Name = "labelForceMonitorCurrentThreshold";
            this.labelForceMonitorCurrentThreshold.Size = new System.Drawing.Size(159, 13);
            this.labelForceMonitorCurrentThreshold.TabIndex = 6;
            this.labelForceMonitorCurrentThreshold.Text = "Force Monitor Current Threshold";
            // 
            // labelAutoFindCurrentThreshold
            // 
            this.labelAutoFindCurrentThreshold.AutoSize = true;
            this.labelAutoFindCurrentThreshold.Location = new System.Drawing.Point(6, 22);
            this.labelAutoFindCurrentThreshold.Name = "labelAutoFindCurrentThreshold";
            this.labelAutoFindCurrentThreshold.Size = new System.Drawing.Size(139, 13);
            this.labelAutoFindCurrentThreshold.TabIndex = 4;
            this.labelAutoFindCurrentThreshold.Text = "Auto Find Current Threshold";
            // 
            // TeachInUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxTeachIn);
            this.Name = "TeachInUserControl";
            this.Size = new System.Drawing.Size(654, 390);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxStatusValues.ResumeLayout(false);
            this.groupBoxStatusValues.PerformLayout();
            this.groupBoxStatusFlags.ResumeLayout(false);
            this.groupBoxStatusFlags.PerformLayout();
            this.groupBoxTeachIn.ResumeLayout(false);
            this.groupBoxTeachIn.PerformLayout();
            this.grpbxCommands.ResumeLayout(false);
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFmonCloseMinClipThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFmonOpenMinClipThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbortTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownForceMonitorCurrentThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoOpenPositionOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownClosePositionOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoFindCurrentThreshold)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CANopenCommanderPlugin.ViewModel.TeachInViewModel _teachInViewModel;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.CheckBox checkBoxContinousUpdate;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.GroupBox groupBoxStatusValues;
        private System.Windows.Forms.TextBox textBoxAutoClosingSpeed;
        private System.Windows.Forms.TextBox textBoxAutoOpeningSpeed;
        private System.Windows.Forms.TextBox textBoxManualClosingSpeed;
        private System.Windows.Forms.TextBox textBoxManualOpeningSpeed;
        private System.Windows.Forms.Label labelAutoClosingSpeed;
        private System.Windows.Forms.Label labelAutoOpeningSpeed;
        private System.Windows.Forms.Label labelManualClosingSpeed;
        private System.Windows.Forms.Label labelManualOpeningSpeed;
        private System.Windows.Forms.TextBox textBoxPositionDifference;
        private System.Windows.Forms.Label labelPositionDifference;
        private System.Windows.Forms.GroupBox groupBoxStatusFlags;
        private System.Windows.Forms.CheckBox checkBoxFmonForceError;
        private System.Windows.Forms.CheckBox checkBoxFmonDataError;
        private System.Windows.Forms.CheckBox checkBoxMode;
        private System.Windows.Forms.CheckBox checkBoxBusy;
        private System.Windows.Forms.GroupBox groupBoxTeachIn;
        private System.Windows.Forms.CheckBox checkBoxTimeoutAbortError;
        private System.Windows.Forms.CheckBox checkBoxConfirmLS1;
        private System.Windows.Forms.CheckBox checkBoxConfirmLS2;
        private System.Windows.Forms.CheckBox checkBoxLS1ConfirmationTimeout;
        private System.Windows.Forms.CheckBox checkBoxLS2ConfirmationTimeout;
        private System.Windows.Forms.GroupBox grpbxCommands;
        private System.Windows.Forms.Button buttonEnterReTeachIn;
        private System.Windows.Forms.Button buttonEnterGateOperation;
        private System.Windows.Forms.Button buttonEnterTeachIn;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownFmonCloseMinClipThreshold;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownFmonOpenMinClipThreshold;
        private System.Windows.Forms.Label labelAutoClosePositionOffset;
        private System.Windows.Forms.NumericUpDown numericUpDownAbortTimeout;
        private System.Windows.Forms.Label labelAutoOpenPositionOffset;
        private System.Windows.Forms.NumericUpDown numericUpDownForceMonitorCurrentThreshold;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoOpenPositionOffset;
        private System.Windows.Forms.NumericUpDown numericUpDownClosePositionOffset;
        private System.Windows.Forms.Label labelAbortTimeout;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoFindCurrentThreshold;
        private System.Windows.Forms.Label labelForceMonitorCurrentThreshold;
        private System.Windows.Forms.Label labelAutoFindCurrentThreshold;
    }
}
