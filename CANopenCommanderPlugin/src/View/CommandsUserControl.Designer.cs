namespace CANopenCommanderPlugin.View
{
    partial class CommandsUserControl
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
            this.groupBoxDriveCommands = new System.Windows.Forms.GroupBox();
            this.buttonEnable = new System.Windows.Forms.Button();
            this.buttonShutdown = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.buttonReloadEndPosConfiguration = new System.Windows.Forms.Button();
            this.groupBoxMisc = new System.Windows.Forms.GroupBox();
            this.buttonInitTimesw = new System.Windows.Forms.Button();
            this.buttonUpdatePeriphCfg = new System.Windows.Forms.Button();
            this.buttonResetFaults = new System.Windows.Forms.Button();
            this.groupBoxReloadConfiguration = new System.Windows.Forms.GroupBox();
            this.buttonReloadTimeSwConfiguration = new System.Windows.Forms.Button();
            this.buttonReloadMotorConfiguration = new System.Windows.Forms.Button();
            this.buttonReloadPeripheralConfiguration = new System.Windows.Forms.Button();
            this.buttonReloadBasicConfiguration = new System.Windows.Forms.Button();
            this.groupBoxEnterMode = new System.Windows.Forms.GroupBox();
            this.buttonEnterDisabledMode = new System.Windows.Forms.Button();
            this.buttonEnterEnduranceRunTest = new System.Windows.Forms.Button();
            this.buttonEnterReTeachIn = new System.Windows.Forms.Button();
            this.buttonEnterGateOperation = new System.Windows.Forms.Button();
            this.buttonEnterTeachIn = new System.Windows.Forms.Button();
            this.buttonEnterMenu = new System.Windows.Forms.Button();
            this.buttonReloadFactoryDefs = new System.Windows.Forms.Button();
            this.buttonResetServiceValues = new System.Windows.Forms.Button();
            this.buttonReloadMotorDefs = new System.Windows.Forms.Button();
            this.buttonResetForceCurve = new System.Windows.Forms.Button();
            this.groupBoxServiceCommands = new System.Windows.Forms.GroupBox();
            this.buttonResetAllServiceValues = new System.Windows.Forms.Button();
            this.groupBoxCommands = new System.Windows.Forms.GroupBox();
            this.groupBoxDriveCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxMisc.SuspendLayout();
            this.groupBoxReloadConfiguration.SuspendLayout();
            this.groupBoxEnterMode.SuspendLayout();
            this.groupBoxServiceCommands.SuspendLayout();
            this.groupBoxCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDriveCommands
            // 
            this.groupBoxDriveCommands.Controls.Add(this.buttonEnable);
            this.groupBoxDriveCommands.Controls.Add(this.buttonShutdown);
            this.groupBoxDriveCommands.Controls.Add(this.buttonStop);
            this.groupBoxDriveCommands.Location = new System.Drawing.Point(396, 19);
            this.groupBoxDriveCommands.Name = "groupBoxDriveCommands";
            this.groupBoxDriveCommands.Size = new System.Drawing.Size(189, 106);
            this.groupBoxDriveCommands.TabIndex = 3;
            this.groupBoxDriveCommands.TabStop = false;
            this.groupBoxDriveCommands.Text = "Drive Commands";
            // 
            // buttonEnable
            // 
            this.buttonEnable.Location = new System.Drawing.Point(6, 77);
            this.buttonEnable.Name = "buttonEnable";
            this.buttonEnable.Size = new System.Drawing.Size(177, 23);
            this.buttonEnable.TabIndex = 2;
            this.buttonEnable.Text = "Enable";
            this.buttonEnable.UseVisualStyleBackColor = true;
            this.buttonEnable.Click += new System.EventHandler(this.buttonEnable_Click);
            // 
            // buttonShutdown
            // 
            this.buttonShutdown.Location = new System.Drawing.Point(6, 19);
            this.buttonShutdown.Name = "buttonShutdown";
            this.buttonShutdown.Size = new System.Drawing.Size(177, 23);
            this.buttonShutdown.TabIndex = 0;
            this.buttonShutdown.Text = "Shutdown";
            this.buttonShutdown.UseVisualStyleBackColor = true;
            this.buttonShutdown.Click += new System.EventHandler(this.buttonShutdown_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(6, 48);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(177, 23);
            this.buttonStop.TabIndex = 1;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // buttonReloadEndPosConfiguration
            // 
            this.buttonReloadEndPosConfiguration.Location = new System.Drawing.Point(6, 135);
            this.buttonReloadEndPosConfiguration.Name = "buttonReloadEndPosConfiguration";
            this.buttonReloadEndPosConfiguration.Size = new System.Drawing.Size(177, 23);
            this.buttonReloadEndPosConfiguration.TabIndex = 4;
            this.buttonReloadEndPosConfiguration.Text = "Reload End Position Configuration";
            this.buttonReloadEndPosConfiguration.UseVisualStyleBackColor = true;
            this.buttonReloadEndPosConfiguration.Click += new System.EventHandler(this.buttonReloadEndPosConfiguration_Click);
            // 
            // groupBoxMisc
            // 
            this.groupBoxMisc.Controls.Add(this.buttonInitTimesw);
            this.groupBoxMisc.Controls.Add(this.buttonUpdatePeriphCfg);
            this.groupBoxMisc.Controls.Add(this.buttonResetFaults);
            this.groupBoxMisc.Location = new System.Drawing.Point(396, 131);
            this.groupBoxMisc.Name = "groupBoxMisc";
            this.groupBoxMisc.Size = new System.Drawing.Size(189, 107);
            this.groupBoxMisc.TabIndex = 4;
            this.groupBoxMisc.TabStop = false;
            this.groupBoxMisc.Text = "Misc";
            // 
            // buttonInitTimesw
            // 
            this.buttonInitTimesw.Location = new System.Drawing.Point(6, 77);
            this.buttonInitTimesw.Name = "buttonInitTimesw";
            this.buttonInitTimesw.Size = new System.Drawing.Size(177, 23);
            this.buttonInitTimesw.TabIndex = 2;
            this.buttonInitTimesw.Text = "Init Timeswitch";
            this.buttonInitTimesw.UseVisualStyleBackColor = true;
            this.buttonInitTimesw.Click += new System.EventHandler(this.buttonInitTimesw_Click);
            // 
            // buttonUpdatePeriphCfg
            // 
            this.buttonUpdatePeriphCfg.Location = new System.Drawing.Point(6, 48);
            this.buttonUpdatePeriphCfg.Name = "buttonUpdatePeriphCfg";
            this.buttonUpdatePeriphCfg.Size = new System.Drawing.Size(177, 23);
            this.buttonUpdatePeriphCfg.TabIndex = 1;
            this.buttonUpdatePeriphCfg.Text = "Update Peripheral Configuration";
            this.buttonUpdatePeriphCfg.UseVisualStyleBackColor = true;
            this.buttonUpdatePeriphCfg.Click += new System.EventHandler(this.buttonUpdatePeriphCfg_Click);
            // 
            // buttonResetFaults
            // 
            this.buttonResetFaults.Location = new System.Drawing.Point(6, 19);
            this.buttonResetFaults.Name = "buttonResetFaults";
            this.buttonResetFaults.Size = new System.Drawing.Size(177, 23);
            this.buttonResetFaults.TabIndex = 0;
            this.buttonResetFaults.Text = "Reset Faults";
            this.buttonResetFaults.UseVisualStyleBackColor = true;
            this.buttonResetFaults.Click += new System.EventHandler(this.buttonResetFaults_Click);
            // 
            // groupBoxReloadConfiguration
            // 
            this.groupBoxReloadConfiguration.Controls.Add(this.buttonReloadEndPosConfiguration);
            this.groupBoxReloadConfiguration.Controls.Add(this.buttonReloadTimeSwConfiguration);
            this.groupBoxReloadConfiguration.Controls.Add(this.buttonReloadMotorConfiguration);
            this.groupBoxReloadConfiguration.Controls.Add(this.buttonReloadPeripheralConfiguration);
            this.groupBoxReloadConfiguration.Controls.Add(this.buttonReloadBasicConfiguration);
            this.groupBoxReloadConfiguration.Location = new System.Drawing.Point(6, 189);
            this.groupBoxReloadConfiguration.Name = "groupBoxReloadConfiguration";
            this.groupBoxReloadConfiguration.Size = new System.Drawing.Size(189, 164);
            this.groupBoxReloadConfiguration.TabIndex = 1;
            this.groupBoxReloadConfiguration.TabStop = false;
            this.groupBoxReloadConfiguration.Text = "Reload Configuration";
            // 
            // buttonReloadTimeSwConfiguration
            // 
            this.buttonReloadTimeSwConfiguration.Location = new System.Drawing.Point(6, 106);
            this.buttonReloadTimeSwConfiguration.Name = "buttonReloadTimeSwConfiguration";
            this.buttonReloadTimeSwConfiguration.Size = new System.Drawing.Size(177, 23);
            this.buttonReloadTimeSwConfiguration.TabIndex = 3;
            this.buttonReloadTimeSwConfiguration.Text = "Reload Time Switch Configuration";
            this.buttonReloadTimeSwConfiguration.UseVisualStyleBackColor = true;
            this.buttonReloadTimeSwConfiguration.Click += new System.EventHandler(this.buttonReloadTimeSwConfiguration_Click);
            // 
            // buttonReloadMotorConfiguration
            // 
            this.buttonReloadMotorConfiguration.Location = new System.Drawing.Point(6, 48);
            this.buttonReloadMotorConfiguration.Name = "buttonReloadMotorConfiguration";
            this.buttonReloadMotorConfiguration.Size = new System.Drawing.Size(177, 23);
            this.buttonReloadMotorConfiguration.TabIndex = 1;
            this.buttonReloadMotorConfiguration.Text = "Reload Motor Configuration";
            this.buttonReloadMotorConfiguration.UseVisualStyleBackColor = true;
            this.buttonReloadMotorConfiguration.Click += new System.EventHandler(this.buttonReloadMotorConfiguration_Click);
            // 
            // buttonReloadPeripheralConfiguration
            // 
            this.buttonReloadPeripheralConfiguration.Location = new System.Drawing.Point(6, 77);
            this.buttonReloadPeripheralConfiguration.Name = "buttonReloadPeripheralConfiguration";
            this.buttonReloadPeripheralConfiguration.Size = new System.Drawing.Size(177, 23);
            this.buttonReloadPeripheralConfiguration.TabIndex = 2;
            this.buttonReloadPeripheralConfiguration.Text = "Reload Peripheral Configuration";
            this.buttonReloadPeripheralConfiguration.UseVisualStyleBackColor = true;
            this.buttonReloadPeripheralConfiguration.Click += new System.EventHandler(this.buttonReloadPeripheralConfiguration_Click);
            // 
            // buttonReloadBasicConfiguration
            // 
            this.buttonReloadBasicConfiguration.Location = new System.Drawing.Point(6, 19);
            this.buttonReloadBasicConfiguration.Name = "buttonReloadBasicConfiguration";
            this.buttonReloadBasicConfiguration.Size = new System.Drawing.Size(177, 23);
            this.buttonReloadBasicConfiguration.TabIndex = 0;
            this.buttonReloadBasicConfiguration.Text = "Reload Basic Configuration";
            this.buttonReloadBasicConfiguration.UseVisualStyleBackColor = true;
            this.buttonReloadBasicConfiguration.Click += new System.EventHandler(this.buttonReloadBasicConfiguration_Click);
            // 
            // groupBoxEnterMode
            // 
            this.groupBoxEnterMode.Controls.Add(this.buttonEnterDisabledMode);
            this.groupBoxEnterMode.Controls.Add(this.buttonEnterEnduranceRunTest);
            this.groupBoxEnterMode.Controls.Add(this.buttonEnterReTeachIn);
            this.groupBoxEnterMode.Controls.Add(this.buttonEnterGateOperation);
            this.groupBoxEnterMode.Controls.Add(this.buttonEnterTeachIn);
            this.groupBoxEnterMode.Controls.Add(this.buttonEnterMenu);
            this.groupBoxEnterMode.Location = new System.Drawing.Point(201, 19);
            this.groupBoxEnterMode.Name = "groupBoxEnterMode";
            this.groupBoxEnterMode.Size = new System.Drawing.Size(189, 193);
            this.groupBoxEnterMode.TabIndex = 2;
            this.groupBoxEnterMode.TabStop = false;
            this.groupBoxEnterMode.Text = "Enter Mode";
            // 
            // buttonEnterDisabledMode
            // 
            this.buttonEnterDisabledMode.Location = new System.Drawing.Point(6, 164);
            this.buttonEnterDisabledMode.Name = "buttonEnterDisabledMode";
            this.buttonEnterDisabledMode.Size = new System.Drawing.Size(177, 23);
            this.buttonEnterDisabledMode.TabIndex = 5;
            this.buttonEnterDisabledMode.Text = "Enter Disabled Mode";
            this.buttonEnterDisabledMode.UseVisualStyleBackColor = true;
            this.buttonEnterDisabledMode.Click += new System.EventHandler(this.buttonEnterDisabledMode_Click);
            // 
            // buttonEnterEnduranceRunTest
            // 
            this.buttonEnterEnduranceRunTest.Location = new System.Drawing.Point(6, 135);
            this.buttonEnterEnduranceRunTest.Name = "buttonEnterEnduranceRunTest";
            this.buttonEnterEnduranceRunTest.Size = new System.Drawing.Size(177, 23);
            this.buttonEnterEnduranceRunTest.TabIndex = 4;
            this.buttonEnterEnduranceRunTest.Text = "Enter Endurance Run Test";
            this.buttonEnterEnduranceRunTest.UseVisualStyleBackColor = true;
            this.buttonEnterEnduranceRunTest.Click += new System.EventHandler(this.buttonEnterEnduranceRunTest_Click);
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
            // buttonEnterMenu
            // 
            this.buttonEnterMenu.Location = new System.Drawing.Point(6, 106);
            this.buttonEnterMenu.Name = "buttonEnterMenu";
            this.buttonEnterMenu.Size = new System.Drawing.Size(177, 23);
            this.buttonEnterMenu.TabIndex = 3;
            this.buttonEnterMenu.Text = "Enter Menu";
            this.buttonEnterMenu.UseVisualStyleBackColor = true;
            this.buttonEnterMenu.Click += new System.EventHandler(this.buttonEnterMenu_Click);
            // 
            // buttonReloadFactoryDefs
            // 
            this.buttonReloadFactoryDefs.Location = new System.Drawing.Point(6, 19);
            this.buttonReloadFactoryDefs.Name = "buttonReloadFactoryDefs";
            this.buttonReloadFactoryDefs.Size = new System.Drawing.Size(177, 23);
            this.buttonReloadFactoryDefs.TabIndex = 0;
            this.buttonReloadFactoryDefs.Text = "Reload Factory Defaults";
            this.buttonReloadFactoryDefs.UseVisualStyleBackColor = true;
            this.buttonReloadFactoryDefs.Click += new System.EventHandler(this.buttonReloadFactoryDefs_Click);
            // 
            // buttonResetServiceValues
            // 
            this.buttonResetServiceValues.Location = new System.Drawing.Point(6, 77);
            this.buttonResetServiceValues.Name = "buttonResetServiceValues";
            this.buttonResetServiceValues.Size = new System.Drawing.Size(177, 23);
            this.buttonResetServiceValues.TabIndex = 2;
            this.buttonResetServiceValues.Text = "Reset Service Values";
            this.buttonResetServiceValues.UseVisualStyleBackColor = true;
            this.buttonResetServiceValues.Click += new System.EventHandler(this.buttonResetServiceValues_Click);
            // 
            // buttonReloadMotorDefs
            // 
            this.buttonReloadMotorDefs.Location = new System.Drawing.Point(6, 48);
            this.buttonReloadMotorDefs.Name = "buttonReloadMotorDefs";
            this.buttonReloadMotorDefs.Size = new System.Drawing.Size(177, 23);
            this.buttonReloadMotorDefs.TabIndex = 1;
            this.buttonReloadMotorDefs.Text = "Reload Motor Defaults";
            this.buttonReloadMotorDefs.UseVisualStyleBackColor = true;
            this.buttonReloadMotorDefs.Click += new System.EventHandler(this.buttonReloadMotorDefs_Click);
            // 
            // buttonResetForceCurve
            // 
            this.buttonResetForceCurve.Location = new System.Drawing.Point(6, 106);
            this.buttonResetForceCurve.Name = "buttonResetForceCurve";
            this.buttonResetForceCurve.Size = new System.Drawing.Size(177, 23);
            this.buttonResetForceCurve.TabIndex = 3;
            this.buttonResetForceCurve.Text = "Reset Force Curve";
            this.buttonResetForceCurve.UseVisualStyleBackColor = true;
            this.buttonResetForceCurve.Click += new System.EventHandler(this.buttonResetForceCurve_Click);
            // 
            // groupBoxServiceCommands
            // 
            this.groupBoxServiceCommands.Controls.Add(this.buttonResetAllServiceValues);
            this.groupBoxServiceCommands.Controls.Add(this.buttonResetForceCurve);
            this.groupBoxServiceCommands.Controls.Add(this.buttonReloadMotorDefs);
            this.groupBoxServiceCommands.Controls.Add(this.buttonResetServiceValues);
            this.groupBoxServiceCommands.Controls.Add(this.buttonReloadFactoryDefs);
            this.groupBoxServiceCommands.Location = new System.Drawing.Point(6, 19);
            this.groupBoxServiceCommands.Name = "groupBoxServiceCommands";
            this.groupBoxServiceCommands.Size = new System.Drawing.Size(189, 164);
            this.groupBoxServiceCommands.TabIndex = 0;
            this.groupBoxServiceCommands.TabStop = false;
            this.groupBoxServiceCommands.Text = "Service Commands";
            // 
            // buttonResetAllServiceValues
            // 
            this.buttonResetAllServiceValues.BackColor = System.Drawing.Color.Red;
            this.buttonResetAllServiceValues.Location = new System.Drawing.Point(6, 135);
            this.buttonResetAllServiceValues.Name = "buttonResetAllServiceValues";
            this.buttonResetAllServiceValues.Size = new System.Drawing.Size(177, 23);
            this.buttonResetAllServiceValues.TabIndex = 4;
            this.buttonResetAllServiceValues.Text = "Reset All Service Values";
            this.buttonResetAllServiceValues.UseVisualStyleBackColor = false;
            this.buttonResetAllServiceValues.Click += new System.EventHandler(this.buttonResetAllServiceValues_Click);
            // 
            // groupBoxCommands
            // 
            this.groupBoxCommands.Controls.Add(this.groupBoxDriveCommands);
            this.groupBoxCommands.Controls.Add(this.groupBoxEnterMode);
            this.groupBoxCommands.Controls.Add(this.groupBoxServiceCommands);
            this.groupBoxCommands.Controls.Add(this.groupBoxReloadConfiguration);
            this.groupBoxCommands.Controls.Add(this.groupBoxMisc);
            this.groupBoxCommands.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCommands.Name = "groupBoxCommands";
            this.groupBoxCommands.Size = new System.Drawing.Size(591, 360);
            this.groupBoxCommands.TabIndex = 0;
            this.groupBoxCommands.TabStop = false;
            this.groupBoxCommands.Text = "Commands";
            // 
            // CommandsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxCommands);
            this.Name = "CommandsUserControl";
            this.Size = new System.Drawing.Size(621, 386);
            this.groupBoxDriveCommands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxMisc.ResumeLayout(false);
            this.groupBoxReloadConfiguration.ResumeLayout(false);
            this.groupBoxEnterMode.ResumeLayout(false);
            this.groupBoxServiceCommands.ResumeLayout(false);
            this.groupBoxCommands.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxDriveCommands;
        private System.Windows.Forms.Button buttonEnable;
        private System.Windows.Forms.Button buttonShutdown;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.GroupBox groupBoxEnterMode;
        private System.Windows.Forms.Button buttonEnterEnduranceRunTest;
        private System.Windows.Forms.Button buttonEnterReTeachIn;
        private System.Windows.Forms.Button buttonEnterGateOperation;
        private System.Windows.Forms.Button buttonEnterTeachIn;
        private System.Windows.Forms.Button buttonEnterMenu;
        private System.Windows.Forms.GroupBox groupBoxReloadConfiguration;
        private System.Windows.Forms.Button buttonReloadTimeSwConfiguration;
        private System.Windows.Forms.Button buttonReloadMotorConfiguration;
        private System.Windows.Forms.Button buttonReloadPeripheralConfiguration;
        private System.Windows.Forms.Button buttonReloadBasicConfiguration;
        private System.Windows.Forms.GroupBox groupBoxMisc;
        private System.Windows.Forms.Button buttonResetFaults;
        private System.Windows.Forms.Button buttonReloadEndPosConfiguration;
        private System.Windows.Forms.GroupBox groupBoxServiceCommands;
        private System.Windows.Forms.Button buttonResetForceCurve;
        private System.Windows.Forms.Button buttonReloadMotorDefs;
        private System.Windows.Forms.Button buttonResetServiceValues;
        private System.Windows.Forms.Button buttonReloadFactoryDefs;
        private System.Windows.Forms.GroupBox groupBoxCommands;
        private System.Windows.Forms.Button buttonEnterDisabledMode;
        private System.Windows.Forms.Button buttonInitTimesw;
        private System.Windows.Forms.Button buttonUpdatePeriphCfg;
        private System.Windows.Forms.Button buttonResetAllServiceValues;
    }
}
