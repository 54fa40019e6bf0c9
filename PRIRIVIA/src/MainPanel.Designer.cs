namespace PRIRIVIA
{
    partial class MainPanel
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
            this.labPluginTitle = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grbUpdate = new System.Windows.Forms.GroupBox();
            this.tbxStatusMsg = new System.Windows.Forms.TextBox();
            this.grbxQuasadexPresentIn = new System.Windows.Forms.GroupBox();
            this.chbxInj6QuasadexPresent = new System.Windows.Forms.CheckBox();
            this.chbxInj5QuasadexPresent = new System.Windows.Forms.CheckBox();
            this.chbxInj4QuasadexPresent = new System.Windows.Forms.CheckBox();
            this.chbxInj3QuasadexPresent = new System.Windows.Forms.CheckBox();
            this.chbxInj2QuasadexPresent = new System.Windows.Forms.CheckBox();
            this.btnReadQuasadexPresentIn = new System.Windows.Forms.Button();
            this.chbxInj1QuasadexPresent = new System.Windows.Forms.CheckBox();
            this.grbxEmuOut = new System.Windows.Forms.GroupBox();
            this.chbxInj6Emu = new System.Windows.Forms.CheckBox();
            this.chbxInj5Emu = new System.Windows.Forms.CheckBox();
            this.chbxInj4Emu = new System.Windows.Forms.CheckBox();
            this.chbxInj3Emu = new System.Windows.Forms.CheckBox();
            this.chbxInj2Emu = new System.Windows.Forms.CheckBox();
            this.btnWriteEmuOut = new System.Windows.Forms.Button();
            this.btnReadEmuOut = new System.Windows.Forms.Button();
            this.chbxInj1Emu = new System.Windows.Forms.CheckBox();
            this.grbxStats = new System.Windows.Forms.GroupBox();
            this.tbxStatsInjHoldTimeTicksMax = new System.Windows.Forms.TextBox();
            this.tbxStatsInjHoldTimeTicksMin = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tbxStatsInjPeakTimeTicksMax = new System.Windows.Forms.TextBox();
            this.tbxStatsInjPeakTimeTicksMin = new System.Windows.Forms.TextBox();
            this.btnResetStats = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxStatsInjTimeTicksMax = new System.Windows.Forms.TextBox();
            this.tbxStatsInjTimeTicksMin = new System.Windows.Forms.TextBox();
            this.cobxStatsChan = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnReadStats = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.grbxInfo = new System.Windows.Forms.GroupBox();
            this.tbxInfoQuasadexInjTime = new System.Windows.Forms.TextBox();
            this.tbxInfoOemInjTime = new System.Windows.Forms.TextBox();
            this.cobxInfoChan = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnReadInfo = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.grbxUsrSettings = new System.Windows.Forms.GroupBox();
            this.numudEndHoldDetectionTime = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numudMaxInjTime = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numudMinInjTime = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numudInjRatio = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numudHoldPwmDuty = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numudHoldPwmPeriod = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.btnWriteUsrSettings = new System.Windows.Forms.Button();
            this.numudPeakTime = new System.Windows.Forms.NumericUpDown();
            this.btnReadUsrSettings = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.labPluginVersion = new System.Windows.Forms.Label();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.grbUpdate.SuspendLayout();
            this.grbxQuasadexPresentIn.SuspendLayout();
            this.grbxEmuOut.SuspendLayout();
            this.grbxStats.SuspendLayout();
            this.grbxInfo.SuspendLayout();
            this.grbxUsrSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudEndHoldDetectionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudMaxInjTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudMinInjTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudInjRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudHoldPwmDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudHoldPwmPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudPeakTime)).BeginInit();
            this.SuspendLayout();
            // 
            // labPluginTitle
            // 
            this.labPluginTitle.AutoSize = true;
            this.labPluginTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labPluginTitle.Location = new System.Drawing.Point(9, 9);
            this.labPluginTitle.Name = "labPluginTitle";
            this.labPluginTitle.Size = new System.Drawing.Size(129, 24);
            this.labPluginTitle.TabIndex = 7;
            this.labPluginTitle.Text = "QUASADEX Inj Emu";
            // 
            // grbUpdate
            // 
            this.grbUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.grbUpdate.Controls.Add(this.tbxStatusMsg);
            this.grbUpdate.Controls.Add(this.grbxQuasadexPresentIn);
            this.grbUpdate.Controls.Add(this.grbxEmuOut);
            this.grbUpdate.Controls.Add(this.grbxStats);
            this.grbUpdate.Controls.Add(this.grbxInfo);
            this.grbUpdate.Controls.Add(this.grbxUsrSettings);
            this.grbUpdate.Location = new System.Drawing.Point(3, 36);
            this.grbUpdate.Name = "grbUpdate";
            this.grbUpdate.Size = new System.Drawing.Size(796, 477);
            this.grbUpdate.TabIndex = 23;
            this.grbUpdate.TabStop = false;
            // 
            // tbxStatusMsg
            // 
            this.tbxStatusMsg.Location = new System.Drawing.Point(6, 451);
            this.tbxStatusMsg.Name = "tbxStatusMsg";
            this.tbxStatusMsg.ReadOnly = true;
            this.tbxStatusMsg.Size = new System.Drawing.Size(783, 20);
            this.tbxStatusMsg.TabIndex = 49;
            // 
            // grbxQuasadexPresentIn
            // 
            this.grbxQuasadexPresentIn.Controls.Add(this.chbxInj6QuasadexPresent);
            this.grbxQuasadexPresentIn.Controls.Add(this.chbxInj5QuasadexPresent);
            this.grbxQuasadexPresentIn.Controls.Add(this.chbxInj4QuasadexPresent);
            this.grbxQuasadexPresentIn.Controls.Add(this.chbxInj3QuasadexPresent);
            this.grbxQuasadexPresentIn.Controls.Add(this.chbxInj2QuasadexPresent);
            this.grbxQuasadexPresentIn.Controls.Add(this.btnReadQuasadexPresentIn);
            this.grbxQuasadexPresentIn.Controls.Add(this.chbxInj1QuasadexPresent);
            this.grbxQuasadexPresentIn.Location = new System.Drawing.Point(578, 19);
            this.grbxQuasadexPresentIn.Name = "grbxQuasadexPresentIn";
            this.grbxQuasadexPresentIn.Size = new System.Drawing.Size(123, 220);
            this.grbxQuasadexPresentIn.TabIndex = 11;
            this.grbxQuasadexPresentIn.TabStop = false;
            this.grbxQuasadexPresentIn.Text = "QUASADEX Present Input";
            // 
            // chbxInj6QuasadexPresent
            // 
            this.chbxInj6QuasadexPresent.AutoCheck = false;
            this.chbxInj6QuasadexPresent.AutoSize = true;
            this.chbxInj6QuasadexPresent.Location = new System.Drawing.Point(6, 135);
            this.chbxInj6QuasadexPresent.Name = "chbxInj6QuasadexPresent";
            this.chbxInj6QuasadexPresent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxInj6QuasadexPresent.Size = new System.Drawing.Size(105, 17);
            this.chbxInj6QuasadexPresent.TabIndex = 65;
            this.chbxInj6QuasadexPresent.Text = "Inj6 QUASADEX Present";
            this.chbxInj6QuasadexPresent.UseVisualStyleBackColor = true;
            // 
            // chbxInj5QuasadexPresent
            // 
            this.chbxInj5QuasadexPresent.AutoCheck = false;
            this.chbxInj5QuasadexPresent.AutoSize = true;
            this.chbxInj5QuasadexPresent.Location = new System.Drawing.Point(6, 112);
            this.chbxInj5QuasadexPresent.Name = "chbxInj5QuasadexPresent";
            this.chbxInj5QuasadexPresent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxInj5QuasadexPresent.Size = new System.Drawing.Size(105, 17);
            this.chbxInj5QuasadexPresent.TabIndex = 64;
            this.chbxInj5QuasadexPresent.Text = "Inj5 QUASADEX Present";
            this.chbxInj5QuasadexPresent.UseVisualStyleBackColor = true;
            // 
            // chbxInj4QuasadexPresent
            // 
            this.chbxInj4QuasadexPresent.AutoCheck = false;
            this.chbxInj4QuasadexPresent.AutoSize = true;
            this.chbxInj4QuasadexPresent.Location = new System.Drawing.Point(6, 89);
            this.chbxInj4QuasadexPresent.Name = "chbxInj4QuasadexPresent";
            this.chbxInj4QuasadexPresent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxInj4QuasadexPresent.Size = new System.Drawing.Size(105, 17);
            this.chbxInj4QuasadexPresent.TabIndex = 63;
            this.chbxInj4QuasadexPresent.Text = "Inj4 QUASADEX Present";
            this.chbxInj4QuasadexPresent.UseVisualStyleBackColor = true;
            // 
            // chbxInj3QuasadexPresent
            // 
            this.chbxInj3QuasadexPresent.AutoCheck = false;
            this.chbxInj3QuasadexPresent.AutoSize = true;
            this.chbxInj3QuasadexPresent.Location = new System.Drawing.Point(6, 66);
            this.chbxInj3QuasadexPresent.Name = "chbxInj3QuasadexPresent";
            this.chbxInj3QuasadexPresent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxInj3QuasadexPresent.Size = new System.Drawing.Size(105, 17);
            this.chbxInj3QuasadexPresent.TabIndex = 62;
            this.chbxInj3QuasadexPresent.Text = "Inj3 QUASADEX Present";
            this.chbxInj3QuasadexPresent.UseVisualStyleBackColor = true;
            // 
            // chbxInj2QuasadexPresent
            // 
            this.chbxInj2QuasadexPresent.AutoCheck = false;
            this.chbxInj2QuasadexPresent.AutoSize = true;
            this.chbxInj2QuasadexPresent.Location = new System.Drawing.Point(6, 43);
            this.chbxInj2QuasadexPresent.Name = "chbxInj2QuasadexPresent";
            this.chbxInj2QuasadexPresent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxInj2QuasadexPresent.Size = new System.Drawing.Size(105, 17);
            this.chbxInj2QuasadexPresent.TabIndex = 61;
            this.chbxInj2QuasadexPresent.Text = "Inj2 QUASADEX Present";
            this.chbxInj2QuasadexPresent.UseVisualStyleBackColor = true;
            // 
            // btnReadQuasadexPresentIn
            // 
            this.btnReadQuasadexPresentIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadQuasadexPresentIn.Location = new System.Drawing.Point(6, 162);
            this.btnReadQuasadexPresentIn.Name = "btnReadQuasadexPresentIn";
            this.btnReadQuasadexPresentIn.Size = new System.Drawing.Size(82, 23);
            this.btnReadQuasadexPresentIn.TabIndex = 59;
            this.btnReadQuasadexPresentIn.Text = "Read";
            this.btnReadQuasadexPresentIn.UseVisualStyleBackColor = true;
            this.btnReadQuasadexPresentIn.Click += new System.EventHandler(this.btnReadQuasadexPresentIn_Click);
            // 
            // chbxInj1QuasadexPresent
            // 
            this.chbxInj1QuasadexPresent.AutoCheck = false;
            this.chbxInj1QuasadexPresent.AutoSize = true;
            this.chbxInj1QuasadexPresent.Location = new System.Drawing.Point(6, 20);
            this.chbxInj1QuasadexPresent.Name = "chbxInj1QuasadexPresent";
            this.chbxInj1QuasadexPresent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxInj1QuasadexPresent.Size = new System.Drawing.Size(105, 17);
            this.chbxInj1QuasadexPresent.TabIndex = 58;
            this.chbxInj1QuasadexPresent.Text = "Inj1 QUASADEX Present";
            this.chbxInj1QuasadexPresent.UseVisualStyleBackColor = true;
            // 
            // grbxEmuOut
            // 
            this.grbxEmuOut.Controls.Add(this.chbxInj6Emu);
            this.grbxEmuOut.Controls.Add(this.chbxInj5Emu);
            this.grbxEmuOut.Controls.Add(this.chbxInj4Emu);
            this.grbxEmuOut.Controls.Add(this.chbxInj3Emu);
            this.grbxEmuOut.Controls.Add(this.chbxInj2Emu);
            this.grbxEmuOut.Controls.Add(this.btnWriteEmuOut);
            this.grbxEmuOut.Controls.Add(this.btnReadEmuOut);
            this.grbxEmuOut.Controls.Add(this.chbxInj1Emu);
            this.grbxEmuOut.Location = new System.Drawing.Point(476, 19);
            this.grbxEmuOut.Name = "grbxEmuOut";
            this.grbxEmuOut.Size = new System.Drawing.Size(96, 220);
            this.grbxEmuOut.TabIndex = 10;
            this.grbxEmuOut.TabStop = false;
            this.grbxEmuOut.Text = "Emu Output";
            // 
            // chbxInj6Emu
            // 
            this.chbxInj6Emu.AutoSize = true;
            this.chbxInj6Emu.Location = new System.Drawing.Point(6, 135);
            this.chbxInj6Emu.Name = "chbxInj6Emu";
            this.chbxInj6Emu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxInj6Emu.Size = new System.Drawing.Size(67, 17);
            this.chbxInj6Emu.TabIndex = 65;
            this.chbxInj6Emu.Text = "Inj6 Emu";
            this.chbxInj6Emu.UseVisualStyleBackColor = true;
            // 
            // chbxInj5Emu
            // 
            this.chbxInj5Emu.AutoSize = true;
            this.chbxInj5Emu.Location = new System.Drawing.Point(6, 112);
            this.chbxInj5Emu.Name = "chbxInj5Emu";
            this.chbxInj5Emu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxInj5Emu.Size = new System.Drawing.Size(67, 17);
            this.chbxInj5Emu.TabIndex = 64;
            this.chbxInj5Emu.Text = "Inj5 Emu";
            this.chbxInj5Emu.UseVisualStyleBackColor = true;
            // 
            // chbxInj4Emu
            // 
            this.chbxInj4Emu.AutoSize = true;
            this.chbxInj4Emu.Location = new System.Drawing.Point(6, 89);
            this.chbxInj4Emu.Name = "chbxInj4Emu";
            this.chbxInj4Emu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxInj4Emu.Size = new System.Drawing.Size(67, 17);
            this.chbxInj4Emu.TabIndex = 63;
            this.chbxInj4Emu.Text = "Inj4 Emu";
            this.chbxInj4Emu.UseVisualStyleBackColor = true;
            // 
            // chbxInj3Emu
            // 
            this.chbxInj3Emu.AutoSize = true;
            this.chbxInj3Emu.Location = new System.Drawing.Point(6, 66);
            this.chbxInj3Emu.Name = "chbxInj3Emu";
            this.chbxInj3Emu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxInj3Emu.Size = new System.Drawing.Size(67, 17);
            this.chbxInj3Emu.TabIndex = 62;
            this.chbxInj3Emu.Text = "Inj3 Emu";
            this.chbxInj3Emu.UseVisualStyleBackColor = true;
            // 
            // chbxInj2Emu
            // 
            this.chbxInj2Emu.AutoSize = true;
            this.chbxInj2Emu.Location = new System.Drawing.Point(6, 43);
            this.chbxInj2Emu.Name = "chbxInj2Emu";
            this.chbxInj2Emu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxInj2Emu.Size = new System.Drawing.Size(67, 17);
            this.chbxInj2Emu.TabIndex = 61;
            this.chbxInj2Emu.Text = "Inj2 Emu";
            this.chbxInj2Emu.UseVisualStyleBackColor = true;
            // 
            // btnWriteEmuOut
            // 
            this.btnWriteEmuOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWriteEmuOut.Location = new System.Drawing.Point(6, 191);
            this.btnWriteEmuOut.Name = "btnWriteEmuOut";
            this.btnWriteEmuOut.Size = new System.Drawing.Size(82, 23);
            this.btnWriteEmuOut.TabIndex = 60;
            this.btnWriteEmuOut.Text = "Write";
            this.btnWriteEmuOut.UseVisualStyleBackColor = true;
            this.btnWriteEmuOut.Click += new System.EventHandler(this.btnWriteEmuOut_Click);
            // 
            // btnReadEmuOut
            // 
            this.btnReadEmuOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadEmuOut.Location = new System.Drawing.Point(6, 162);
            this.btnReadEmuOut.Name = "btnReadEmuOut";
            this.btnReadEmuOut.Size = new System.Drawing.Size(82, 23);
            this.btnReadEmuOut.TabIndex = 59;
            this.btnReadEmuOut.Text = "Read";
            this.btnReadEmuOut.UseVisualStyleBackColor = true;
            this.btnReadEmuOut.Click += new System.EventHandler(this.btnReadEmuOut_Click);
            // 
            // chbxInj1Emu
            // 
            this.chbxInj1Emu.AutoSize = true;
            this.chbxInj1Emu.Location = new System.Drawing.Point(6, 20);
            this.chbxInj1Emu.Name = "chbxInj1Emu";
            this.chbxInj1Emu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxInj1Emu.Size = new System.Drawing.Size(67, 17);
            this.chbxInj1Emu.TabIndex = 58;
            this.chbxInj1Emu.Text = "Inj1 Emu";
            this.chbxInj1Emu.UseVisualStyleBackColor = true;
            // 
            // grbxStats
            // 
            this.grbxStats.Controls.Add(this.tbxStatsInjHoldTimeTicksMax);
            this.grbxStats.Controls.Add(this.tbxStatsInjHoldTimeTicksMin);
            this.grbxStats.Controls.Add(this.label15);
            this.grbxStats.Controls.Add(this.label16);
            this.grbxStats.Controls.Add(this.tbxStatsInjPeakTimeTicksMax);
            this.grbxStats.Controls.Add(this.tbxStatsInjPeakTimeTicksMin);
            this.grbxStats.Controls.Add(this.btnResetStats);
            this.grbxStats.Controls.Add(this.label10);
            this.grbxStats.Controls.Add(this.label14);
            this.grbxStats.Controls.Add(this.tbxStatsInjTimeTicksMax);
            this.grbxStats.Controls.Add(this.tbxStatsInjTimeTicksMin);
            this.grbxStats.Controls.Add(this.cobxStatsChan);
            this.grbxStats.Controls.Add(this.label7);
            this.grbxStats.Controls.Add(this.label8);
            this.grbxStats.Controls.Add(this.btnReadStats);
            this.grbxStats.Controls.Add(this.label9);
            this.grbxStats.Location = new System.Drawing.Point(241, 157);
            this.grbxStats.Name = "grbxStats";
            this.grbxStats.Size = new System.Drawing.Size(229, 230);
            this.grbxStats.TabIndex = 9;
            this.grbxStats.TabStop = false;
            this.grbxStats.Text = "Stats";
            // 
            // tbxStatsInjHoldTimeTicksMax
            // 
            this.tbxStatsInjHoldTimeTicksMax.Location = new System.Drawing.Point(140, 170);
            this.tbxStatsInjHoldTimeTicksMax.Name = "tbxStatsInjHoldTimeTicksMax";
            this.tbxStatsInjHoldTimeTicksMax.ReadOnly = true;
            this.tbxStatsInjHoldTimeTicksMax.Size = new System.Drawing.Size(83, 20);
            this.tbxStatsInjHoldTimeTicksMax.TabIndex = 57;
            // 
            // tbxStatsInjHoldTimeTicksMin
            // 
            this.tbxStatsInjHoldTimeTicksMin.Location = new System.Drawing.Point(140, 146);
            this.tbxStatsInjHoldTimeTicksMin.Name = "tbxStatsInjHoldTimeTicksMin";
            this.tbxStatsInjHoldTimeTicksMin.ReadOnly = true;
            this.tbxStatsInjHoldTimeTicksMin.Size = new System.Drawing.Size(83, 20);
            this.tbxStatsInjHoldTimeTicksMin.TabIndex = 56;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 174);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(123, 13);
            this.label15.TabIndex = 55;
            this.label15.Text = "Inj Hold Time Max [ticks]";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 148);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 13);
            this.label16.TabIndex = 54;
            this.label16.Text = "Inj Hold Time Min [ticks]";
            // 
            // tbxStatsInjPeakTimeTicksMax
            // 
            this.tbxStatsInjPeakTimeTicksMax.Location = new System.Drawing.Point(140, 120);
            this.tbxStatsInjPeakTimeTicksMax.Name = "tbxStatsInjPeakTimeTicksMax";
            this.tbxStatsInjPeakTimeTicksMax.ReadOnly = true;
            this.tbxStatsInjPeakTimeTicksMax.Size = new System.Drawing.Size(83, 20);
            this.tbxStatsInjPeakTimeTicksMax.TabIndex = 53;
            // 
            // tbxStatsInjPeakTimeTicksMin
            // 
            this.tbxStatsInjPeakTimeTicksMin.Location = new System.Drawing.Point(140, 96);
            this.tbxStatsInjPeakTimeTicksMin.Name = "tbxStatsInjPeakTimeTicksMin";
            this.tbxStatsInjPeakTimeTicksMin.ReadOnly = true;
            this.tbxStatsInjPeakTimeTicksMin.Size = new System.Drawing.Size(83, 20);
            this.tbxStatsInjPeakTimeTicksMin.TabIndex = 52;
            // 
            // btnResetStats
            // 
            this.btnResetStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnResetStats.Location = new System.Drawing.Point(141, 201);
            this.btnResetStats.Name = "btnResetStats";
            this.btnResetStats.Size = new System.Drawing.Size(82, 23);
            this.btnResetStats.TabIndex = 49;
            this.btnResetStats.Text = "Reset";
            this.btnResetStats.UseVisualStyleBackColor = true;
            this.btnResetStats.Click += new System.EventHandler(this.btnResetStats_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 124);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(126, 13);
            this.label10.TabIndex = 51;
            this.label10.Text = "Inj Peak Time Max [ticks]";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 98);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(123, 13);
            this.label14.TabIndex = 50;
            this.label14.Text = "Inj Peak Time Min [ticks]";
            // 
            // tbxStatsInjTimeTicksMax
            // 
            this.tbxStatsInjTimeTicksMax.Location = new System.Drawing.Point(141, 70);
            this.tbxStatsInjTimeTicksMax.Name = "tbxStatsInjTimeTicksMax";
            this.tbxStatsInjTimeTicksMax.ReadOnly = true;
            this.tbxStatsInjTimeTicksMax.Size = new System.Drawing.Size(83, 20);
            this.tbxStatsInjTimeTicksMax.TabIndex = 48;
            // 
            // tbxStatsInjTimeTicksMin
            // 
            this.tbxStatsInjTimeTicksMin.Location = new System.Drawing.Point(141, 46);
            this.tbxStatsInjTimeTicksMin.Name = "tbxStatsInjTimeTicksMin";
            this.tbxStatsInjTimeTicksMin.ReadOnly = true;
            this.tbxStatsInjTimeTicksMin.Size = new System.Drawing.Size(83, 20);
            this.tbxStatsInjTimeTicksMin.TabIndex = 47;
            // 
            // cobxStatsChan
            // 
            this.cobxStatsChan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxStatsChan.FormattingEnabled = true;
            this.cobxStatsChan.Items.AddRange(new object[] {
            "INJ1",
            "INJ2",
            "INJ3",
            "INJ4",
            "INJ5",
            "INJ6"});
            this.cobxStatsChan.Location = new System.Drawing.Point(141, 19);
            this.cobxStatsChan.Name = "cobxStatsChan";
            this.cobxStatsChan.Size = new System.Drawing.Size(82, 21);
            this.cobxStatsChan.TabIndex = 46;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 13);
            this.label7.TabIndex = 44;
            this.label7.Text = "Inj Time Max [ticks]";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 13);
            this.label8.TabIndex = 42;
            this.label8.Text = "Inj Time Min [ticks]";
            // 
            // btnReadStats
            // 
            this.btnReadStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadStats.Location = new System.Drawing.Point(53, 201);
            this.btnReadStats.Name = "btnReadStats";
            this.btnReadStats.Size = new System.Drawing.Size(82, 23);
            this.btnReadStats.TabIndex = 36;
            this.btnReadStats.Text = "Read";
            this.btnReadStats.UseVisualStyleBackColor = true;
            this.btnReadStats.Click += new System.EventHandler(this.btnReadStats_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 13);
            this.label9.TabIndex = 32;
            this.label9.Text = "QUASADEX Inj Channel";
            // 
            // grbxInfo
            // 
            this.grbxInfo.Controls.Add(this.tbxInfoQuasadexInjTime);
            this.grbxInfo.Controls.Add(this.tbxInfoOemInjTime);
            this.grbxInfo.Controls.Add(this.cobxInfoChan);
            this.grbxInfo.Controls.Add(this.label11);
            this.grbxInfo.Controls.Add(this.label12);
            this.grbxInfo.Controls.Add(this.btnReadInfo);
            this.grbxInfo.Controls.Add(this.label13);
            this.grbxInfo.Location = new System.Drawing.Point(241, 19);
            this.grbxInfo.Name = "grbxInfo";
            this.grbxInfo.Size = new System.Drawing.Size(229, 132);
            this.grbxInfo.TabIndex = 8;
            this.grbxInfo.TabStop = false;
            this.grbxInfo.Text = "Info";
            // 
            // tbxInfoQuasadexInjTime
            // 
            this.tbxInfoQuasadexInjTime.Location = new System.Drawing.Point(141, 70);
            this.tbxInfoQuasadexInjTime.Name = "tbxInfoQuasadexInjTime";
            this.tbxInfoQuasadexInjTime.ReadOnly = true;
            this.tbxInfoQuasadexInjTime.Size = new System.Drawing.Size(83, 20);
            this.tbxInfoQuasadexInjTime.TabIndex = 48;
            // 
            // tbxInfoOemInjTime
            // 
            this.tbxInfoOemInjTime.Location = new System.Drawing.Point(141, 46);
            this.tbxInfoOemInjTime.Name = "tbxInfoOemInjTime";
            this.tbxInfoOemInjTime.ReadOnly = true;
            this.tbxInfoOemInjTime.Size = new System.Drawing.Size(83, 20);
            this.tbxInfoOemInjTime.TabIndex = 47;
            // 
            // cobxInfoChan
            // 
            this.cobxInfoChan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxInfoChan.FormattingEnabled = true;
            this.cobxInfoChan.Items.AddRange(new object[] {
            "INJ1",
            "INJ2",
            "INJ3",
            "INJ4",
            "INJ5",
            "INJ6"});
            this.cobxInfoChan.Location = new System.Drawing.Point(141, 19);
            this.cobxInfoChan.Name = "cobxInfoChan";
            this.cobxInfoChan.Size = new System.Drawing.Size(82, 21);
            this.cobxInfoChan.TabIndex = 46;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 13);
            this.label11.TabIndex = 44;
            this.label11.Text = "QUASADEX Inj Time [us]";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 13);
            this.label12.TabIndex = 42;
            this.label12.Text = "OEM Inj Time [us]";
            // 
            // btnReadInfo
            // 
            this.btnReadInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadInfo.Location = new System.Drawing.Point(141, 103);
            this.btnReadInfo.Name = "btnReadInfo";
            this.btnReadInfo.Size = new System.Drawing.Size(82, 23);
            this.btnReadInfo.TabIndex = 36;
            this.btnReadInfo.Text = "Read";
            this.btnReadInfo.UseVisualStyleBackColor = true;
            this.btnReadInfo.Click += new System.EventHandler(this.btnReadInfo_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.TabIndex = 32;
            this.label13.Text = "Inj Channel";
            // 
            // grbxUsrSettings
            // 
            this.grbxUsrSettings.Controls.Add(this.numudEndHoldDetectionTime);
            this.grbxUsrSettings.Controls.Add(this.label6);
            this.grbxUsrSettings.Controls.Add(this.numudMaxInjTime);
            this.grbxUsrSettings.Controls.Add(this.label5);
            this.grbxUsrSettings.Controls.Add(this.numudMinInjTime);
            this.grbxUsrSettings.Controls.Add(this.label4);
            this.grbxUsrSettings.Controls.Add(this.numudInjRatio);
            this.grbxUsrSettings.Controls.Add(this.label3);
            this.grbxUsrSettings.Controls.Add(this.numudHoldPwmDuty);
            this.grbxUsrSettings.Controls.Add(this.label2);
            this.grbxUsrSettings.Controls.Add(this.numudHoldPwmPeriod);
            this.grbxUsrSettings.Controls.Add(this.label1);
            this.grbxUsrSettings.Controls.Add(this.btnWriteUsrSettings);
            this.grbxUsrSettings.Controls.Add(this.numudPeakTime);
            this.grbxUsrSettings.Controls.Add(this.btnReadUsrSettings);
            this.grbxUsrSettings.Controls.Add(this.label22);
            this.grbxUsrSettings.Location = new System.Drawing.Point(6, 19);
            this.grbxUsrSettings.Name = "grbxUsrSettings";
            this.grbxUsrSettings.Size = new System.Drawing.Size(229, 240);
            this.grbxUsrSettings.TabIndex = 7;
            this.grbxUsrSettings.TabStop = false;
            this.grbxUsrSettings.Text = "User Settings";
            // 
            // numudEndHoldDetectionTime
            // 
            this.numudEndHoldDetectionTime.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numudEndHoldDetectionTime.Location = new System.Drawing.Point(141, 175);
            this.numudEndHoldDetectionTime.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numudEndHoldDetectionTime.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numudEndHoldDetectionTime.Name = "numudEndHoldDetectionTime";
            this.numudEndHoldDetectionTime.Size = new System.Drawing.Size(82, 20);
            this.numudEndHoldDetectionTime.TabIndex = 53;
            this.numudEndHoldDetectionTime.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 13);
            this.label6.TabIndex = 52;
            this.label6.Text = "Hold Detection Time [us]";
            // 
            // numudMaxInjTime
            // 
            this.numudMaxInjTime.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numudMaxInjTime.Location = new System.Drawing.Point(141, 149);
            this.numudMaxInjTime.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numudMaxInjTime.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numudMaxInjTime.Name = "numudMaxInjTime";
            this.numudMaxInjTime.Size = new System.Drawing.Size(82, 20);
            this.numudMaxInjTime.TabIndex = 51;
            this.numudMaxInjTime.Value = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "Max QUASADEX Inj Time [us]";
            // 
            // numudMinInjTime
            // 
            this.numudMinInjTime.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numudMinInjTime.Location = new System.Drawing.Point(141, 123);
            this.numudMinInjTime.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numudMinInjTime.Name = "numudMinInjTime";
            this.numudMinInjTime.Size = new System.Drawing.Size(82, 20);
            this.numudMinInjTime.TabIndex = 49;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 13);
            this.label4.TabIndex = 48;
            this.label4.Text = "Min QUASADEX Inj Time [us]";
            // 
            // numudInjRatio
            // 
            this.numudInjRatio.Increment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numudInjRatio.Location = new System.Drawing.Point(141, 97);
            this.numudInjRatio.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numudInjRatio.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numudInjRatio.Name = "numudInjRatio";
            this.numudInjRatio.Size = new System.Drawing.Size(82, 20);
            this.numudInjRatio.TabIndex = 47;
            this.numudInjRatio.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 46;
            this.label3.Text = "OEM/QUASADEX Inj Ratio [%]";
            // 
            // numudHoldPwmDuty
            // 
            this.numudHoldPwmDuty.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numudHoldPwmDuty.Location = new System.Drawing.Point(141, 71);
            this.numudHoldPwmDuty.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numudHoldPwmDuty.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numudHoldPwmDuty.Name = "numudHoldPwmDuty";
            this.numudHoldPwmDuty.Size = new System.Drawing.Size(82, 20);
            this.numudHoldPwmDuty.TabIndex = 45;
            this.numudHoldPwmDuty.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Hold PWM Duty [%]";
            // 
            // numudHoldPwmPeriod
            // 
            this.numudHoldPwmPeriod.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numudHoldPwmPeriod.Location = new System.Drawing.Point(141, 45);
            this.numudHoldPwmPeriod.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numudHoldPwmPeriod.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numudHoldPwmPeriod.Name = "numudHoldPwmPeriod";
            this.numudHoldPwmPeriod.Size = new System.Drawing.Size(82, 20);
            this.numudHoldPwmPeriod.TabIndex = 43;
            this.numudHoldPwmPeriod.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Hold PWM Period [us]";
            // 
            // btnWriteUsrSettings
            // 
            this.btnWriteUsrSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWriteUsrSettings.Location = new System.Drawing.Point(141, 211);
            this.btnWriteUsrSettings.Name = "btnWriteUsrSettings";
            this.btnWriteUsrSettings.Size = new System.Drawing.Size(82, 23);
            this.btnWriteUsrSettings.TabIndex = 41;
            this.btnWriteUsrSettings.Text = "Write";
            this.btnWriteUsrSettings.UseVisualStyleBackColor = true;
            this.btnWriteUsrSettings.Click += new System.EventHandler(this.btnWriteUsrSettings_Click);
            // 
            // numudPeakTime
            // 
            this.numudPeakTime.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numudPeakTime.Location = new System.Drawing.Point(141, 19);
            this.numudPeakTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numudPeakTime.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numudPeakTime.Name = "numudPeakTime";
            this.numudPeakTime.Size = new System.Drawing.Size(82, 20);
            this.numudPeakTime.TabIndex = 40;
            this.numudPeakTime.Value = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            // 
            // btnReadUsrSettings
            // 
            this.btnReadUsrSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadUsrSettings.Location = new System.Drawing.Point(53, 211);
            this.btnReadUsrSettings.Name = "btnReadUsrSettings";
            this.btnReadUsrSettings.Size = new System.Drawing.Size(82, 23);
            this.btnReadUsrSettings.TabIndex = 36;
            this.btnReadUsrSettings.Text = "Read";
            this.btnReadUsrSettings.UseVisualStyleBackColor = true;
            this.btnReadUsrSettings.Click += new System.EventHandler(this.btnReadUsrSettings_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(78, 13);
            this.label22.TabIndex = 32;
            this.label22.Text = "Peak Time [us]";
            // 
            // labPluginVersion
            // 
            this.labPluginVersion.AutoSize = true;
            this.labPluginVersion.Location = new System.Drawing.Point(147, 17);
            this.labPluginVersion.Name = "labPluginVersion";
            this.labPluginVersion.Size = new System.Drawing.Size(41, 13);
            this.labPluginVersion.TabIndex = 24;
            this.labPluginVersion.Text = "version";
            // 
            // MainPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labPluginVersion);
            this.Controls.Add(this.grbUpdate);
            this.Controls.Add(this.labPluginTitle);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(817, 527);
            this.Load += new System.EventHandler(this.PRIRIVIA_Plugin_Load);
            this.grbUpdate.ResumeLayout(false);
            this.grbUpdate.PerformLayout();
            this.grbxQuasadexPresentIn.ResumeLayout(false);
            this.grbxQuasadexPresentIn.PerformLayout();
            this.grbxEmuOut.ResumeLayout(false);
            this.grbxEmuOut.PerformLayout();
            this.grbxStats.ResumeLayout(false);
            this.grbxStats.PerformLayout();
            this.grbxInfo.ResumeLayout(false);
            this.grbxInfo.PerformLayout();
            this.grbxUsrSettings.ResumeLayout(false);
            this.grbxUsrSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudEndHoldDetectionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudMaxInjTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudMinInjTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudInjRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudHoldPwmDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudHoldPwmPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudPeakTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label labPluginTitle;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox grbUpdate;
        private System.Windows.Forms.Label labPluginVersion;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.GroupBox grbxUsrSettings;
        private System.Windows.Forms.Button btnReadUsrSettings;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numudPeakTime;
        private System.Windows.Forms.Button btnWriteUsrSettings;
        private System.Windows.Forms.NumericUpDown numudEndHoldDetectionTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numudMaxInjTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numudMinInjTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numudInjRatio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numudHoldPwmDuty;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numudHoldPwmPeriod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grbxInfo;
        private System.Windows.Forms.ComboBox cobxInfoChan;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnReadInfo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbxInfoQuasadexInjTime;
        private System.Windows.Forms.TextBox tbxInfoOemInjTime;
        private System.Windows.Forms.GroupBox grbxStats;
        private System.Windows.Forms.Button btnResetStats;
        private System.Windows.Forms.TextBox tbxStatsInjTimeTicksMax;
        private System.Windows.Forms.TextBox tbxStatsInjTimeTicksMin;
        private System.Windows.Forms.ComboBox cobxStatsChan;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnReadStats;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbxStatsInjHoldTimeTicksMax;
        private System.Windows.Forms.TextBox tbxStatsInjHoldTimeTicksMin;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbxStatsInjPeakTimeTicksMax;
        private System.Windows.Forms.TextBox tbxStatsInjPeakTimeTicksMin;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox grbxEmuOut;
        private System.Windows.Forms.CheckBox chbxInj6Emu;
        private System.Windows.Forms.CheckBox chbxInj5Emu;
        private System.Windows.Forms.CheckBox chbxInj4Emu;
        private System.Windows.Forms.CheckBox chbxInj3Emu;
        private System.Windows.Forms.CheckBox chbxInj2Emu;
        private System.Windows.Forms.Button btnWriteEmuOut;
        private System.Windows.Forms.Button btnReadEmuOut;
        private System.Windows.Forms.CheckBox chbxInj1Emu;
        private System.Windows.Forms.GroupBox grbxQuasadexPresentIn;
        private System.Windows.Forms.CheckBox chbxInj6QuasadexPresent;
        private System.Windows.Forms.CheckBox chbxInj5QuasadexPresent;
        private System.Windows.Forms.CheckBox chbxInj4QuasadexPresent;
        private System.Windows.Forms.CheckBox chbxInj3QuasadexPresent;
        private System.Windows.Forms.CheckBox chbxInj2QuasadexPresent;
        private System.Windows.Forms.Button btnReadQuasadexPresentIn;
        private System.Windows.Forms.CheckBox chbxInj1QuasadexPresent;
        private System.Windows.Forms.TextBox tbxStatusMsg;
    }
}
