namespace DortaLix.View
{
    public partial class FenvitecHabaneroDrive 
    {
        void InitializeComponentPart4()
        {
            this.label10.Text = "Motion Type";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(44, 198);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Data Specifier";
            // 
            // cobxHabaneroProfileSegmSpecMotionType
            // 
            this.cobxHabaneroProfileSegmSpecMotionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxHabaneroProfileSegmSpecMotionType.FormattingEnabled = true;
            this.cobxHabaneroProfileSegmSpecMotionType.Items.AddRange(new object[] {
            "[0] Linear Ramp",
            "[1] Sinus Ramp",
            "[2] Reserved",
            "[3] Reserved"});
            this.cobxHabaneroProfileSegmSpecMotionType.Location = new System.Drawing.Point(124, 245);
            this.cobxHabaneroProfileSegmSpecMotionType.Name = "cobxHabaneroProfileSegmSpecMotionType";
            this.cobxHabaneroProfileSegmSpecMotionType.Size = new System.Drawing.Size(101, 21);
            this.cobxHabaneroProfileSegmSpecMotionType.TabIndex = 20;
            this.cobxHabaneroProfileSegmSpecMotionType.SelectedIndexChanged += new System.EventHandler(this.cobxHabaneroProfileSegmSpecMotionType_SelectedIndexChanged);
            // 
            // chbxHabaneroProfileSegmSpecTorqueMode
            // 
            this.chbxHabaneroProfileSegmSpecTorqueMode.AutoSize = true;
            this.chbxHabaneroProfileSegmSpecTorqueMode.Location = new System.Drawing.Point(48, 222);
            this.chbxHabaneroProfileSegmSpecTorqueMode.Name = "chbxHabaneroProfileSegmSpecTorqueMode";
            this.chbxHabaneroProfileSegmSpecTorqueMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxHabaneroProfileSegmSpecTorqueMode.Size = new System.Drawing.Size(90, 17);
            this.chbxHabaneroProfileSegmSpecTorqueMode.TabIndex = 19;
            this.chbxHabaneroProfileSegmSpecTorqueMode.Text = "Torque Mode";
            this.chbxHabaneroProfileSegmSpecTorqueMode.UseVisualStyleBackColor = true;
            this.chbxHabaneroProfileSegmSpecTorqueMode.CheckedChanged += new System.EventHandler(this.chbxHabaneroProfileSegmSpecTorqueMode_CheckedChanged);
            // 
            // cobxHabaneroProfileSegmSpecDataSpec
            // 
            this.cobxHabaneroProfileSegmSpecDataSpec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxHabaneroProfileSegmSpecDataSpec.FormattingEnabled = true;
            this.cobxHabaneroProfileSegmSpecDataSpec.Items.AddRange(new object[] {
            "[0] Pos/Vel",
            "[1] Delay",
            "[2] Reserved",
            "[3] Reserved"});
            this.cobxHabaneroProfileSegmSpecDataSpec.Location = new System.Drawing.Point(124, 195);
            this.cobxHabaneroProfileSegmSpecDataSpec.Name = "cobxHabaneroProfileSegmSpecDataSpec";
            this.cobxHabaneroProfileSegmSpecDataSpec.Size = new System.Drawing.Size(101, 21);
            this.cobxHabaneroProfileSegmSpecDataSpec.TabIndex = 18;
            this.cobxHabaneroProfileSegmSpecDataSpec.SelectedIndexChanged += new System.EventHandler(this.cobxHabaneroProfileSegmSpecDataSpec_SelectedIndexChanged);
            // 
            // chbxHabaneroProfileSegmSpecEnd
            // 
            this.chbxHabaneroProfileSegmSpecEnd.AutoSize = true;
            this.chbxHabaneroProfileSegmSpecEnd.Location = new System.Drawing.Point(93, 172);
            this.chbxHabaneroProfileSegmSpecEnd.Name = "chbxHabaneroProfileSegmSpecEnd";
            this.chbxHabaneroProfileSegmSpecEnd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxHabaneroProfileSegmSpecEnd.Size = new System.Drawing.Size(45, 17);
            this.chbxHabaneroProfileSegmSpecEnd.TabIndex = 17;
            this.chbxHabaneroProfileSegmSpecEnd.Text = "End";
            this.chbxHabaneroProfileSegmSpecEnd.UseVisualStyleBackColor = true;
            this.chbxHabaneroProfileSegmSpecEnd.CheckedChanged += new System.EventHandler(this.chbxHabaneroProfileSegmSpecEnd_CheckedChanged);
            // 
            // chbxHabaneroProfileSegmSpecApply
            // 
            this.chbxHabaneroProfileSegmSpecApply.AutoSize = true;
            this.chbxHabaneroProfileSegmSpecApply.Location = new System.Drawing.Point(41, 149);
            this.chbxHabaneroProfileSegmSpecApply.Name = "chbxHabaneroProfileSegmSpecApply";
            this.chbxHabaneroProfileSegmSpecApply.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbxHabaneroProfileSegmSpecApply.Size = new System.Drawing.Size(97, 17);
            this.chbxHabaneroProfileSegmSpecApply.TabIndex = 16;
            this.chbxHabaneroProfileSegmSpecApply.Text = "Apply Segment";
            this.chbxHabaneroProfileSegmSpecApply.UseVisualStyleBackColor = true;
            this.chbxHabaneroProfileSegmSpecApply.CheckedChanged += new System.EventHandler(this.chbxHabaneroProfileSegmSpecApply_CheckedChanged);
            // 
            // btnHabaneroProfileWriteCfg
            // 
            this.btnHabaneroProfileWriteCfg.Location = new System.Drawing.Point(150, 272);
            this.btnHabaneroProfileWriteCfg.Name = "btnHabaneroProfileWriteCfg";
            this.btnHabaneroProfileWriteCfg.Size = new System.Drawing.Size(75, 23);
            this.btnHabaneroProfileWriteCfg.TabIndex = 16;
            this.btnHabaneroProfileWriteCfg.Text = "Write";
            this.btnHabaneroProfileWriteCfg.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileWriteCfg.Click += new System.EventHandler(this.btnHabaneroProfileWriteCfg_Click);
            // 
            // btnHabaneroProfileReadCfg
            // 
            this.btnHabaneroProfileReadCfg.Location = new System.Drawing.Point(69, 272);
            this.btnHabaneroProfileReadCfg.Name = "btnHabaneroProfileReadCfg";
            this.btnHabaneroProfileReadCfg.Size = new System.Drawing.Size(75, 23);
            this.btnHabaneroProfileReadCfg.TabIndex = 15;
            this.btnHabaneroProfileReadCfg.Text = "Read";
            this.btnHabaneroProfileReadCfg.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileReadCfg.Click += new System.EventHandler(this.btnHabaneroProfileReadCfg_Click);
            // 
            // tbxHabaneroProfileSegmSpec
            // 
            this.tbxHabaneroProfileSegmSpec.Location = new System.Drawing.Point(124, 123);
            this.tbxHabaneroProfileSegmSpec.Name = "tbxHabaneroProfileSegmSpec";
            this.tbxHabaneroProfileSegmSpec.ReadOnly = true;
            this.tbxHabaneroProfileSegmSpec.Size = new System.Drawing.Size(101, 20);
            this.tbxHabaneroProfileSegmSpec.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 126);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Segment Specifier";
            // 
            // tbxHabaneroProfileSegmData1
            // 
            this.tbxHabaneroProfileSegmData1.Location = new System.Drawing.Point(124, 97);
            this.tbxHabaneroProfileSegmData1.Name = "tbxHabaneroProfileSegmData1";
            this.tbxHabaneroProfileSegmData1.Size = new System.Drawing.Size(101, 20);
            this.tbxHabaneroProfileSegmData1.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Segment Data 1 (S16)";
            // 
            // tbxHabaneroProfileSegmData0
            // 
            this.tbxHabaneroProfileSegmData0.Location = new System.Drawing.Point(124, 71);
            this.tbxHabaneroProfileSegmData0.Name = "tbxHabaneroProfileSegmData0";
            this.tbxHabaneroProfileSegmData0.Size = new System.Drawing.Size(101, 20);
            this.tbxHabaneroProfileSegmData0.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Segment Data 0 (S32)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Segment Index";
            // 
            // numudHabaneroProfileSegmIndex
            // 
            this.numudHabaneroProfileSegmIndex.Location = new System.Drawing.Point(124, 45);
            this.numudHabaneroProfileSegmIndex.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numudHabaneroProfileSegmIndex.Name = "numudHabaneroProfileSegmIndex";
            this.numudHabaneroProfileSegmIndex.Size = new System.Drawing.Size(101, 20);
            this.numudHabaneroProfileSegmIndex.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Profile Index";
            // 
            // numudHabaneroProfileCfgPrfIndex
            // 
            this.numudHabaneroProfileCfgPrfIndex.Location = new System.Drawing.Point(124, 19);
            this.numudHabaneroProfileCfgPrfIndex.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numudHabaneroProfileCfgPrfIndex.Name = "numudHabaneroProfileCfgPrfIndex";
            this.numudHabaneroProfileCfgPrfIndex.Size = new System.Drawing.Size(101, 20);
            this.numudHabaneroProfileCfgPrfIndex.TabIndex = 0;
            this.numudHabaneroProfileCfgPrfIndex.ValueChanged += new System.EventHandler(this.numudHabaneroProfileCfgPrfIndex_ValueChanged);
            // 
            // tabpHbnPrfControl
            // 
            this.tabpHbnPrfControl.Controls.Add(this.groupBox3);
            this.tabpHbnPrfControl.Controls.Add(this.grbxHabaneroProfileCtrl);
            this.tabpHbnPrfControl.Location = new System.Drawing.Point(4, 22);
            this.tabpHbnPrfControl.Name = "tabpHbnPrfControl";
            this.tabpHbnPrfControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabpHbnPrfControl.Size = new System.Drawing.Size(842, 710);
            this.tabpHbnPrfControl.TabIndex = 1;
            this.tabpHbnPrfControl.Text = "Habanero Profile Control";
            this.tabpHbnPrfControl.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbxHabaneroProfileAutoTestPositionActualValue);
            this.groupBox3.Controls.Add(this.label120);
            this.groupBox3.Controls.Add(this.label119);
            this.groupBox3.Controls.Add(this.tbxHabaneroProfileAutoTestProfileStatus);
            this.groupBox3.Controls.Add(this.label118);
            this.groupBox3.Controls.Add(this.tbxHabaneroProfileAutoTestCounter);
            this.groupBox3.Controls.Add(this.label117);
            this.groupBox3.Controls.Add(this.label116);
            this.groupBox3.Controls.Add(this.tbxHabaneroProfileAutoTestDoorState);
            this.groupBox3.Controls.Add(this.label115);
            this.groupBox3.Controls.Add(this.tbxHabaneroProfileAutoTestStatus);
            this.groupBox3.Controls.Add(this.btnHabaneroProfileAutoTestStop);
            this.groupBox3.Controls.Add(this.btnHabaneroProfileAutoTestStart);
            this.groupBox3.Controls.Add(this.label114);
            this.groupBox3.Controls.Add(this.tbxHabaneroProfileAutoTestInterval);
            this.groupBox3.Controls.Add(this.label113);
            this.groupBox3.Controls.Add(this.numudHabaneroProfileAutoTestProfileB);
            this.groupBox3.Controls.Add(this.numudHabaneroProfileAutoTestProfileA);
            this.groupBox3.Location = new System.Drawing.Point(263, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(252, 379);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Profile Control Auto-Test";
            // 
            // tbxHabaneroProfileAutoTestPositionActualValue
            // 
            this.tbxHabaneroProfileAutoTestPositionActualValue.Location = new System.Drawing.Point(87, 208);
            this.tbxHabaneroProfileAutoTestPositionActualValue.Name = "tbxHabaneroProfileAutoTestPositionActualValue";
            this.tbxHabaneroProfileAutoTestPositionActualValue.ReadOnly = true;
            this.tbxHabaneroProfileAutoTestPositionActualValue.Size = new System.Drawing.Size(79, 20);
            this.tbxHabaneroProfileAutoTestPositionActualValue.TabIndex = 125;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(6, 211);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(44, 13);
            this.label120.TabIndex = 126;
            this.label120.Text = "Position";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(6, 263);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(69, 13);
            this.label119.TabIndex = 126;
            this.label119.Text = "Profile Status";
            // 
            // tbxHabaneroProfileAutoTestProfileStatus
            // 
            this.tbxHabaneroProfileAutoTestProfileStatus.Location = new System.Drawing.Point(87, 260);
            this.tbxHabaneroProfileAutoTestProfileStatus.Name = "tbxHabaneroProfileAutoTestProfileStatus";
            this.tbxHabaneroProfileAutoTestProfileStatus.ReadOnly = true;
            this.tbxHabaneroProfileAutoTestProfileStatus.Size = new System.Drawing.Size(156, 20);
            this.tbxHabaneroProfileAutoTestProfileStatus.TabIndex = 125;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(6, 185);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(68, 13);
            this.label118.TabIndex = 44;
            this.label118.Text = "Test Counter";
            // 
            // tbxHabaneroProfileAutoTestCounter
            // 
            this.tbxHabaneroProfileAutoTestCounter.Location = new System.Drawing.Point(87, 182);
            this.tbxHabaneroProfileAutoTestCounter.Name = "tbxHabaneroProfileAutoTestCounter";
            this.tbxHabaneroProfileAutoTestCounter.ReadOnly = true;
            this.tbxHabaneroProfileAutoTestCounter.Size = new System.Drawing.Size(77, 20);
            this.tbxHabaneroProfileAutoTestCounter.TabIndex = 43;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(6, 159);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(61, 13);
            this.label117.TabIndex = 42;
            this.label117.Text = "Test Status";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(6, 237);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(58, 13);
            this.label116.TabIndex = 41;
            this.label116.Text = "Door State";
            // 
            // tbxHabaneroProfileAutoTestDoorState
            // 
            this.tbxHabaneroProfileAutoTestDoorState.Location = new System.Drawing.Point(87, 234);
            this.tbxHabaneroProfileAutoTestDoorState.Name = "tbxHabaneroProfileAutoTestDoorState";
            this.tbxHabaneroProfileAutoTestDoorState.ReadOnly = true;
            this.tbxHabaneroProfileAutoTestDoorState.Size = new System.Drawing.Size(156, 20);
            this.tbxHabaneroProfileAutoTestDoorState.TabIndex = 40;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(6, 47);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(46, 13);
            this.label115.TabIndex = 39;
            this.label115.Text = "Profile B";
            // 
            // tbxHabaneroProfileAutoTestStatus
            // 
            this.tbxHabaneroProfileAutoTestStatus.Location = new System.Drawing.Point(87, 156);
            this.tbxHabaneroProfileAutoTestStatus.Name = "tbxHabaneroProfileAutoTestStatus";
            this.tbxHabaneroProfileAutoTestStatus.ReadOnly = true;
            this.tbxHabaneroProfileAutoTestStatus.Size = new System.Drawing.Size(156, 20);
            this.tbxHabaneroProfileAutoTestStatus.TabIndex = 38;
            // 
            // btnHabaneroProfileAutoTestStop
            // 
            this.btnHabaneroProfileAutoTestStop.Location = new System.Drawing.Point(129, 112);
            this.btnHabaneroProfileAutoTestStop.Name = "btnHabaneroProfileAutoTestStop";
            this.btnHabaneroProfileAutoTestStop.Size = new System.Drawing.Size(117, 23);
            this.btnHabaneroProfileAutoTestStop.TabIndex = 37;
            this.btnHabaneroProfileAutoTestStop.Text = "Stop Test";
            this.btnHabaneroProfileAutoTestStop.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileAutoTestStop.Click += new System.EventHandler(this.btnHabaneroProfileAutoTestStop_Click);
            // 
            // btnHabaneroProfileAutoTestStart
            // 
            this.btnHabaneroProfileAutoTestStart.Location = new System.Drawing.Point(6, 112);
            this.btnHabaneroProfileAutoTestStart.Name = "btnHabaneroProfileAutoTestStart";
            this.btnHabaneroProfileAutoTestStart.Size = new System.Drawing.Size(117, 23);
            this.btnHabaneroProfileAutoTestStart.TabIndex = 36;
            this.btnHabaneroProfileAutoTestStart.Text = "Start Test";
            this.btnHabaneroProfileAutoTestStart.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileAutoTestStart.Click += new System.EventHandler(this.btnHabaneroProfileAutoTestStart_Click);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(6, 73);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(56, 13);
            this.label114.TabIndex = 4;
            this.label114.Text = "Interval (s)";
            // 
            // tbxHabaneroProfileAutoTestInterval
            // 
            this.tbxHabaneroProfileAutoTestInterval.Location = new System.Drawing.Point(87, 71);
            this.tbxHabaneroProfileAutoTestInterval.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.tbxHabaneroProfileAutoTestInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbxHabaneroProfileAutoTestInterval.Name = "tbxHabaneroProfileAutoTestInterval";
            this.tbxHabaneroProfileAutoTestInterval.Size = new System.Drawing.Size(75, 20);
            this.tbxHabaneroProfileAutoTestInterval.TabIndex = 3;
            this.tbxHabaneroProfileAutoTestInterval.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(6, 21);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(46, 13);
            this.label113.TabIndex = 2;
            this.label113.Text = "Profile A";
            // 
            // numudHabaneroProfileAutoTestProfileB
            // 
            this.numudHabaneroProfileAutoTestProfileB.Location = new System.Drawing.Point(87, 45);
            this.numudHabaneroProfileAutoTestProfileB.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numudHabaneroProfileAutoTestProfileB.Name = "numudHabaneroProfileAutoTestProfileB";
            this.numudHabaneroProfileAutoTestProfileB.Size = new System.Drawing.Size(75, 20);
            this.numudHabaneroProfileAutoTestProfileB.TabIndex = 1;
            this.numudHabaneroProfileAutoTestProfileB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numudHabaneroProfileAutoTestProfileA
            // 
            this.numudHabaneroProfileAutoTestProfileA.Location = new System.Drawing.Point(87, 19);
            this.numudHabaneroProfileAutoTestProfileA.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numudHabaneroProfileAutoTestProfileA.Name = "numudHabaneroProfileAutoTestProfileA";
            this.numudHabaneroProfileAutoTestProfileA.Size = new System.Drawing.Size(75, 20);
            this.numudHabaneroProfileAutoTestProfileA.TabIndex = 0;
            // 
            // grbxHabaneroProfileCtrl
            // 
            this.grbxHabaneroProfileCtrl.Controls.Add(this.btnHabaneroProfileCtrlFaultReset);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.label110);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.label109);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.label108);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.btnHabaneroProfileCtrlStartPrfPOpen);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.btnHabaneroProfileCtrlStartPrfClose);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.btnHabaneroProfileCtrlStartPrfOpen);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.label107);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.label106);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.label105);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.label98);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.label12);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.label8);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.btnHabaneroProfileCtrlStartPrf5);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.btnHabaneroProfileCtrlStartPrf4);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.btnHabaneroProfileCtrlStartPrf3);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.btnHabaneroProfileCtrlStartPrf2);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.btnHabaneroProfileCtrlStartPrf1);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.btnHabaneroProfileCtrlStartPrf0);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.btnHabaneroProfileCtrlShutdown);
            this.grbxHabaneroProfileCtrl.Controls.Add(this.btnHabaneroProfileCtrlStop);
            this.grbxHabaneroProfileCtrl.Location = new System.Drawing.Point(6, 6);
            this.grbxHabaneroProfileCtrl.Name = "grbxHabaneroProfileCtrl";
            this.grbxHabaneroProfileCtrl.Size = new System.Drawing.Size(251, 379);
            this.grbxHabaneroProfileCtrl.TabIndex = 15;
            this.grbxHabaneroProfileCtrl.TabStop = false;
            this.grbxHabaneroProfileCtrl.Text = "Profile Control";
            // 
            // btnHabaneroProfileCtrlFaultReset
            // 
            this.btnHabaneroProfileCtrlFaultReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnHabaneroProfileCtrlFaultReset.Location = new System.Drawing.Point(115, 48);
            this.btnHabaneroProfileCtrlFaultReset.Name = "btnHabaneroProfileCtrlFaultReset";
            this.btnHabaneroProfileCtrlFaultReset.Size = new System.Drawing.Size(130, 23);
            this.btnHabaneroProfileCtrlFaultReset.TabIndex = 36;
            this.btnHabaneroProfileCtrlFaultReset.Text = "Fault Reset";
            this.btnHabaneroProfileCtrlFaultReset.UseVisualStyleBackColor = false;
            this.btnHabaneroProfileCtrlFaultReset.Click += new System.EventHandler(this.btnHabaneroProfileCtrlFaultReset_Click);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(151, 345);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(45, 13);
            this.label110.TabIndex = 35;
            this.label110.Text = "Profile 2";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(151, 316);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(69, 13);
            this.label109.TabIndex = 34;
            this.label109.Text = "Profile 1, 3, 5";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(151, 287);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(57, 13);
            this.label108.TabIndex = 33;
            this.label108.Text = "Profile 0, 4";
            // 
            // btnHabaneroProfileCtrlStartPrfPOpen
            // 
            this.btnHabaneroProfileCtrlStartPrfPOpen.Enabled = false;
            this.btnHabaneroProfileCtrlStartPrfPOpen.Location = new System.Drawing.Point(6, 340);
            this.btnHabaneroProfileCtrlStartPrfPOpen.Name = "btnHabaneroProfileCtrlStartPrfPOpen";
            this.btnHabaneroProfileCtrlStartPrfPOpen.Size = new System.Drawing.Size(140, 23);
            this.btnHabaneroProfileCtrlStartPrfPOpen.TabIndex = 32;
            this.btnHabaneroProfileCtrlStartPrfPOpen.Text = "Start Profile POPEN";
            this.btnHabaneroProfileCtrlStartPrfPOpen.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileCtrlStartPrfPOpen.Click += new System.EventHandler(this.btnHabaneroProfileCtrlStartPrfPOpen_Click);
            // 
            // btnHabaneroProfileCtrlStartPrfClose
            // 
            this.btnHabaneroProfileCtrlStartPrfClose.Enabled = false;
            this.btnHabaneroProfileCtrlStartPrfClose.Location = new System.Drawing.Point(5, 311);
            this.btnHabaneroProfileCtrlStartPrfClose.Name = "btnHabaneroProfileCtrlStartPrfClose";
            this.btnHabaneroProfileCtrlStartPrfClose.Size = new System.Drawing.Size(140, 23);
            this.btnHabaneroProfileCtrlStartPrfClose.TabIndex = 31;
            this.btnHabaneroProfileCtrlStartPrfClose.Text = "Start Profile CLOSE";
            this.btnHabaneroProfileCtrlStartPrfClose.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileCtrlStartPrfClose.Click += new System.EventHandler(this.btnHabaneroProfileCtrlStartPrfClose_Click);
            // 
            // btnHabaneroProfileCtrlStartPrfOpen
            // 
            this.btnHabaneroProfileCtrlStartPrfOpen.Enabled = false;
            this.btnHabaneroProfileCtrlStartPrfOpen.Location = new System.Drawing.Point(5, 282);
            this.btnHabaneroProfileCtrlStartPrfOpen.Name = "btnHabaneroProfileCtrlStartPrfOpen";
            this.btnHabaneroProfileCtrlStartPrfOpen.Size = new System.Drawing.Size(140, 23);
            this.btnHabaneroProfileCtrlStartPrfOpen.TabIndex = 30;
            this.btnHabaneroProfileCtrlStartPrfOpen.Text = "Start Profile OPEN";
            this.btnHabaneroProfileCtrlStartPrfOpen.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileCtrlStartPrfOpen.Click += new System.EventHandler(this.btnHabaneroProfileCtrlStartPrfOpen_Click);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(111, 243);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(86, 13);
            this.label107.TabIndex = 29;
            this.label107.Text = "Dynamic CLOSE";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(111, 214);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(81, 13);
            this.label106.TabIndex = 28;
            this.label106.Text = "Dynamic OPEN";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(111, 185);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(94, 13);
            this.label105.TabIndex = 27;
            this.label105.Text = "POPEN -> CLOSE";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(111, 156);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(94, 13);
            this.label98.TabIndex = 26;
            this.label98.Text = "CLOSE -> POPEN";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(111, 127);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "CLOSE";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(111, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "OPEN";
            // 
            // btnHabaneroProfileCtrlStartPrf5
            // 
            this.btnHabaneroProfileCtrlStartPrf5.Location = new System.Drawing.Point(5, 238);
            this.btnHabaneroProfileCtrlStartPrf5.Name = "btnHabaneroProfileCtrlStartPrf5";
            this.btnHabaneroProfileCtrlStartPrf5.Size = new System.Drawing.Size(100, 23);
            this.btnHabaneroProfileCtrlStartPrf5.TabIndex = 23;
            this.btnHabaneroProfileCtrlStartPrf5.Text = "Start Profile 5";
            this.btnHabaneroProfileCtrlStartPrf5.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileCtrlStartPrf5.Click += new System.EventHandler(this.btnHabaneroProfileCtrlStartPrf5_Click);
            // 
            // btnHabaneroProfileCtrlStartPrf4
            // 
            this.btnHabaneroProfileCtrlStartPrf4.Location = new System.Drawing.Point(5, 209);
            this.btnHabaneroProfileCtrlStartPrf4.Name = "btnHabaneroProfileCtrlStartPrf4";
            this.btnHabaneroProfileCtrlStartPrf4.Size = new System.Drawing.Size(100, 23);
            this.btnHabaneroProfileCtrlStartPrf4.TabIndex = 22;
            this.btnHabaneroProfileCtrlStartPrf4.Text = "Start Profile 4";
            this.btnHabaneroProfileCtrlStartPrf4.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileCtrlStartPrf4.Click += new System.EventHandler(this.btnHabaneroProfileCtrlStartPrf4_Click);
            // 
            // btnHabaneroProfileCtrlStartPrf3
            // 
            this.btnHabaneroProfileCtrlStartPrf3.Location = new System.Drawing.Point(5, 180);
            this.btnHabaneroProfileCtrlStartPrf3.Name = "btnHabaneroProfileCtrlStartPrf3";
            this.btnHabaneroProfileCtrlStartPrf3.Size = new System.Drawing.Size(100, 23);
            this.btnHabaneroProfileCtrlStartPrf3.TabIndex = 21;
            this.btnHabaneroProfileCtrlStartPrf3.Text = "Start Profile 3";
            this.btnHabaneroProfileCtrlStartPrf3.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileCtrlStartPrf3.Click += new System.EventHandler(this.btnHabaneroProfileCtrlStartPrf3_Click);
            // 
            // btnHabaneroProfileCtrlStartPrf2
            // 
            this.btnHabaneroProfileCtrlStartPrf2.Location = new System.Drawing.Point(5, 151);
            this.btnHabaneroProfileCtrlStartPrf2.Name = "btnHabaneroProfileCtrlStartPrf2";
            this.btnHabaneroProfileCtrlStartPrf2.Size = new System.Drawing.Size(100, 23);
            this.btnHabaneroProfileCtrlStartPrf2.TabIndex = 20;
            this.btnHabaneroProfileCtrlStartPrf2.Text = "Start Profile 2";
            this.btnHabaneroProfileCtrlStartPrf2.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileCtrlStartPrf2.Click += new System.EventHandler(this.btnHabaneroProfileCtrlStartPrf2_Click);
            // 
            // btnHabaneroProfileCtrlStartPrf1
            // 
            this.btnHabaneroProfileCtrlStartPrf1.Location = new System.Drawing.Point(5, 122);
            this.btnHabaneroProfileCtrlStartPrf1.Name = "btnHabaneroProfileCtrlStartPrf1";
            this.btnHabaneroProfileCtrlStartPrf1.Size = new System.Drawing.Size(100, 23);
            this.btnHabaneroProfileCtrlStartPrf1.TabIndex = 19;
            this.btnHabaneroProfileCtrlStartPrf1.Text = "Start Profile 1";
            this.btnHabaneroProfileCtrlStartPrf1.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileCtrlStartPrf1.Click += new System.EventHandler(this.btnHabaneroProfileCtrlStartPrf1_Click);
            // 
            // btnHabaneroProfileCtrlStartPrf0
            // 
            this.btnHabaneroProfileCtrlStartPrf0.Location = new System.Drawing.Point(5, 93);
            this.btnHabaneroProfileCtrlStartPrf0.Name = "btnHabaneroProfileCtrlStartPrf0";
            this.btnHabaneroProfileCtrlStartPrf0.Size = new System.Drawing.Size(100, 23);
            this.btnHabaneroProfileCtrlStartPrf0.TabIndex = 18;
            this.btnHabaneroProfileCtrlStartPrf0.Text = "Start Profile 0";
            this.btnHabaneroProfileCtrlStartPrf0.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileCtrlStartPrf0.Click += new System.EventHandler(this.btnHabaneroProfileCtrlStartPrf0_Click);
            // 
            // btnHabaneroProfileCtrlShutdown
            // 
            this.btnHabaneroProfileCtrlShutdown.BackColor = System.Drawing.Color.Red;
            this.btnHabaneroProfileCtrlShutdown.Location = new System.Drawing.Point(115, 19);
            this.btnHabaneroProfileCtrlShutdown.Name = "btnHabaneroProfileCtrlShutdown";
            this.btnHabaneroProfileCtrlShutdown.Size = new System.Drawing.Size(130, 23);
            this.btnHabaneroProfileCtrlShutdown.TabIndex = 17;
            this.btnHabaneroProfileCtrlShutdown.Text = "Shutdown";
            this.btnHabaneroProfileCtrlShutdown.UseVisualStyleBackColor = false;
            this.btnHabaneroProfileCtrlShutdown.Click += new System.EventHandler(this.btnHabaneroProfileCtrlShutdown_Click);
            // 
            // btnHabaneroProfileCtrlStop
            // 
            this.btnHabaneroProfileCtrlStop.Location = new System.Drawing.Point(6, 19);
            this.btnHabaneroProfileCtrlStop.Name = "btnHabaneroProfileCtrlStop";
            this.btnHabaneroProfileCtrlStop.Size = new System.Drawing.Size(99, 23);
            this.btnHabaneroProfileCtrlStop.TabIndex = 15;
            this.btnHabaneroProfileCtrlStop.Text = "Stop";
            this.btnHabaneroProfileCtrlStop.UseVisualStyleBackColor = true;
            this.btnHabaneroProfileCtrlStop.Click += new System.EventHandler(this.btnHabaneroProfileCtrlStop_Click);
            // 
            // tabpMainDigInput
            // 
            this.tabpMainDigInput.Controls.Add(this.groupBox2);
            this.tabpMainDigInput.Controls.Add(this.groupBox1);
            this.tabpMainDigInput.Controls.Add(this.grbxMainDigInConfig);
            this.tabpMainDigInput.Location = new System.Drawing.Point(4, 22);
            this.tabpMainDigInput.Name = "tabpMainDigInput";
            this.tabpMainDigInput.Size = new System.Drawing.Size(862, 748);
            this.tabpMainDigInput.TabIndex = 4;
            this.tabpMainDigInput.Text = "Dig In";
            this.tabpMainDigInput.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox16);
            this.groupBox2.Controls.Add(this.checkBox17);
            this.groupBox2.Controls.Add(this.checkBox18);
            this.groupBox2.Controls.Add(this.checkBox19);
            this.groupBox2.Controls.Add(this.checkBox20);
            this.groupBox2.Controls.Add(this.label99);
            this.groupBox2.Controls.Add(this.label100);
            this.groupBox2.Controls.Add(this.label101);
            this.groupBox2.Controls.Add(this.label102);
            this.groupBox2.Controls.Add(this.label103);
            this.groupBox2.Controls.Add(this.label104);
            this.groupBox2.Controls.Add(this.checkBox21);
            this.groupBox2.Controls.Add(this.checkBox5);
            this.groupBox2.Controls.Add(this.checkBox9);
            this.groupBox2.Controls.Add(this.checkBox10);
            this.groupBox2.Controls.Add(this.checkBox11);
            this.groupBox2.Controls.Add(this.checkBox12);
            this.groupBox2.Controls.Add(this.checkBox13);
            this.groupBox2.Controls.Add(this.btnDigInReadRawDigIn);
            this.groupBox2.Controls.Add(this.label81);
            this.groupBox2.Controls.Add(this.label82);
            this.groupBox2.Controls.Add(this.label86);
            this.groupBox2.Controls.Add(this.label87);
            this.groupBox2.Controls.Add(this.label88);
            this.groupBox2.Controls.Add(this.label89);
            this.groupBox2.Controls.Add(this.label90);
            this.groupBox2.Controls.Add(this.checkBox14);
            this.groupBox2.Location = new System.Drawing.Point(297, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(187, 396);
            this.groupBox2.TabIndex = 72;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Raw Digital Inputs (0x60FD)";
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(147, 338);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(15, 14);
            this.checkBox16.TabIndex = 89;
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(147, 312);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(15, 14);
            this.checkBox17.TabIndex = 88;
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(147, 284);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(15, 14);
            this.checkBox18.TabIndex = 87;
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(147, 258);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(15, 14);
            this.checkBox19.TabIndex = 86;
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(147, 232);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(15, 14);
            this.checkBox20.TabIndex = 85;
            this.checkBox20.UseVisualStyleBackColor = true;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(6, 339);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(65, 13);
            this.label99.TabIndex = 83;
            this.label99.Text = "Dig Input 12";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(6, 312);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(65, 13);
            this.label100.TabIndex = 82;
            this.label100.Text = "Dig Input 11";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(6, 285);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(65, 13);
            this.label101.TabIndex = 81;
            this.label101.Text = "Dig Input 10";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(6, 258);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(59, 13);
            this.label102.TabIndex = 80;
            this.label102.Text = "Dig Input 9";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(6, 231);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(59, 13);
            this.label103.TabIndex = 79;
            this.label103.Text = "Dig Input 8";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(6, 206);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(59, 13);
            this.label104.TabIndex = 78;
            this.label104.Text = "Dig Input 7";
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(147, 206);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(15, 14);
            this.checkBox21.TabIndex = 77;
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(147, 178);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 76;
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(147, 152);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(15, 14);
            this.checkBox9.TabIndex = 75;
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(147, 126);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(15, 14);
            this.checkBox10.TabIndex = 74;
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(147, 98);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(15, 14);
            this.checkBox11.TabIndex = 73;
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(147, 72);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(15, 14);
            this.checkBox12.TabIndex = 72;
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(147, 46);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(15, 14);
            this.checkBox13.TabIndex = 71;
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // btnDigInReadRawDigIn
            // 
            this.btnDigInReadRawDigIn.Location = new System.Drawing.Point(6, 364);
            this.btnDigInReadRawDigIn.Name = "btnDigInReadRawDigIn";
            this.btnDigInReadRawDigIn.Size = new System.Drawing.Size(75, 23);
            this.btnDigInReadRawDigIn.TabIndex = 69;
            this.btnDigInReadRawDigIn.Text = "Read";
            this.btnDigInReadRawDigIn.UseVisualStyleBackColor = true;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 180);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(59, 13);
            this.label81.TabIndex = 13;
            this.label81.Text = "Dig Input 6";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 153);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(59, 13);
            this.label82.TabIndex = 11;
            this.label82.Text = "Dig Input 5";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 126);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(59, 13);
            this.label86.TabIndex = 9;
            this.label86.Text = "Dig Input 4";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(6, 99);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(59, 13);
            this.label87.TabIndex = 7;
            this.label87.Text = "Dig Input 3";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(6, 72);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(59, 13);
            this.label88.TabIndex = 5;
            this.label88.Text = "Dig Input 2";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(6, 45);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(59, 13);
            this.label89.TabIndex = 3;
            this.label89.Text = "Dig Input 1";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(6, 20);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(59, 13);
            this.label90.TabIndex = 2;
            this.label90.Text = "Dig Input 0";
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(147, 20);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(15, 14);
            this.checkBox14.TabIndex = 0;
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.checkBox7);
            this.groupBox1.Controls.Add(this.checkBox8);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.btnDigInReadDigInFunctions);
            this.groupBox1.Controls.Add(this.label91);
            this.groupBox1.Controls.Add(this.label92);
            this.groupBox1.Controls.Add(this.label93);
            this.groupBox1.Controls.Add(this.label94);
            this.groupBox1.Controls.Add(this.label95);
            this.groupBox1.Controls.Add(this.label96);
            this.groupBox1.Controls.Add(this.label97);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Location = new System.Drawing.Point(297, 408);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(187, 235);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Digital Input Functions (0x2943)";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(147, 178);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(15, 14);
            this.checkBox6.TabIndex = 76;
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(147, 152);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(15, 14);
            this.checkBox7.TabIndex = 75;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(147, 126);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(15, 14);
            this.checkBox8.TabIndex = 74;
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(147, 98);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 73;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(147, 72);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 72;
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(147, 46);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 71;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // btnDigInReadDigInFunctions
            // 
            this.btnDigInReadDigInFunctions.Location = new System.Drawing.Point(6, 204);
            this.btnDigInReadDigInFunctions.Name = "btnDigInReadDigInFunctions";
            this.btnDigInReadDigInFunctions.Size = new System.Drawing.Size(75, 23);
            this.btnDigInReadDigInFunctions.TabIndex = 69;
            this.btnDigInReadDigInFunctions.Text = "Read";
            this.btnDigInReadDigInFunctions.UseVisualStyleBackColor = true;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(6, 180);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(91, 13);
            this.label91.TabIndex = 13;
            this.label91.Text = "HW LSW CLOSE";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(6, 153);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(101, 13);
            this.label92.TabIndex = 11;
            this.label92.Text = "Start Profile POPEN";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(6, 126);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(99, 13);
            this.label93.TabIndex = 9;
            this.label93.Text = "Start Profile CLOSE";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(6, 99);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(94, 13);
            this.label94.TabIndex = 7;
            this.label94.Text = "Start Profile OPEN";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(6, 72);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(101, 13);
            this.label95.TabIndex = 5;
            this.label95.Text = "Start Homing-ZERO";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(6, 45);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(89, 13);
            this.label96.TabIndex = 3;
            this.label96.Text = "Drive Fault Reset";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(6, 20);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(103, 13);
            this.label97.TabIndex = 2;
            this.label97.Text = "Drive Output Enable";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(147, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // grbxMainDigInConfig
            // 
            this.grbxMainDigInConfig.Controls.Add(this.btnDigInWriteDigInCfg);
            this.grbxMainDigInConfig.Controls.Add(this.btnDigInReadDigInCfg);
            this.grbxMainDigInConfig.Controls.Add(this.label83);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction12);
            this.grbxMainDigInConfig.Controls.Add(this.label84);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction11);
            this.grbxMainDigInConfig.Controls.Add(this.label85);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction10);
            this.grbxMainDigInConfig.Controls.Add(this.label76);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction9);
            this.grbxMainDigInConfig.Controls.Add(this.label77);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction8);
            this.grbxMainDigInConfig.Controls.Add(this.label78);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction7);
            this.grbxMainDigInConfig.Controls.Add(this.label79);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction6);
            this.grbxMainDigInConfig.Controls.Add(this.label80);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction5);
            this.grbxMainDigInConfig.Controls.Add(this.label75);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction4);
            this.grbxMainDigInConfig.Controls.Add(this.label74);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction3);
            this.grbxMainDigInConfig.Controls.Add(this.label73);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction2);
            this.grbxMainDigInConfig.Controls.Add(this.label72);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction1);
            this.grbxMainDigInConfig.Controls.Add(this.label53);
            this.grbxMainDigInConfig.Controls.Add(this.label51);
            this.grbxMainDigInConfig.Controls.Add(this.cobxDigInCfgFunction0);
            this.grbxMainDigInConfig.Controls.Add(this.chbxDigInCfgEnaItf);
            this.grbxMainDigInConfig.Location = new System.Drawing.Point(6, 6);
            this.grbxMainDigInConfig.Name = "grbxMainDigInConfig";
            this.grbxMainDigInConfig.Size = new System.Drawing.Size(285, 428);
            this.grbxMainDigInConfig.TabIndex = 0;
            this.grbxMainDigInConfig.TabStop = false;
            this.grbxMainDigInConfig.Text = "Digital Input Configuration (0x2923)";
            // 
            // btnDigInWriteDigInCfg
            // 
            this.btnDigInWriteDigInCfg.Location = new System.Drawing.Point(87, 399);
            this.btnDigInWriteDigInCfg.Name = "btnDigInWriteDigInCfg";
            this.btnDigInWriteDigInCfg.Size = new System.Drawing.Size(75, 23);
            this.btnDigInWriteDigInCfg.TabIndex = 70;
            this.btnDigInWriteDigInCfg.Text = "Write";
            this.btnDigInWriteDigInCfg.UseVisualStyleBackColor = true;
            // 
            // btnDigInReadDigInCfg
            // 
            this.btnDigInReadDigInCfg.Location = new System.Drawing.Point(6, 399);
            this.btnDigInReadDigInCfg.Name = "btnDigInReadDigInCfg";
            this.btnDigInReadDigInCfg.Size = new System.Drawing.Size(75, 23);
            this.btnDigInReadDigInCfg.TabIndex = 69;
            this.btnDigInReadDigInCfg.Text = "Read";
            this.btnDigInReadDigInCfg.UseVisualStyleBackColor = true;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(6, 369);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(74, 13);
            this.label83.TabIndex = 27;
            this.label83.Text = "DI12 Function";
            // 
            // cobxDigInCfgFunction12
            // 
            this.cobxDigInCfgFunction12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxDigInCfgFunction12.FormattingEnabled = true;
            this.cobxDigInCfgFunction12.Items.AddRange(new object[] {
            "0: None",
            "1: Drive Output Enable",
            "2: Drive Fault Reset",
            "3: Start Homing-ZERO",
            "4: Start Profile OPEN (0, 4)",
            "5: Start Profile CLOSE (1, 3, 5)",
            "6: Start Profile POPEN (2)",
            "7: Enable HW LSW CLOSE"});
            this.cobxDigInCfgFunction12.Location = new System.Drawing.Point(99, 366);
            this.cobxDigInCfgFunction12.Name = "cobxDigInCfgFunction12";
            this.cobxDigInCfgFunction12.Size = new System.Drawing.Size(180, 21);
            this.cobxDigInCfgFunction12.TabIndex = 26;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(6, 342);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(74, 13);
            this.label84.TabIndex = 25;
            this.label84.Text = "DI11 Function";
            // 
            // cobxDigInCfgFunction11
            // 
            this.cobxDigInCfgFunction11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxDigInCfgFunction11.FormattingEnabled = true;
            this.cobxDigInCfgFunction11.Items.AddRange(new object[] {
            "0: None",
            "1: Drive Output Enable",
            "2: Drive Fault Reset",
            "3: Start Homing-ZERO",
            "4: Start Profile OPEN (0, 4)",
            "5: Start Profile CLOSE (1, 3, 5)",
            "6: Start Profile POPEN (2)",
            "7: Enable HW LSW CLOSE"});
            this.cobxDigInCfgFunction11.Location = new System.Drawing.Point(99, 339);
            this.cobxDigInCfgFunction11.Name = "cobxDigInCfgFunction11";
            this.cobxDigInCfgFunction11.Size = new System.Drawing.Size(180, 21);
            this.cobxDigInCfgFunction11.TabIndex = 24;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 315);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(74, 13);
            this.label85.TabIndex = 23;
            this.label85.Text = "DI10 Function";
            // 
            // cobxDigInCfgFunction10
            // 
            this.cobxDigInCfgFunction10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxDigInCfgFunction10.FormattingEnabled = true;
            this.cobxDigInCfgFunction10.Items.AddRange(new object[] {
            "0: None",
            "1: Drive Output Enable",
            "2: Drive Fault Reset",
            "3: Start Homing-ZERO",
            "4: Start Profile OPEN (0, 4)",
            "5: Start Profile CLOSE (1, 3, 5)",
            "6: Start Profile POPEN (2)",
            "7: Enable HW LSW CLOSE"});
            this.cobxDigInCfgFunction10.Location = new System.Drawing.Point(99, 312);
            this.cobxDigInCfgFunction10.Name = "cobxDigInCfgFunction10";
            this.cobxDigInCfgFunction10.Size = new System.Drawing.Size(180, 21);
            this.cobxDigInCfgFunction10.TabIndex = 22;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 288);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(68, 13);
            this.label76.TabIndex = 21;
            this.label76.Text = "DI9 Function";
            // 
            // cobxDigInCfgFunction9
            // 
            this.cobxDigInCfgFunction9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxDigInCfgFunction9.FormattingEnabled = true;
            this.cobxDigInCfgFunction9.Items.AddRange(new object[] {
            "0: None",
            "1: Drive Output Enable",
            "2: Drive Fault Reset",
            "3: Start Homing-ZERO",
            "4: Start Profile OPEN (0, 4)",
            "5: Start Profile CLOSE (1, 3, 5)",
            "6: Start Profile POPEN (2)",
            "7: Enable HW LSW CLOSE"});
            this.cobxDigInCfgFunction9.Location = new System.Drawing.Point(99, 285);
            this.cobxDigInCfgFunction9.Name = "cobxDigInCfgFunction9";
            this.cobxDigInCfgFunction9.Size = new System.Drawing.Size(180, 21);
            this.cobxDigInCfgFunction9.TabIndex = 20;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 261);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(68, 13);
            this.label77.TabIndex = 19;
            this.label77.Text = "DI8 Function";
            // 
            // cobxDigInCfgFunction8
            // 
            this.cobxDigInCfgFunction8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxDigInCfgFunction8.FormattingEnabled = true;
            this.cobxDigInCfgFunction8.Items.AddRange(new object[] {
            "0: None",
            "1: Drive Output Enable",
            "2: Drive Fault Reset",
            "3: Start Homing-ZERO",
            "4: Start Profile OPEN (0, 4)",
            "5: Start Profile CLOSE (1, 3, 5)",
            "6: Start Profile POPEN (2)",
            "7: Enable HW LSW CLOSE"});
            this.cobxDigInCfgFunction8.Location = new System.Drawing.Point(99, 258);
            this.cobxDigInCfgFunction8.Name = "cobxDigInCfgFunction8";
            this.cobxDigInCfgFunction8.Size = new System.Drawing.Size(180, 21);
            this.cobxDigInCfgFunction8.TabIndex = 18;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 234);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(68, 13);
            this.label78.TabIndex = 17;
            this.label78.Text = "DI7 Function";
            // 
            // cobxDigInCfgFunction7
            // 
            this.cobxDigInCfgFunction7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxDigInCfgFunction7.FormattingEnabled = true;
            this.cobxDigInCfgFunction7.Items.AddRange(new object[] {
            "0: None",
            "1: Drive Output Enable",
            "2: Drive Fault Reset",
            "3: Start Homing-ZERO",
            "4: Start Profile OPEN (0, 4)",
            "5: Start Profile CLOSE (1, 3, 5)",
            "6: Start Profile POPEN (2)",
            "7: Enable HW LSW CLOSE"});
            this.cobxDigInCfgFunction7.Location = new System.Drawing.Point(99, 231);
            this.cobxDigInCfgFunction7.Name = "cobxDigInCfgFunction7";
            this.cobxDigInCfgFunction7.Size = new System.Drawing.Size(180, 21);
            this.cobxDigInCfgFunction7.TabIndex = 16;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 207);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(68, 13);
            this.label79.TabIndex = 15;
            this.label79.Text = "DI6 Function";
            // 
            // cobxDigInCfgFunction6
            // 
            this.cobxDigInCfgFunction6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxDigInCfgFunction6.FormattingEnabled = true;
            this.cobxDigInCfgFunction6.Items.AddRange(new object[] {
            "0: None",
            "1: Drive Output Enable",
            "2: Drive Fault Reset",
            "3: Start Homing-ZERO",
            "4: Start Profile OPEN (0, 4)",
            "5: Start Profile CLOSE (1, 3, 5)",
            "6: Start Profile POPEN (2)",
            "7: Enable HW LSW CLOSE"});
            this.cobxDigInCfgFunction6.Location = new System.Drawing.Point(99, 204);
            this.cobxDigInCfgFunction6.Name = "cobxDigInCfgFunction6";
            this.cobxDigInCfgFunction6.Size = new System.Drawing.Size(180, 21);
            this.cobxDigInCfgFunction6.TabIndex = 14;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 180);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(68, 13);
            this.label80.TabIndex = 13;
            this.label80.Text = "DI5 Function";
            // 
            // cobxDigInCfgFunction5
            // 
            this.cobxDigInCfgFunction5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxDigInCfgFunction5.FormattingEnabled = true;
            this.cobxDigInCfgFunction5.Items.AddRange(new object[] {
            "0: None",
            "1: Drive Output Enable",
            "2: Drive Fault Reset",
            "3: Start Homing-ZERO",
            "4: Start Profile OPEN (0, 4)",
            "5: Start Profile CLOSE (1, 3, 5)",
            "6: Start Profile POPEN (2)",
            "7: Enable HW LSW CLOSE"});
            this.cobxDigInCfgFunction5.Location = new System.Drawing.Point(99, 177);
            this.cobxDigInCfgFunction5.Name = "cobxDigInCfgFunction5";
            this.cobxDigInCfgFunction5.Size = new System.Drawing.Size(180, 21);
            this.cobxDigInCfgFunction5.TabIndex = 12;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 153);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(68, 13);
            this.label75.TabIndex = 11;
            this.label75.Text = "DI4 Function";
            // 
            // cobxDigInCfgFunction4
            // 
            this.cobxDigInCfgFunction4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxDigInCfgFunction4.FormattingEnabled = true;
            this.cobxDigInCfgFunction4.Items.AddRange(new object[] {
            "0: None",
            "1: Drive Output Enable",
            "2: Drive Fault Reset",
            "3: Start Homing-ZERO",
            "4: Start Profile OPEN (0, 4)",
            "5: Start Profile CLOSE (1, 3, 5)",
            "6: Start Profile POPEN (2)",
            "7: Enable HW LSW CLOSE"});
            this.cobxDigInCfgFunction4.Location = new System.Drawing.Point(99, 150);
            this.cobxDigInCfgFunction4.Name = "cobxDigInCfgFunction4";
            this.cobxDigInCfgFunction4.Size = new System.Drawing.Size(180, 21);
            this.cobxDigInCfgFunction4.TabIndex = 10;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 126);
        }
    }
}
