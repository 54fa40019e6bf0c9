namespace CANopenCommanderPlugin.View
{
	partial class MotorCategoryUserControl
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

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timerUpdate = new System.Windows.Forms.Timer(this.components);
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.checkBoxContinousUpdate = new System.Windows.Forms.CheckBox();
			this.buttonRead = new System.Windows.Forms.Button();
			this.groupBoxStatusValues = new System.Windows.Forms.GroupBox();
			this.labelFrequencyCorrection = new System.Windows.Forms.Label();
			this.labelOutputVoltage = new System.Windows.Forms.Label();
			this.textBoxFrequencyCorrection = new System.Windows.Forms.TextBox();
			this.textBoxOutputVoltage = new System.Windows.Forms.TextBox();
			this.textBoxOutputFrequency = new System.Windows.Forms.TextBox();
			this.labelOutputFrequency = new System.Windows.Forms.Label();
			this.numericUpDownCurrentFilter = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownSpeedFilter = new System.Windows.Forms.NumericUpDown();
			this.labelSpeedFiter = new System.Windows.Forms.Label();
			this.labelCurrentFilter = new System.Windows.Forms.Label();
			this.textBoxCurrentFiltered = new System.Windows.Forms.TextBox();
			this.labelCurrentFiltered = new System.Windows.Forms.Label();
			this.labelFilteredSpeed = new System.Windows.Forms.Label();
			this.textBoxFilteredSpeed = new System.Windows.Forms.TextBox();
			this.labelOpeningSpeed = new System.Windows.Forms.Label();
			this.labelClosingSpeed = new System.Windows.Forms.Label();
			this.textBoxOpeningSpeed = new System.Windows.Forms.TextBox();
			this.textBoxClosingSpeed = new System.Windows.Forms.TextBox();
			this.groupBoxConfigurationValues = new System.Windows.Forms.GroupBox();
			this.labelReversOpeningDecel = new System.Windows.Forms.Label();
			this.labelReversOpeningAccel = new System.Windows.Forms.Label();
			this.labelQuickHaltDecel = new System.Windows.Forms.Label();
			this.labelClosingDecel = new System.Windows.Forms.Label();
			this.labelClosingAccel = new System.Windows.Forms.Label();
			this.labelOpeningDecel = new System.Windows.Forms.Label();
			this.labelOpeningAccel = new System.Windows.Forms.Label();
			this.textBoxReversOpeningDecel = new System.Windows.Forms.TextBox();
			this.textBoxReversOpeningAccel = new System.Windows.Forms.TextBox();
			this.textBoxQuickHaltDecel = new System.Windows.Forms.TextBox();
			this.textBoxClosingDecel = new System.Windows.Forms.TextBox();
			this.textBoxClosingAccel = new System.Windows.Forms.TextBox();
			this.textBoxOpeningDecel = new System.Windows.Forms.TextBox();
			this.textBoxOpeningAccel = new System.Windows.Forms.TextBox();
			this.buttonWrite = new System.Windows.Forms.Button();
			this.groupBoxMotor = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBoxStatusValues.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurrentFilter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedFilter)).BeginInit();
			this.groupBoxConfigurationValues.SuspendLayout();
			this.groupBoxMotor.SuspendLayout();
			this.SuspendLayout();
			// 
			// timerUpdate
			// 
			this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// checkBoxContinousUpdate
			// 
			this.checkBoxContinousUpdate.AutoSize = true;
			this.checkBoxContinousUpdate.Location = new System.Drawing.Point(6, 281);
			this.checkBoxContinousUpdate.Name = "checkBoxContinousUpdate";
			this.checkBoxContinousUpdate.Size = new System.Drawing.Size(117, 17);
			this.checkBoxContinousUpdate.TabIndex = 1;
			this.checkBoxContinousUpdate.Text = "Continuous Update";
			this.checkBoxContinousUpdate.UseVisualStyleBackColor = true;
			this.checkBoxContinousUpdate.CheckedChanged += new System.EventHandler(this.checkBoxContinousUpdate_CheckedChanged);
			// 
			// buttonRead
			// 
			this.buttonRead.Location = new System.Drawing.Point(6, 304);
			this.buttonRead.Name = "buttonRead";
			this.buttonRead.Size = new System.Drawing.Size(75, 23);
			this.buttonRead.TabIndex = 2;
			this.buttonRead.Text = "Read";
			this.buttonRead.UseVisualStyleBackColor = true;
			this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
			// 
			// groupBoxStatusValues
			// 
			this.groupBoxStatusValues.Controls.Add(this.labelFrequencyCorrection);
			this.groupBoxStatusValues.Controls.Add(this.labelOutputVoltage);
			this.groupBoxStatusValues.Controls.Add(this.textBoxFrequencyCorrection);
			this.groupBoxStatusValues.Controls.Add(this.textBoxOutputVoltage);
			this.groupBoxStatusValues.Controls.Add(this.textBoxOutputFrequency);
			this.groupBoxStatusValues.Controls.Add(this.labelOutputFrequency);
			this.groupBoxStatusValues.Controls.Add(this.numericUpDownCurrentFilter);
			this.groupBoxStatusValues.Controls.Add(this.numericUpDownSpeedFilter);
			this.groupBoxStatusValues.Controls.Add(this.labelSpeedFiter);
			this.groupBoxStatusValues.Controls.Add(this.labelCurrentFilter);
			this.groupBoxStatusValues.Controls.Add(this.textBoxCurrentFiltered);
			this.groupBoxStatusValues.Controls.Add(this.labelCurrentFiltered);
			this.groupBoxStatusValues.Controls.Add(this.labelFilteredSpeed);
			this.groupBoxStatusValues.Controls.Add(this.textBoxFilteredSpeed);
			this.groupBoxStatusValues.Location = new System.Drawing.Point(6, 19);
			this.groupBoxStatusValues.Name = "groupBoxStatusValues";
			this.groupBoxStatusValues.Size = new System.Drawing.Size(259, 253);
			this.groupBoxStatusValues.TabIndex = 0;
			this.groupBoxStatusValues.TabStop = false;
			this.groupBoxStatusValues.Text = "Status Values";
			// 
			// labelFrequencyCorrection
			// 
			this.labelFrequencyCorrection.AutoSize = true;
			this.labelFrequencyCorrection.Location = new System.Drawing.Point(6, 178);
			this.labelFrequencyCorrection.Name = "labelFrequencyCorrection";
			this.labelFrequencyCorrection.Size = new System.Drawing.Size(108, 13);
			this.labelFrequencyCorrection.TabIndex = 8;
			this.labelFrequencyCorrection.Text = "Frequency Correction";
			// 
			// labelOutputVoltage
			// 
			this.labelOutputVoltage.AutoSize = true;
			this.labelOutputVoltage.Location = new System.Drawing.Point(6, 152);
			this.labelOutputVoltage.Name = "labelOutputVoltage";
			this.labelOutputVoltage.Size = new System.Drawing.Size(78, 13);
			this.labelOutputVoltage.TabIndex = 7;
			this.labelOutputVoltage.Text = "Output Voltage";
			// 
			// textBoxFrequencyCorrection
			// 
			this.textBoxFrequencyCorrection.Location = new System.Drawing.Point(134, 175);
			this.textBoxFrequencyCorrection.Name = "textBoxFrequencyCorrection";
			this.textBoxFrequencyCorrection.ReadOnly = true;
			this.textBoxFrequencyCorrection.Size = new System.Drawing.Size(100, 20);
			this.textBoxFrequencyCorrection.TabIndex = 6;
			this.textBoxFrequencyCorrection.TabStop = false;
			// 
			// textBoxOutputVoltage
			// 
			this.textBoxOutputVoltage.Location = new System.Drawing.Point(134, 149);
			this.textBoxOutputVoltage.Name = "textBoxOutputVoltage";
			this.textBoxOutputVoltage.ReadOnly = true;
			this.textBoxOutputVoltage.Size = new System.Drawing.Size(100, 20);
			this.textBoxOutputVoltage.TabIndex = 5;
			this.textBoxOutputVoltage.TabStop = false;
			// 
			// textBoxOutputFrequency
			// 
			this.textBoxOutputFrequency.Location = new System.Drawing.Point(134, 123);
			this.textBoxOutputFrequency.Name = "textBoxOutputFrequency";
			this.textBoxOutputFrequency.ReadOnly = true;
			this.textBoxOutputFrequency.Size = new System.Drawing.Size(100, 20);
			this.textBoxOutputFrequency.TabIndex = 4;
			this.textBoxOutputFrequency.TabStop = false;
			// 
			// labelOutputFrequency
			// 
			this.labelOutputFrequency.AutoSize = true;
			this.labelOutputFrequency.Location = new System.Drawing.Point(6, 126);
			this.labelOutputFrequency.Name = "labelOutputFrequency";
			this.labelOutputFrequency.Size = new System.Drawing.Size(92, 13);
			this.labelOutputFrequency.TabIndex = 3;
			this.labelOutputFrequency.Text = "Output Frequency";
			// 
			// numericUpDownCurrentFilter
			// 
			this.numericUpDownCurrentFilter.Location = new System.Drawing.Point(134, 97);
			this.numericUpDownCurrentFilter.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.numericUpDownCurrentFilter.Name = "numericUpDownCurrentFilter";
			this.numericUpDownCurrentFilter.Size = new System.Drawing.Size(100, 20);
			this.numericUpDownCurrentFilter.TabIndex = 2;
			this.numericUpDownCurrentFilter.Value = new decimal(new int[] { 2, 0, 0, 0 });
			// 
			// numericUpDownSpeedFilter
			// 
			this.numericUpDownSpeedFilter.Location = new System.Drawing.Point(134, 45);
			this.numericUpDownSpeedFilter.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.numericUpDownSpeedFilter.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
			this.numericUpDownSpeedFilter.Name = "numericUpDownSpeedFilter";
			this.numericUpDownSpeedFilter.Size = new System.Drawing.Size(100, 20);
			this.numericUpDownSpeedFilter.TabIndex = 1;
			this.numericUpDownSpeedFilter.Value = new decimal(new int[] { 2, 0, 0, 0 });
			// 
			// labelSpeedFiter
			// 
			this.labelSpeedFiter.AutoSize = true;
			this.labelSpeedFiter.Location = new System.Drawing.Point(6, 47);
			this.labelSpeedFiter.Name = "labelSpeedFiter";
			this.labelSpeedFiter.Size = new System.Drawing.Size(93, 13);
			this.labelSpeedFiter.TabIndex = 0;
			this.labelSpeedFiter.Text = "Speed Filter EXP2";
			// 
			// labelCurrentFilter
			// 
			this.labelCurrentFilter.AutoSize = true;
			this.labelCurrentFilter.Location = new System.Drawing.Point(6, 99);
			this.labelCurrentFilter.Name = "labelCurrentFilter";
			this.labelCurrentFilter.Size = new System.Drawing.Size(96, 13);
			this.labelCurrentFilter.TabIndex = 0;
			this.labelCurrentFilter.Text = "Current Filter EXP2";
			// 
			// textBoxCurrentFiltered
			// 
			this.textBoxCurrentFiltered.Location = new System.Drawing.Point(134, 71);
			this.textBoxCurrentFiltered.Name = "textBoxCurrentFiltered";
			this.textBoxCurrentFiltered.ReadOnly = true;
			this.textBoxCurrentFiltered.Size = new System.Drawing.Size(100, 20);
			this.textBoxCurrentFiltered.TabIndex = 0;
			this.textBoxCurrentFiltered.TabStop = false;
			// 
			// labelCurrentFiltered
			// 
			this.labelCurrentFiltered.AutoSize = true;
			this.labelCurrentFiltered.Location = new System.Drawing.Point(6, 74);
			this.labelCurrentFiltered.Name = "labelCurrentFiltered";
			this.labelCurrentFiltered.Size = new System.Drawing.Size(78, 13);
			this.labelCurrentFiltered.TabIndex = 0;
			this.labelCurrentFiltered.Text = "Current Filtered";
			// 
			// labelFilteredSpeed
			// 
			this.labelFilteredSpeed.AutoSize = true;
			this.labelFilteredSpeed.Location = new System.Drawing.Point(6, 22);
			this.labelFilteredSpeed.Name = "labelFilteredSpeed";
			this.labelFilteredSpeed.Size = new System.Drawing.Size(75, 13);
			this.labelFilteredSpeed.TabIndex = 0;
			this.labelFilteredSpeed.Text = "Speed Filtered";
			// 
			// textBoxFilteredSpeed
			// 
			this.textBoxFilteredSpeed.Location = new System.Drawing.Point(134, 19);
			this.textBoxFilteredSpeed.Name = "textBoxFilteredSpeed";
			this.textBoxFilteredSpeed.ReadOnly = true;
			this.textBoxFilteredSpeed.Size = new System.Drawing.Size(100, 20);
			this.textBoxFilteredSpeed.TabIndex = 0;
			this.textBoxFilteredSpeed.TabStop = false;
			// 
			// labelOpeningSpeed
			// 
			this.labelOpeningSpeed.AutoSize = true;
			this.labelOpeningSpeed.Location = new System.Drawing.Point(6, 204);
			this.labelOpeningSpeed.Name = "labelOpeningSpeed";
			this.labelOpeningSpeed.Size = new System.Drawing.Size(81, 13);
			this.labelOpeningSpeed.TabIndex = 0;
			this.labelOpeningSpeed.Text = "Opening Speed";
			// 
			// labelClosingSpeed
			// 
			this.labelClosingSpeed.AutoSize = true;
			this.labelClosingSpeed.Location = new System.Drawing.Point(6, 230);
			this.labelClosingSpeed.Name = "labelClosingSpeed";
			this.labelClosingSpeed.Size = new System.Drawing.Size(75, 13);
			this.labelClosingSpeed.TabIndex = 0;
			this.labelClosingSpeed.Text = "Closing Speed";
			// 
			// textBoxOpeningSpeed
			// 
			this.textBoxOpeningSpeed.Location = new System.Drawing.Point(194, 201);
			this.textBoxOpeningSpeed.Name = "textBoxOpeningSpeed";
			this.textBoxOpeningSpeed.ReadOnly = true;
			this.textBoxOpeningSpeed.Size = new System.Drawing.Size(100, 20);
			this.textBoxOpeningSpeed.TabIndex = 0;
			this.textBoxOpeningSpeed.TabStop = false;
			// 
			// textBoxClosingSpeed
			// 
			this.textBoxClosingSpeed.Location = new System.Drawing.Point(194, 227);
			this.textBoxClosingSpeed.Name = "textBoxClosingSpeed";
			this.textBoxClosingSpeed.ReadOnly = true;
			this.textBoxClosingSpeed.Size = new System.Drawing.Size(100, 20);
			this.textBoxClosingSpeed.TabIndex = 0;
			this.textBoxClosingSpeed.TabStop = false;
			// 
			// groupBoxConfigurationValues
			// 
			this.groupBoxConfigurationValues.Controls.Add(this.labelReversOpeningDecel);
			this.groupBoxConfigurationValues.Controls.Add(this.labelReversOpeningAccel);
			this.groupBoxConfigurationValues.Controls.Add(this.labelQuickHaltDecel);
			this.groupBoxConfigurationValues.Controls.Add(this.labelClosingDecel);
			this.groupBoxConfigurationValues.Controls.Add(this.labelClosingAccel);
			this.groupBoxConfigurationValues.Controls.Add(this.labelOpeningDecel);
			this.groupBoxConfigurationValues.Controls.Add(this.labelOpeningAccel);
			this.groupBoxConfigurationValues.Controls.Add(this.textBoxReversOpeningDecel);
			this.groupBoxConfigurationValues.Controls.Add(this.labelOpeningSpeed);
			this.groupBoxConfigurationValues.Controls.Add(this.textBoxReversOpeningAccel);
			this.groupBoxConfigurationValues.Controls.Add(this.labelClosingSpeed);
			this.groupBoxConfigurationValues.Controls.Add(this.textBoxQuickHaltDecel);
			this.groupBoxConfigurationValues.Controls.Add(this.textBoxClosingDecel);
			this.groupBoxConfigurationValues.Controls.Add(this.textBoxClosingAccel);
			this.groupBoxConfigurationValues.Controls.Add(this.textBoxOpeningSpeed);
			this.groupBoxConfigurationValues.Controls.Add(this.textBoxClosingSpeed);
			this.groupBoxConfigurationValues.Controls.Add(this.textBoxOpeningDecel);
			this.groupBoxConfigurationValues.Controls.Add(this.textBoxOpeningAccel);
			this.groupBoxConfigurationValues.Location = new System.Drawing.Point(271, 19);
			this.groupBoxConfigurationValues.Name = "groupBoxConfigurationValues";
			this.groupBoxConfigurationValues.Size = new System.Drawing.Size(319, 253);
			this.groupBoxConfigurationValues.TabIndex = 0;
			this.groupBoxConfigurationValues.TabStop = false;
			this.groupBoxConfigurationValues.Text = "Configuration Values";
			// 
			// labelReversOpeningDecel
			// 
			this.labelReversOpeningDecel.AutoSize = true;
			this.labelReversOpeningDecel.Location = new System.Drawing.Point(6, 178);
			this.labelReversOpeningDecel.Name = "labelReversOpeningDecel";
			this.labelReversOpeningDecel.Size = new System.Drawing.Size(161, 13);
			this.labelReversOpeningDecel.TabIndex = 0;
			this.labelReversOpeningDecel.Text = "Reversing Opening Deceleration";
			// 
			// labelReversOpeningAccel
			// 
			this.labelReversOpeningAccel.AutoSize = true;
			this.labelReversOpeningAccel.Location = new System.Drawing.Point(6, 152);
			this.labelReversOpeningAccel.Name = "labelReversOpeningAccel";
			this.labelReversOpeningAccel.Size = new System.Drawing.Size(160, 13);
			this.labelReversOpeningAccel.TabIndex = 0;
			this.labelReversOpeningAccel.Text = "Reversing Opening Acceleration";
			// 
			// labelQuickHaltDecel
			// 
			this.labelQuickHaltDecel.AutoSize = true;
			this.labelQuickHaltDecel.Location = new System.Drawing.Point(6, 126);
			this.labelQuickHaltDecel.Name = "labelQuickHaltDecel";
			this.labelQuickHaltDecel.Size = new System.Drawing.Size(120, 13);
			this.labelQuickHaltDecel.TabIndex = 0;
			this.labelQuickHaltDecel.Text = "Quick Halt Deceleration";
			// 
			// labelClosingDecel
			// 
			this.labelClosingDecel.AutoSize = true;
			this.labelClosingDecel.Location = new System.Drawing.Point(6, 100);
			this.labelClosingDecel.Name = "labelClosingDecel";
			this.labelClosingDecel.Size = new System.Drawing.Size(104, 13);
			this.labelClosingDecel.TabIndex = 0;
			this.labelClosingDecel.Text = "Closing Deceleration";
			// 
			// labelClosingAccel
			// 
			this.labelClosingAccel.AutoSize = true;
			this.labelClosingAccel.Location = new System.Drawing.Point(6, 74);
			this.labelClosingAccel.Name = "labelClosingAccel";
			this.labelClosingAccel.Size = new System.Drawing.Size(103, 13);
			this.labelClosingAccel.TabIndex = 0;
			this.labelClosingAccel.Text = "Closing Acceleration";
			// 
			// labelOpeningDecel
			// 
			this.labelOpeningDecel.AutoSize = true;
			this.labelOpeningDecel.Location = new System.Drawing.Point(6, 48);
			this.labelOpeningDecel.Name = "labelOpeningDecel";
			this.labelOpeningDecel.Size = new System.Drawing.Size(110, 13);
			this.labelOpeningDecel.TabIndex = 0;
			this.labelOpeningDecel.Text = "Opening Deceleration";
			// 
			// labelOpeningAccel
			// 
			this.labelOpeningAccel.AutoSize = true;
			this.labelOpeningAccel.Location = new System.Drawing.Point(6, 22);
			this.labelOpeningAccel.Name = "labelOpeningAccel";
			this.labelOpeningAccel.Size = new System.Drawing.Size(109, 13);
			this.labelOpeningAccel.TabIndex = 0;
			this.labelOpeningAccel.Text = "Opening Acceleration";
			// 
			// textBoxReversOpeningDecel
			// 
			this.textBoxReversOpeningDecel.Location = new System.Drawing.Point(194, 175);
			this.textBoxReversOpeningDecel.Name = "textBoxReversOpeningDecel";
			this.textBoxReversOpeningDecel.ReadOnly = true;
			this.textBoxReversOpeningDecel.Size = new System.Drawing.Size(100, 20);
			this.textBoxReversOpeningDecel.TabIndex = 0;
			this.textBoxReversOpeningDecel.TabStop = false;
			// 
			// textBoxReversOpeningAccel
			// 
			this.textBoxReversOpeningAccel.Location = new System.Drawing.Point(194, 149);
			this.textBoxReversOpeningAccel.Name = "textBoxReversOpeningAccel";
			this.textBoxReversOpeningAccel.ReadOnly = true;
			this.textBoxReversOpeningAccel.Size = new System.Drawing.Size(100, 20);
			this.textBoxReversOpeningAccel.TabIndex = 0;
			this.textBoxReversOpeningAccel.TabStop = false;
			// 
			// textBoxQuickHaltDecel
			// 
			this.textBoxQuickHaltDecel.Location = new System.Drawing.Point(194, 123);
			this.textBoxQuickHaltDecel.Name = "textBoxQuickHaltDecel";
			this.textBoxQuickHaltDecel.ReadOnly = true;
			this.textBoxQuickHaltDecel.Size = new System.Drawing.Size(100, 20);
			this.textBoxQuickHaltDecel.TabIndex = 0;
			this.textBoxQuickHaltDecel.TabStop = false;
			// 
			// textBoxClosingDecel
			// 
			this.textBoxClosingDecel.Location = new System.Drawing.Point(194, 97);
			this.textBoxClosingDecel.Name = "textBoxClosingDecel";
			this.textBoxClosingDecel.ReadOnly = true;
			this.textBoxClosingDecel.Size = new System.Drawing.Size(100, 20);
			this.textBoxClosingDecel.TabIndex = 0;
			this.textBoxClosingDecel.TabStop = false;
			// 
			// textBoxClosingAccel
			// 
			this.textBoxClosingAccel.Location = new System.Drawing.Point(194, 71);
			this.textBoxClosingAccel.Name = "textBoxClosingAccel";
			this.textBoxClosingAccel.ReadOnly = true;
			this.textBoxClosingAccel.Size = new System.Drawing.Size(100, 20);
			this.textBoxClosingAccel.TabIndex = 0;
			this.textBoxClosingAccel.TabStop = false;
			// 
			// textBoxOpeningDecel
			// 
			this.textBoxOpeningDecel.Location = new System.Drawing.Point(194, 45);
			this.textBoxOpeningDecel.Name = "textBoxOpeningDecel";
			this.textBoxOpeningDecel.ReadOnly = true;
			this.textBoxOpeningDecel.Size = new System.Drawing.Size(100, 20);
			this.textBoxOpeningDecel.TabIndex = 0;
			this.textBoxOpeningDecel.TabStop = false;
			// 
			// textBoxOpeningAccel
			// 
			this.textBoxOpeningAccel.Location = new System.Drawing.Point(194, 19);
			this.textBoxOpeningAccel.Name = "textBoxOpeningAccel";
			this.textBoxOpeningAccel.ReadOnly = true;
			this.textBoxOpeningAccel.Size = new System.Drawing.Size(100, 20);
			this.textBoxOpeningAccel.TabIndex = 0;
			this.textBoxOpeningAccel.TabStop = false;
			// 
			// buttonWrite
			// 
			this.buttonWrite.Location = new System.Drawing.Point(87, 304);
			this.buttonWrite.Name = "buttonWrite";
			this.buttonWrite.Size = new System.Drawing.Size(75, 23);
			this.buttonWrite.TabIndex = 3;
			this.buttonWrite.Text = "Write";
			this.buttonWrite.UseVisualStyleBackColor = true;
			this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
			// 
			// groupBoxMotor
			// 
			this.groupBoxMotor.Controls.Add(this.buttonWrite);
			this.groupBoxMotor.Controls.Add(this.buttonRead);
			this.groupBoxMotor.Controls.Add(this.groupBoxConfigurationValues);
			this.groupBoxMotor.Controls.Add(this.checkBoxContinousUpdate);
			this.groupBoxMotor.Controls.Add(this.groupBoxStatusValues);
			this.groupBoxMotor.Location = new System.Drawing.Point(3, 3);
			this.groupBoxMotor.Name = "groupBoxMotor";
			this.groupBoxMotor.Size = new System.Drawing.Size(597, 342);
			this.groupBoxMotor.TabIndex = 4;
			this.groupBoxMotor.TabStop = false;
			this.groupBoxMotor.Text = "Motor";
			// 
			// MotorCategoryUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxMotor);
			this.Name = "MotorCategoryUserControl";
			this.Size = new System.Drawing.Size(603, 348);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBoxStatusValues.ResumeLayout(false);
			this.groupBoxStatusValues.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurrentFilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpeedFilter)).EndInit();
			this.groupBoxConfigurationValues.ResumeLayout(false);
			this.groupBoxConfigurationValues.PerformLayout();
			this.groupBoxMotor.ResumeLayout(false);
			this.groupBoxMotor.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.Timer timerUpdate;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.CheckBox checkBoxContinousUpdate;
		private System.Windows.Forms.Button buttonRead;
		private System.Windows.Forms.GroupBox groupBoxStatusValues;
		private System.Windows.Forms.Label labelFilteredSpeed;
		private System.Windows.Forms.TextBox textBoxFilteredSpeed;
		private System.Windows.Forms.GroupBox groupBoxConfigurationValues;
		private System.Windows.Forms.Label labelCurrentFiltered;
		private System.Windows.Forms.TextBox textBoxCurrentFiltered;
		private System.Windows.Forms.TextBox textBoxOpeningSpeed;
		private System.Windows.Forms.TextBox textBoxClosingSpeed;
		private System.Windows.Forms.NumericUpDown numericUpDownCurrentFilter;
		private System.Windows.Forms.NumericUpDown numericUpDownSpeedFilter;
		private System.Windows.Forms.Label labelOpeningSpeed;
		private System.Windows.Forms.Label labelClosingSpeed;
		private System.Windows.Forms.Label labelSpeedFiter;
		private System.Windows.Forms.Label labelCurrentFilter;
		private System.Windows.Forms.Label labelReversOpeningDecel;
		private System.Windows.Forms.Label labelReversOpeningAccel;
		private System.Windows.Forms.Label labelQuickHaltDecel;
		private System.Windows.Forms.Label labelClosingDecel;
		private System.Windows.Forms.Label labelClosingAccel;
		private System.Windows.Forms.Label labelOpeningDecel;
		private System.Windows.Forms.Label labelOpeningAccel;
		private System.Windows.Forms.TextBox textBoxReversOpeningDecel;
		private System.Windows.Forms.TextBox textBoxReversOpeningAccel;
		private System.Windows.Forms.TextBox textBoxQuickHaltDecel;
		private System.Windows.Forms.TextBox textBoxClosingDecel;
		private System.Windows.Forms.TextBox textBoxClosingAccel;
		private System.Windows.Forms.TextBox textBoxOpeningDecel;
		private System.Windows.Forms.TextBox textBoxOpeningAccel;
		private System.Windows.Forms.Button buttonWrite;
		private System.Windows.Forms.GroupBox groupBoxMotor;
		private System.Windows.Forms.Label labelOutputFrequency;
		private System.Windows.Forms.Label labelFrequencyCorrection;
		private System.Windows.Forms.Label labelOutputVoltage;
		private System.Windows.Forms.TextBox textBoxFrequencyCorrection;
		private System.Windows.Forms.TextBox textBoxOutputVoltage;
		private System.Windows.Forms.TextBox textBoxOutputFrequency;
	}
}
