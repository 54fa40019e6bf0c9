using System;

namespace Control_Loading_Setup
{
    /// <summary>
    /// MainPanel class.
    /// </summary>
    public partial class MainPanel
    {
        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.numForceProfile11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile11.Enabled = false;
            this.numForceProfile11.Location = new System.Drawing.Point(23, 66);
            this.numForceProfile11.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile11.Name = "numForceProfile11";
            this.numForceProfile11.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile11.TabIndex = 340;
            this.numForceProfile11.Tag = "11";
            this.numForceProfile11.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // numForceProfile15
            // 
            this.numForceProfile15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile15.Enabled = false;
            this.numForceProfile15.Location = new System.Drawing.Point(23, 170);
            this.numForceProfile15.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile15.Name = "numForceProfile15";
            this.numForceProfile15.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile15.TabIndex = 380;
            this.numForceProfile15.Tag = "15";
            this.numForceProfile15.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(3, 94);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "12";
            // 
            // numForceProfile12
            // 
            this.numForceProfile12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile12.Enabled = false;
            this.numForceProfile12.Location = new System.Drawing.Point(23, 92);
            this.numForceProfile12.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile12.Name = "numForceProfile12";
            this.numForceProfile12.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile12.TabIndex = 350;
            this.numForceProfile12.Tag = "12";
            this.numForceProfile12.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(3, 226);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(19, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "17";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(3, 120);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "13";
            // 
            // numForceProfile16
            // 
            this.numForceProfile16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile16.Enabled = false;
            this.numForceProfile16.Location = new System.Drawing.Point(23, 196);
            this.numForceProfile16.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile16.Name = "numForceProfile16";
            this.numForceProfile16.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile16.TabIndex = 390;
            this.numForceProfile16.Tag = "16";
            this.numForceProfile16.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(3, 200);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(19, 13);
            this.label17.TabIndex = 15;
            this.label17.Text = "16";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(3, 146);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(19, 13);
            this.label18.TabIndex = 13;
            this.label18.Text = "14";
            // 
            // numForceProfile17
            // 
            this.numForceProfile17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile17.Enabled = false;
            this.numForceProfile17.Location = new System.Drawing.Point(23, 224);
            this.numForceProfile17.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile17.Name = "numForceProfile17";
            this.numForceProfile17.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile17.TabIndex = 400;
            this.numForceProfile17.Tag = "17";
            this.numForceProfile17.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(3, 172);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(19, 13);
            this.label19.TabIndex = 14;
            this.label19.Text = "15";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labPosForce);
            this.panel1.Controls.Add(this.numPosForce9);
            this.panel1.Controls.Add(this.numPosForce8);
            this.panel1.Controls.Add(this.numPosForce7);
            this.panel1.Controls.Add(this.numPosForce6);
            this.panel1.Controls.Add(this.numPosForce5);
            this.panel1.Controls.Add(this.numPosForce4);
            this.panel1.Controls.Add(this.numPosForce3);
            this.panel1.Controls.Add(this.numPosForce2);
            this.panel1.Controls.Add(this.numPosForce1);
            this.panel1.Controls.Add(this.labForceProfile);
            this.panel1.Controls.Add(this.numForceProfile9);
            this.panel1.Controls.Add(this.numForceProfile5);
            this.panel1.Controls.Add(this.numForceProfile1);
            this.panel1.Controls.Add(this.numForceProfile4);
            this.panel1.Controls.Add(this.labForceProfile1);
            this.panel1.Controls.Add(this.labForceProfile9);
            this.panel1.Controls.Add(this.labForceProfile2);
            this.panel1.Controls.Add(this.numForceProfile2);
            this.panel1.Controls.Add(this.numForceProfile6);
            this.panel1.Controls.Add(this.labForceProfile3);
            this.panel1.Controls.Add(this.numForceProfile3);
            this.panel1.Controls.Add(this.labForceProfile8);
            this.panel1.Controls.Add(this.labForceProfile4);
            this.panel1.Controls.Add(this.numForceProfile7);
            this.panel1.Controls.Add(this.labForceProfile7);
            this.panel1.Controls.Add(this.labForceProfile5);
            this.panel1.Controls.Add(this.numForceProfile8);
            this.panel1.Controls.Add(this.labForceProfile6);
            this.panel1.Location = new System.Drawing.Point(6, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(166, 287);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // labPosForce
            // 
            this.labPosForce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPosForce.Location = new System.Drawing.Point(78, 6);
            this.labPosForce.Name = "labPosForce";
            this.labPosForce.Size = new System.Drawing.Size(83, 29);
            this.labPosForce.TabIndex = 420;
            this.labPosForce.Text = "Profile Position (0x20A1)";
            this.labPosForce.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPosForce.Click += new System.EventHandler(this.labPosForce_Click);
            // 
            // numPosForce9
            // 
            this.numPosForce9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numPosForce9.Enabled = false;
            this.numPosForce9.Location = new System.Drawing.Point(93, 250);
            this.numPosForce9.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numPosForce9.Name = "numPosForce9";
            this.numPosForce9.Size = new System.Drawing.Size(59, 20);
            this.numPosForce9.TabIndex = 419;
            this.numPosForce9.Tag = "9";
            this.numPosForce9.ValueChanged += new System.EventHandler(this.numForceProfilePosition_ValueChanged);
            // 
            // numPosForce8
            // 
            this.numPosForce8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numPosForce8.Enabled = false;
            this.numPosForce8.Location = new System.Drawing.Point(93, 224);
            this.numPosForce8.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numPosForce8.Name = "numPosForce8";
            this.numPosForce8.Size = new System.Drawing.Size(59, 20);
            this.numPosForce8.TabIndex = 418;
            this.numPosForce8.Tag = "8";
            this.numPosForce8.ValueChanged += new System.EventHandler(this.numForceProfilePosition_ValueChanged);
            // 
            // numPosForce7
            // 
            this.numPosForce7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numPosForce7.Enabled = false;
            this.numPosForce7.Location = new System.Drawing.Point(93, 196);
            this.numPosForce7.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numPosForce7.Name = "numPosForce7";
            this.numPosForce7.Size = new System.Drawing.Size(59, 20);
            this.numPosForce7.TabIndex = 417;
            this.numPosForce7.Tag = "7";
            this.numPosForce7.ValueChanged += new System.EventHandler(this.numForceProfilePosition_ValueChanged);
            // 
            // numPosForce6
            // 
            this.numPosForce6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numPosForce6.Enabled = false;
            this.numPosForce6.Location = new System.Drawing.Point(93, 170);
            this.numPosForce6.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numPosForce6.Name = "numPosForce6";
            this.numPosForce6.Size = new System.Drawing.Size(59, 20);
            this.numPosForce6.TabIndex = 416;
            this.numPosForce6.Tag = "6";
            this.numPosForce6.ValueChanged += new System.EventHandler(this.numForceProfilePosition_ValueChanged);
            // 
            // numPosForce5
            // 
            this.numPosForce5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numPosForce5.Enabled = false;
            this.numPosForce5.Location = new System.Drawing.Point(93, 144);
            this.numPosForce5.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numPosForce5.Name = "numPosForce5";
            this.numPosForce5.Size = new System.Drawing.Size(59, 20);
            this.numPosForce5.TabIndex = 415;
            this.numPosForce5.Tag = "5";
            this.numPosForce5.ValueChanged += new System.EventHandler(this.numForceProfilePosition_ValueChanged);
            // 
            // numPosForce4
            // 
            this.numPosForce4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numPosForce4.Enabled = false;
            this.numPosForce4.Location = new System.Drawing.Point(93, 118);
            this.numPosForce4.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numPosForce4.Name = "numPosForce4";
            this.numPosForce4.Size = new System.Drawing.Size(59, 20);
            this.numPosForce4.TabIndex = 414;
            this.numPosForce4.Tag = "4";
            this.numPosForce4.ValueChanged += new System.EventHandler(this.numForceProfilePosition_ValueChanged);
            // 
            // numPosForce3
            // 
            this.numPosForce3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numPosForce3.Enabled = false;
            this.numPosForce3.Location = new System.Drawing.Point(93, 92);
            this.numPosForce3.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numPosForce3.Name = "numPosForce3";
            this.numPosForce3.Size = new System.Drawing.Size(59, 20);
            this.numPosForce3.TabIndex = 413;
            this.numPosForce3.Tag = "3";
            this.numPosForce3.ValueChanged += new System.EventHandler(this.numForceProfilePosition_ValueChanged);
            // 
            // numPosForce2
            // 
            this.numPosForce2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numPosForce2.Location = new System.Drawing.Point(93, 66);
            this.numPosForce2.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numPosForce2.Name = "numPosForce2";
            this.numPosForce2.Size = new System.Drawing.Size(59, 20);
            this.numPosForce2.TabIndex = 412;
            this.numPosForce2.Tag = "2";
            this.numPosForce2.ValueChanged += new System.EventHandler(this.numForceProfilePosition_ValueChanged);
            // 
            // numPosForce1
            // 
            this.numPosForce1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numPosForce1.Location = new System.Drawing.Point(93, 40);
            this.numPosForce1.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numPosForce1.Name = "numPosForce1";
            this.numPosForce1.Size = new System.Drawing.Size(59, 20);
            this.numPosForce1.TabIndex = 411;
            this.numPosForce1.Tag = "1";
            this.numPosForce1.ValueChanged += new System.EventHandler(this.numForceProfilePosition_ValueChanged);
            // 
            // labForceProfile
            // 
            this.labForceProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labForceProfile.Location = new System.Drawing.Point(14, 6);
            this.labForceProfile.Name = "labForceProfile";
            this.labForceProfile.Size = new System.Drawing.Size(66, 29);
            this.labForceProfile.TabIndex = 61;
            this.labForceProfile.Text = "Profile Force (0x2113)";
            this.labForceProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labForceProfile.Click += new System.EventHandler(this.labForceProfile_Click);
            // 
            // numForceProfile9
            // 
            this.numForceProfile9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile9.Location = new System.Drawing.Point(23, 250);
            this.numForceProfile9.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile9.Name = "numForceProfile9";
            this.numForceProfile9.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile9.TabIndex = 410;
            this.numForceProfile9.Tag = "9";
            this.numForceProfile9.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // numForceProfile5
            // 
            this.numForceProfile5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile5.Location = new System.Drawing.Point(23, 144);
            this.numForceProfile5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile5.Name = "numForceProfile5";
            this.numForceProfile5.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile5.TabIndex = 370;
            this.numForceProfile5.Tag = "5";
            this.numForceProfile5.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // numForceProfile1
            // 
            this.numForceProfile1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile1.Location = new System.Drawing.Point(23, 40);
            this.numForceProfile1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile1.Name = "numForceProfile1";
            this.numForceProfile1.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile1.TabIndex = 330;
            this.numForceProfile1.Tag = "1";
            this.numForceProfile1.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // numForceProfile4
            // 
            this.numForceProfile4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile4.Location = new System.Drawing.Point(23, 118);
            this.numForceProfile4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile4.Name = "numForceProfile4";
            this.numForceProfile4.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile4.TabIndex = 360;
            this.numForceProfile4.Tag = "4";
            this.numForceProfile4.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // labForceProfile1
            // 
            this.labForceProfile1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labForceProfile1.AutoSize = true;
            this.labForceProfile1.Location = new System.Drawing.Point(7, 42);
            this.labForceProfile1.Name = "labForceProfile1";
            this.labForceProfile1.Size = new System.Drawing.Size(13, 13);
            this.labForceProfile1.TabIndex = 9;
            this.labForceProfile1.Text = "1";
            // 
            // labForceProfile9
            // 
            this.labForceProfile9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labForceProfile9.AutoSize = true;
            this.labForceProfile9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labForceProfile9.Location = new System.Drawing.Point(7, 252);
            this.labForceProfile9.Name = "labForceProfile9";
            this.labForceProfile9.Size = new System.Drawing.Size(13, 13);
            this.labForceProfile9.TabIndex = 17;
            this.labForceProfile9.Text = "9";
            // 
            // labForceProfile2
            // 
            this.labForceProfile2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labForceProfile2.AutoSize = true;
            this.labForceProfile2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labForceProfile2.Location = new System.Drawing.Point(7, 68);
            this.labForceProfile2.Name = "labForceProfile2";
            this.labForceProfile2.Size = new System.Drawing.Size(13, 13);
            this.labForceProfile2.TabIndex = 10;
            this.labForceProfile2.Text = "2";
            // 
            // numForceProfile2
            // 
            this.numForceProfile2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile2.Location = new System.Drawing.Point(23, 66);
            this.numForceProfile2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile2.Name = "numForceProfile2";
            this.numForceProfile2.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile2.TabIndex = 340;
            this.numForceProfile2.Tag = "2";
            this.numForceProfile2.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // numForceProfile6
            // 
            this.numForceProfile6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile6.Location = new System.Drawing.Point(23, 170);
            this.numForceProfile6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile6.Name = "numForceProfile6";
            this.numForceProfile6.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile6.TabIndex = 380;
            this.numForceProfile6.Tag = "6";
            this.numForceProfile6.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // labForceProfile3
            // 
            this.labForceProfile3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labForceProfile3.AutoSize = true;
            this.labForceProfile3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labForceProfile3.Location = new System.Drawing.Point(7, 94);
            this.labForceProfile3.Name = "labForceProfile3";
            this.labForceProfile3.Size = new System.Drawing.Size(13, 13);
            this.labForceProfile3.TabIndex = 11;
            this.labForceProfile3.Text = "3";
            // 
            // numForceProfile3
            // 
            this.numForceProfile3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile3.Location = new System.Drawing.Point(23, 92);
            this.numForceProfile3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile3.Name = "numForceProfile3";
            this.numForceProfile3.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile3.TabIndex = 350;
            this.numForceProfile3.Tag = "3";
            this.numForceProfile3.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // labForceProfile8
            // 
            this.labForceProfile8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labForceProfile8.AutoSize = true;
            this.labForceProfile8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labForceProfile8.Location = new System.Drawing.Point(7, 226);
            this.labForceProfile8.Name = "labForceProfile8";
            this.labForceProfile8.Size = new System.Drawing.Size(13, 13);
            this.labForceProfile8.TabIndex = 16;
            this.labForceProfile8.Text = "8";
            // 
            // labForceProfile4
            // 
            this.labForceProfile4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labForceProfile4.AutoSize = true;
            this.labForceProfile4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labForceProfile4.Location = new System.Drawing.Point(7, 120);
            this.labForceProfile4.Name = "labForceProfile4";
            this.labForceProfile4.Size = new System.Drawing.Size(13, 13);
            this.labForceProfile4.TabIndex = 12;
            this.labForceProfile4.Text = "4";
            // 
            // numForceProfile7
            // 
            this.numForceProfile7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile7.Location = new System.Drawing.Point(23, 196);
            this.numForceProfile7.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile7.Name = "numForceProfile7";
            this.numForceProfile7.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile7.TabIndex = 390;
            this.numForceProfile7.Tag = "7";
            this.numForceProfile7.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // labForceProfile7
            // 
            this.labForceProfile7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labForceProfile7.AutoSize = true;
            this.labForceProfile7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labForceProfile7.Location = new System.Drawing.Point(7, 200);
            this.labForceProfile7.Name = "labForceProfile7";
            this.labForceProfile7.Size = new System.Drawing.Size(13, 13);
            this.labForceProfile7.TabIndex = 15;
            this.labForceProfile7.Text = "7";
            // 
            // labForceProfile5
            // 
            this.labForceProfile5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labForceProfile5.AutoSize = true;
            this.labForceProfile5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labForceProfile5.Location = new System.Drawing.Point(7, 146);
            this.labForceProfile5.Name = "labForceProfile5";
            this.labForceProfile5.Size = new System.Drawing.Size(13, 13);
            this.labForceProfile5.TabIndex = 13;
            this.labForceProfile5.Text = "5";
            // 
            // numForceProfile8
            // 
            this.numForceProfile8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceProfile8.Location = new System.Drawing.Point(23, 224);
            this.numForceProfile8.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numForceProfile8.Name = "numForceProfile8";
            this.numForceProfile8.Size = new System.Drawing.Size(59, 20);
            this.numForceProfile8.TabIndex = 400;
            this.numForceProfile8.Tag = "8";
            this.numForceProfile8.ValueChanged += new System.EventHandler(this.numForceProfile_ValueChanged);
            // 
            // labForceProfile6
            // 
            this.labForceProfile6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labForceProfile6.AutoSize = true;
            this.labForceProfile6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labForceProfile6.Location = new System.Drawing.Point(7, 172);
            this.labForceProfile6.Name = "labForceProfile6";
            this.labForceProfile6.Size = new System.Drawing.Size(13, 13);
            this.labForceProfile6.TabIndex = 14;
            this.labForceProfile6.Text = "6";
            // 
            // labScaleFactor
            // 
            this.labScaleFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labScaleFactor.AutoSize = true;
            this.labScaleFactor.Location = new System.Drawing.Point(5, 353);
            this.labScaleFactor.Name = "labScaleFactor";
            this.labScaleFactor.Size = new System.Drawing.Size(111, 13);
            this.labScaleFactor.TabIndex = 21;
            this.labScaleFactor.Text = "Scale Factor (0x2114)";
            // 
            // numScaleFactor
            // 
            this.numScaleFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numScaleFactor.Location = new System.Drawing.Point(8, 369);
            this.numScaleFactor.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numScaleFactor.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numScaleFactor.Name = "numScaleFactor";
            this.numScaleFactor.Size = new System.Drawing.Size(66, 20);
            this.numScaleFactor.TabIndex = 420;
            this.numScaleFactor.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numScaleFactor.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            // 
            // numTargetTorque
            // 
            this.numTargetTorque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numTargetTorque.Location = new System.Drawing.Point(8, 411);
            this.numTargetTorque.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numTargetTorque.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numTargetTorque.Name = "numTargetTorque";
            this.numTargetTorque.Size = new System.Drawing.Size(66, 20);
            this.numTargetTorque.TabIndex = 440;
            this.numTargetTorque.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            // 
            // labForceOffset
            // 
            this.labForceOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labForceOffset.AutoSize = true;
            this.labForceOffset.Location = new System.Drawing.Point(147, 355);
            this.labForceOffset.Name = "labForceOffset";
            this.labForceOffset.Size = new System.Drawing.Size(110, 13);
            this.labForceOffset.TabIndex = 56;
            this.labForceOffset.Text = "Force Offset (0x211A)";
            // 
            // labTargetTorque
            // 
            this.labTargetTorque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labTargetTorque.AutoSize = true;
            this.labTargetTorque.Location = new System.Drawing.Point(5, 395);
            this.labTargetTorque.Name = "labTargetTorque";
            this.labTargetTorque.Size = new System.Drawing.Size(119, 13);
            this.labTargetTorque.TabIndex = 59;
            this.labTargetTorque.Text = "Target Torque (0x6071)";
            // 
            // numForceOffset
            // 
            this.numForceOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numForceOffset.Location = new System.Drawing.Point(148, 369);
            this.numForceOffset.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numForceOffset.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numForceOffset.Name = "numForceOffset";
            this.numForceOffset.Size = new System.Drawing.Size(66, 20);
            this.numForceOffset.TabIndex = 430;
            this.numForceOffset.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            // 
            // grpSoftwareLimits
            // 
            this.grpSoftwareLimits.Controls.Add(this.numSelectProfileMode);
            this.grpSoftwareLimits.Controls.Add(this.labSelecdProfileMode);
            this.grpSoftwareLimits.Controls.Add(this.numNegSoftwarePositionLimit);
            this.grpSoftwareLimits.Controls.Add(this.labNegSoftLimit);
            this.grpSoftwareLimits.Controls.Add(this.numSoftwarePositionLimit);
            this.grpSoftwareLimits.Controls.Add(this.labSoftwarePositionLimit);
            this.grpSoftwareLimits.Location = new System.Drawing.Point(22, 345);
            this.grpSoftwareLimits.Name = "grpSoftwareLimits";
            this.grpSoftwareLimits.Size = new System.Drawing.Size(336, 94);
            this.grpSoftwareLimits.TabIndex = 462;
            this.grpSoftwareLimits.TabStop = false;
            this.grpSoftwareLimits.Text = "SoftwareLimits";
            this.grpSoftwareLimits.Enter += new System.EventHandler(this.grpSoftwareLimits_Enter);
            // 
            // numSelectProfileMode
            // 
            this.numSelectProfileMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numSelectProfileMode.Location = new System.Drawing.Point(243, 69);
            this.numSelectProfileMode.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numSelectProfileMode.Name = "numSelectProfileMode";
            this.numSelectProfileMode.Size = new System.Drawing.Size(82, 20);
            this.numSelectProfileMode.TabIndex = 237;
            this.numSelectProfileMode.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            // 
            // labSelecdProfileMode
            // 
            this.labSelecdProfileMode.AutoSize = true;
            this.labSelecdProfileMode.Location = new System.Drawing.Point(6, 72);
            this.labSelecdProfileMode.Name = "labSelecdProfileMode";
            this.labSelecdProfileMode.Size = new System.Drawing.Size(147, 13);
            this.labSelecdProfileMode.TabIndex = 236;
            this.labSelecdProfileMode.Text = "Select Profil Mode (0x2100.C)";
            // 
            // numNegSoftwarePositionLimit
            // 
            this.numNegSoftwarePositionLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numNegSoftwarePositionLimit.Location = new System.Drawing.Point(243, 44);
            this.numNegSoftwarePositionLimit.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numNegSoftwarePositionLimit.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
            this.numNegSoftwarePositionLimit.Name = "numNegSoftwarePositionLimit";
            this.numNegSoftwarePositionLimit.Size = new System.Drawing.Size(82, 20);
            this.numNegSoftwarePositionLimit.TabIndex = 235;
            this.numNegSoftwarePositionLimit.Value = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numNegSoftwarePositionLimit.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            // 
            // labNegSoftLimit
            // 
            this.labNegSoftLimit.AutoSize = true;
            this.labNegSoftLimit.Location = new System.Drawing.Point(6, 46);
            this.labNegSoftLimit.Name = "labNegSoftLimit";
            this.labNegSoftLimit.Size = new System.Drawing.Size(73, 13);
            this.labNegSoftLimit.TabIndex = 233;
            this.labNegSoftLimit.Text = "Neg Soft Limit";
            // 
            // numSoftwarePositionLimit
            // 
            this.numSoftwarePositionLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numSoftwarePositionLimit.Location = new System.Drawing.Point(243, 18);
            this.numSoftwarePositionLimit.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numSoftwarePositionLimit.Name = "numSoftwarePositionLimit";
            this.numSoftwarePositionLimit.Size = new System.Drawing.Size(82, 20);
            this.numSoftwarePositionLimit.TabIndex = 234;
            this.numSoftwarePositionLimit.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numSoftwarePositionLimit.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            // 
            // labSoftwarePositionLimit
            // 
            this.labSoftwarePositionLimit.AutoSize = true;
            this.labSoftwarePositionLimit.Location = new System.Drawing.Point(6, 20);
            this.labSoftwarePositionLimit.Name = "labSoftwarePositionLimit";
            this.labSoftwarePositionLimit.Size = new System.Drawing.Size(157, 13);
            this.labSoftwarePositionLimit.TabIndex = 232;
            this.labSoftwarePositionLimit.Text = "Software Position Limit (0x2119)";
            // 
            // lineDiagram
            // 
            this.lineDiagram.BackColor = System.Drawing.Color.Transparent;
            this.lineDiagram.Channels.Add(new VelbeFen.LineDiagram.Data.DiagramChannel() { Antialiasing = true, LineColor = System.Drawing.Color.DeepSkyBlue, LineWidth = -1, Name = "Raw Force Profile", Visible = true });
            this.lineDiagram.Channels.Add(new VelbeFen.LineDiagram.Data.DiagramChannel() { Antialiasing = true, LineColor = System.Drawing.Color.Chocolate, LineWidth = -1, Name = "Force Profile", Visible = true });
            this.lineDiagram.DiagramScale.Location = new System.Drawing.Point(0, 0);
            this.lineDiagram.DiagramScale.Size = new System.Drawing.Size(433, 312);
            this.lineDiagram.DiagramScale.XAxis.Description = "";
            this.lineDiagram.DiagramScale.XAxis.DescriptionColor = System.Drawing.Color.ForestGreen;
            this.lineDiagram.DiagramScale.XAxis.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lineDiagram.DiagramScale.XAxis.Height = ((uint)(40u));
            this.lineDiagram.DiagramScale.XAxis.LineColor = System.Drawing.Color.ForestGreen;
            this.lineDiagram.DiagramScale.XAxis.MaxValue = 100;
            this.lineDiagram.DiagramScale.XAxis.MinValue = 0;
            this.lineDiagram.DiagramScale.XAxis.Precision = ((uint)(3u));
            this.lineDiagram.DiagramScale.XAxis.PrecisionEnabled = true;
            this.lineDiagram.DiagramScale.XAxis.ScaleColor = System.Drawing.Color.ForestGreen;
            this.lineDiagram.DiagramScale.XAxis.ScaleFont = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lineDiagram.DiagramScale.XAxis.TickLength = ((uint)(5u));
            this.lineDiagram.DiagramScale.XAxis.Ticks = ((uint)(9u));
            this.lineDiagram.DiagramScale.YAxis.Description = "";
            this.lineDiagram.DiagramScale.YAxis.DescriptionColor = System.Drawing.Color.Blue;
            this.lineDiagram.DiagramScale.YAxis.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lineDiagram.DiagramScale.YAxis.LineColor = System.Drawing.Color.Blue;
            this.lineDiagram.DiagramScale.YAxis.MaxValue = 100;
            this.lineDiagram.DiagramScale.YAxis.MinValue = 0;
            this.lineDiagram.DiagramScale.YAxis.Precision = ((uint)(0u));
            this.lineDiagram.DiagramScale.YAxis.PrecisionEnabled = true;
            this.lineDiagram.DiagramScale.YAxis.ScaleColor = System.Drawing.Color.Blue;
            this.lineDiagram.DiagramScale.YAxis.ScaleFont = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lineDiagram.DiagramScale.YAxis.TickLength = ((uint)(5u));
            this.lineDiagram.DiagramScale.YAxis.Ticks = ((uint)(9u));
            this.lineDiagram.DiagramScale.YAxis.Width = ((uint)(65u));
            this.lineDiagram.Location = new System.Drawing.Point(-24, 27);
            this.lineDiagram.Markers.Add(new VelbeFen.LineDiagram.Data.DiagramMarker() { Antialiasing = true, Color = System.Drawing.Color.LimeGreen, DataPositionX = 0, DataPositionY = 0, Size = ((uint)(8u)), Transparency = ((uint)(65u)) });
            this.lineDiagram.Name = "lineDiagram";
            this.lineDiagram.Size = new System.Drawing.Size(433, 312);
            this.lineDiagram.TabIndex = 461;
            this.lineDiagram.Click += new System.EventHandler(this.lineDiagram_Click);
            // 
            // btnWriteForceProfile
            // 
            this.btnWriteForceProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteForceProfile.Image = ResourcesData.ObjDl;
            this.btnWriteForceProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteForceProfile.Location = new System.Drawing.Point(527, 480);
            this.btnWriteForceProfile.Name = "btnWriteForceProfile";
            this.btnWriteForceProfile.Size = new System.Drawing.Size(66, 24);
            this.btnWriteForceProfile.TabIndex = 460;
            this.btnWriteForceProfile.Text = "Write";
            this.btnWriteForceProfile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteForceProfile.UseVisualStyleBackColor = true;
            this.btnWriteForceProfile.Click += new System.EventHandler(this.btnWriteForceProfile_Click);
            // 
            // btnReadForceProfile
            // 
            this.btnReadForceProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadForceProfile.Image = ResourcesData.ObjUl;
            this.btnReadForceProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadForceProfile.Location = new System.Drawing.Point(415, 480);
            this.btnReadForceProfile.Name = "btnReadForceProfile";
            this.btnReadForceProfile.Size = new System.Drawing.Size(66, 24);
            this.btnReadForceProfile.TabIndex = 450;
            this.btnReadForceProfile.Text = "Read";
            this.btnReadForceProfile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadForceProfile.UseVisualStyleBackColor = true;
            this.btnReadForceProfile.Click += new System.EventHandler(this.btnReadForceProfile_Click);
            // 
            // tabExpert
            // 
            this.tabExpert.Controls.Add(this.grbUnlock);
            this.tabExpert.Controls.Add(this.grbTumb);
            this.tabExpert.Controls.Add(this.grbLoadDefaults);
            this.tabExpert.Controls.Add(this.grpAdjustSoftwareLimit);
            this.tabExpert.Controls.Add(this.grpRestoration);
            this.tabExpert.Controls.Add(this.grpConfigFile);
            this.tabExpert.Location = new System.Drawing.Point(4, 22);
            this.tabExpert.Name = "tabExpert";
            this.tabExpert.Padding = new System.Windows.Forms.Padding(3);
            this.tabExpert.Size = new System.Drawing.Size(776, 521);
            this.tabExpert.TabIndex = 4;
            this.tabExpert.Text = "Expert";
            this.tabExpert.UseVisualStyleBackColor = true;
            // 
            // grbUnlock
            // 
            this.grbUnlock.Controls.Add(this.btnLock);
            this.grbUnlock.Controls.Add(this.btnUnlock);
            this.grbUnlock.Location = new System.Drawing.Point(227, 209);
            this.grbUnlock.Name = "grbUnlock";
            this.grbUnlock.Size = new System.Drawing.Size(92, 174);
            this.grbUnlock.TabIndex = 466;
            this.grbUnlock.TabStop = false;
            this.grbUnlock.Text = "Unlock Safety";
            this.grbUnlock.Visible = false;
            // 
            // btnLock
            // 
            this.btnLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLock.Enabled = false;
            this.btnLock.Location = new System.Drawing.Point(12, 129);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(68, 23);
            this.btnLock.TabIndex = 3;
            this.btnLock.Text = "Lock";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnUnlock
            // 
            this.btnUnlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnlock.Enabled = false;
            this.btnUnlock.Location = new System.Drawing.Point(12, 29);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Size = new System.Drawing.Size(68, 23);
            this.btnUnlock.TabIndex = 2;
            this.btnUnlock.Text = "Unlock";
            this.btnUnlock.UseVisualStyleBackColor = true;
            this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
            // 
            // grbTumb
            // 
            this.grbTumb.Controls.Add(this.chkDB16);
            this.grbTumb.Controls.Add(this.chkDB15);
            this.grbTumb.Controls.Add(this.chkDB14);
            this.grbTumb.Controls.Add(this.chkDB13);
            this.grbTumb.Controls.Add(this.labDisButtons);
            this.grbTumb.Controls.Add(this.labCollieHat);
            this.grbTumb.Controls.Add(this.chkDB12);
            this.grbTumb.Controls.Add(this.chkDB6);
            this.grbTumb.Controls.Add(this.chkDB7);
            this.grbTumb.Controls.Add(this.chkDB1);
            this.grbTumb.Controls.Add(this.chkDB11);
            this.grbTumb.Controls.Add(this.chkDB5);
            this.grbTumb.Controls.Add(this.chkDB10);
            this.grbTumb.Controls.Add(this.chkDB9);
            this.grbTumb.Controls.Add(this.chkDB8);
            this.grbTumb.Controls.Add(this.chkDB4);
            this.grbTumb.Controls.Add(this.chkDB3);
            this.grbTumb.Controls.Add(this.chkDB2);
            this.grbTumb.Controls.Add(this.btnReadDisplayIO);
            this.grbTumb.Controls.Add(this.piBCM);
            this.grbTumb.Controls.Add(this.piBCR);
            this.grbTumb.Controls.Add(this.piBCD);
            this.grbTumb.Controls.Add(this.piBCL);
            this.grbTumb.Controls.Add(this.piBCU);
            this.grbTumb.Location = new System.Drawing.Point(36, 209);
            this.grbTumb.Name = "grbTumb";
            this.grbTumb.Size = new System.Drawing.Size(179, 174);
            this.grbTumb.TabIndex = 465;
            this.grbTumb.TabStop = false;
            this.grbTumb.Text = "Display / IO extension";
            // 
            // chkDB16
            // 
            this.chkDB16.AutoSize = true;
            this.chkDB16.Enabled = false;
            this.chkDB16.Location = new System.Drawing.Point(50, 151);
            this.chkDB16.Name = "chkDB16";
            this.chkDB16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB16.Size = new System.Drawing.Size(38, 17);
            this.chkDB16.TabIndex = 330;
            this.chkDB16.Text = "16";
            this.chkDB16.UseVisualStyleBackColor = true;
            // 
            // chkDB15
            // 
            this.chkDB15.AutoSize = true;
            this.chkDB15.Enabled = false;
            this.chkDB15.Location = new System.Drawing.Point(50, 135);
            this.chkDB15.Name = "chkDB15";
            this.chkDB15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB15.Size = new System.Drawing.Size(38, 17);
            this.chkDB15.TabIndex = 329;
            this.chkDB15.Text = "15";
            this.chkDB15.UseVisualStyleBackColor = true;
            // 
            // chkDB14
            // 
            this.chkDB14.AutoSize = true;
            this.chkDB14.Enabled = false;
            this.chkDB14.Location = new System.Drawing.Point(50, 119);
            this.chkDB14.Name = "chkDB14";
            this.chkDB14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB14.Size = new System.Drawing.Size(38, 17);
            this.chkDB14.TabIndex = 328;
            this.chkDB14.Text = "14";
            this.chkDB14.UseVisualStyleBackColor = true;
            // 
            // chkDB13
            // 
            this.chkDB13.AutoSize = true;
            this.chkDB13.Enabled = false;
            this.chkDB13.Location = new System.Drawing.Point(50, 103);
            this.chkDB13.Name = "chkDB13";
            this.chkDB13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB13.Size = new System.Drawing.Size(38, 17);
            this.chkDB13.TabIndex = 327;
            this.chkDB13.Text = "13";
            this.chkDB13.UseVisualStyleBackColor = true;
            // 
            // labDisButtons
            // 
            this.labDisButtons.AutoSize = true;
            this.labDisButtons.Location = new System.Drawing.Point(12, 20);
            this.labDisButtons.Name = "labDisButtons";
            this.labDisButtons.Size = new System.Drawing.Size(43, 13);
            this.labDisButtons.TabIndex = 326;
            this.labDisButtons.Text = "Buttons";
            // 
            // labCollieHat
            // 
            this.labCollieHat.AutoSize = true;
            this.labCollieHat.Location = new System.Drawing.Point(107, 45);
            this.labCollieHat.Name = "labCollieHat";
            this.labCollieHat.Size = new System.Drawing.Size(52, 13);
            this.labCollieHat.TabIndex = 325;
            this.labCollieHat.Text = "Collie Hat";
            // 
            // chkDB12
            // 
            this.chkDB12.AutoSize = true;
            this.chkDB12.Enabled = false;
            this.chkDB12.Location = new System.Drawing.Point(50, 87);
            this.chkDB12.Name = "chkDB12";
            this.chkDB12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB12.Size = new System.Drawing.Size(38, 17);
            this.chkDB12.TabIndex = 324;
            this.chkDB12.Text = "12";
            this.chkDB12.UseVisualStyleBackColor = true;
            // 
            // chkDB6
            // 
            this.chkDB6.AutoSize = true;
            this.chkDB6.Enabled = false;
            this.chkDB6.Location = new System.Drawing.Point(16, 118);
            this.chkDB6.Name = "chkDB6";
            this.chkDB6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB6.Size = new System.Drawing.Size(32, 17);
            this.chkDB6.TabIndex = 323;
            this.chkDB6.Text = "6";
            this.chkDB6.UseVisualStyleBackColor = true;
            // 
            // chkDB7
            // 
            this.chkDB7.AutoSize = true;
            this.chkDB7.Enabled = false;
            this.chkDB7.Location = new System.Drawing.Point(16, 134);
            this.chkDB7.Name = "chkDB7";
            this.chkDB7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB7.Size = new System.Drawing.Size(32, 17);
            this.chkDB7.TabIndex = 322;
            this.chkDB7.Text = "7";
            this.chkDB7.UseVisualStyleBackColor = true;
            // 
            // chkDB1
            // 
            this.chkDB1.AutoSize = true;
            this.chkDB1.Enabled = false;
            this.chkDB1.Location = new System.Drawing.Point(16, 38);
            this.chkDB1.Name = "chkDB1";
            this.chkDB1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB1.Size = new System.Drawing.Size(32, 17);
            this.chkDB1.TabIndex = 321;
            this.chkDB1.Text = "1";
            this.chkDB1.UseVisualStyleBackColor = true;
            // 
            // chkDB11
            // 
            this.chkDB11.AutoSize = true;
            this.chkDB11.Enabled = false;
            this.chkDB11.Location = new System.Drawing.Point(50, 71);
            this.chkDB11.Name = "chkDB11";
            this.chkDB11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB11.Size = new System.Drawing.Size(38, 17);
            this.chkDB11.TabIndex = 320;
            this.chkDB11.Text = "11";
            this.chkDB11.UseVisualStyleBackColor = true;
            // 
            // chkDB5
            // 
            this.chkDB5.AutoSize = true;
            this.chkDB5.Enabled = false;
            this.chkDB5.Location = new System.Drawing.Point(16, 102);
            this.chkDB5.Name = "chkDB5";
            this.chkDB5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB5.Size = new System.Drawing.Size(32, 17);
            this.chkDB5.TabIndex = 319;
            this.chkDB5.Text = "5";
            this.chkDB5.UseVisualStyleBackColor = true;
            // 
            // chkDB10
            // 
            this.chkDB10.AutoSize = true;
            this.chkDB10.Enabled = false;
            this.chkDB10.Location = new System.Drawing.Point(50, 55);
            this.chkDB10.Name = "chkDB10";
            this.chkDB10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB10.Size = new System.Drawing.Size(38, 17);
            this.chkDB10.TabIndex = 318;
            this.chkDB10.Text = "10";
            this.chkDB10.UseVisualStyleBackColor = true;
            // 
            // chkDB9
            // 
            this.chkDB9.AutoSize = true;
            this.chkDB9.Enabled = false;
            this.chkDB9.Location = new System.Drawing.Point(50, 39);
            this.chkDB9.Name = "chkDB9";
            this.chkDB9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB9.Size = new System.Drawing.Size(32, 17);
            this.chkDB9.TabIndex = 317;
            this.chkDB9.Text = "9";
            this.chkDB9.UseVisualStyleBackColor = true;
            // 
            // chkDB8
            // 
            this.chkDB8.AutoSize = true;
            this.chkDB8.Enabled = false;
            this.chkDB8.Location = new System.Drawing.Point(16, 150);
            this.chkDB8.Name = "chkDB8";
            this.chkDB8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB8.Size = new System.Drawing.Size(32, 17);
            this.chkDB8.TabIndex = 316;
            this.chkDB8.Text = "8";
            this.chkDB8.UseVisualStyleBackColor = true;
            // 
            // chkDB4
            // 
            this.chkDB4.AutoSize = true;
            this.chkDB4.Enabled = false;
            this.chkDB4.Location = new System.Drawing.Point(16, 86);
            this.chkDB4.Name = "chkDB4";
            this.chkDB4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB4.Size = new System.Drawing.Size(32, 17);
            this.chkDB4.TabIndex = 315;
            this.chkDB4.Text = "4";
            this.chkDB4.UseVisualStyleBackColor = true;
            // 
            // chkDB3
            // 
            this.chkDB3.AutoSize = true;
            this.chkDB3.Enabled = false;
            this.chkDB3.Location = new System.Drawing.Point(16, 70);
            this.chkDB3.Name = "chkDB3";
            this.chkDB3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB3.Size = new System.Drawing.Size(32, 17);
            this.chkDB3.TabIndex = 314;
            this.chkDB3.Text = "3";
            this.chkDB3.UseVisualStyleBackColor = true;
            // 
            // chkDB2
            // 
            this.chkDB2.AutoSize = true;
            this.chkDB2.Enabled = false;
            this.chkDB2.Location = new System.Drawing.Point(16, 54);
            this.chkDB2.Name = "chkDB2";
            this.chkDB2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDB2.Size = new System.Drawing.Size(32, 17);
            this.chkDB2.TabIndex = 313;
            this.chkDB2.Text = "2";
            this.chkDB2.UseVisualStyleBackColor = true;
            // 
            // btnReadDisplayIO
            // 
            this.btnReadDisplayIO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.errorProvider.SetIconAlignment(this.btnReadDisplayIO, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.btnReadDisplayIO.Image = ResourcesData.ObjUl;
            this.btnReadDisplayIO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadDisplayIO.Location = new System.Drawing.Point(101, 144);
            this.btnReadDisplayIO.Name = "btnReadDisplayIO";
            this.btnReadDisplayIO.Size = new System.Drawing.Size(66, 24);
            this.btnReadDisplayIO.TabIndex = 311;
            this.btnReadDisplayIO.Text = "Read";
            this.btnReadDisplayIO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadDisplayIO.UseVisualStyleBackColor = true;
            this.btnReadDisplayIO.Click += new System.EventHandler(this.button1_Click);
            // 
            // piBCM
            // 
            this.piBCM.Image = ResourcesData.led_circle_green;
            this.piBCM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.piBCM.Location = new System.Drawing.Point(123, 91);
            this.piBCM.Name = "piBCM";
            this.piBCM.Size = new System.Drawing.Size(20, 20);
            this.piBCM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.piBCM.TabIndex = 12;
            this.piBCM.TabStop = false;
            // 
            // piBCR
            // 
            this.piBCR.Image = ResourcesData.led_circle_green;
            this.piBCR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.piBCR.Location = new System.Drawing.Point(147, 91);
            this.piBCR.Name = "piBCR";
            this.piBCR.Size = new System.Drawing.Size(20, 20);
            this.piBCR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.piBCR.TabIndex = 11;
            this.piBCR.TabStop = false;
            // 
            // piBCD
            // 
            this.piBCD.Image = ResourcesData.led_circle_green;
            this.piBCD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.piBCD.Location = new System.Drawing.Point(123, 113);
            this.piBCD.Name = "piBCD";
            this.piBCD.Size = new System.Drawing.Size(20, 20);
            this.piBCD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.piBCD.TabIndex = 10;
            this.piBCD.TabStop = false;
            // 
            // piBCL
            // 
            this.piBCL.Image = ResourcesData.led_circle_green;
            this.piBCL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.piBCL.Location = new System.Drawing.Point(99, 91);
            this.piBCL.Name = "piBCL";
            this.piBCL.Size = new System.Drawing.Size(20, 20);
            this.piBCL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.piBCL.TabIndex = 9;
            this.piBCL.TabStop = false;
            // 
            // piBCU
            // 
            this.piBCU.Image = ResourcesData.led_circle_green;
            this.piBCU.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.piBCU.Location = new System.Drawing.Point(123, 67);
            this.piBCU.Name = "piBCU";
            this.piBCU.Size = new System.Drawing.Size(20, 21);
            this.piBCU.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.piBCU.TabIndex = 8;
            this.piBCU.TabStop = false;
            // 
            // grbLoadDefaults
            // 
            this.grbLoadDefaults.Controls.Add(this.chkExtendedStroke);
            this.grbLoadDefaults.Controls.Add(this.btnSetCopilot);
            this.grbLoadDefaults.Controls.Add(this.btnSetPilot);
            this.grbLoadDefaults.Controls.Add(this.btnloadDefaults);
            this.grbLoadDefaults.Location = new System.Drawing.Point(36, 438);
            this.grbLoadDefaults.Name = "grbLoadDefaults";
            this.grbLoadDefaults.Size = new System.Drawing.Size(469, 67);
            this.grbLoadDefaults.TabIndex = 60;
            this.grbLoadDefaults.TabStop = false;
            this.grbLoadDefaults.Text = "Load Defaults / Set Node IDs";
            this.grbLoadDefaults.Visible = false;
            // 
            // chkExtendedStroke
            // 
            this.chkExtendedStroke.AutoSize = true;
            this.chkExtendedStroke.Checked = true;
            this.chkExtendedStroke.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExtendedStroke.Location = new System.Drawing.Point(22, 44);
            this.chkExtendedStroke.Name = "chkExtendedStroke";
            this.chkExtendedStroke.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkExtendedStroke.Size = new System.Drawing.Size(187, 17);
            this.chkExtendedStroke.TabIndex = 494;
            this.chkExtendedStroke.Text = "Extended stroke (Contoso Aviation)";
            this.chkExtendedStroke.UseVisualStyleBackColor = true;
            this.chkExtendedStroke.Visible = false;
            // 
            // btnSetCopilot
            // 
            this.btnSetCopilot.Image = ResourcesData.FormRunHS;
            this.btnSetCopilot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetCopilot.Location = new System.Drawing.Point(325, 19);
            this.btnSetCopilot.Name = "btnSetCopilot";
            this.btnSetCopilot.Size = new System.Drawing.Size(121, 23);
            this.btnSetCopilot.TabIndex = 493;
            this.btnSetCopilot.Text = "Set Copiltot Unit";
            this.btnSetCopilot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSetCopilot.UseVisualStyleBackColor = true;
            this.btnSetCopilot.Click += new System.EventHandler(this.btnSetCopilot_Click);
            // 
            // btnSetPilot
            // 
            this.btnSetPilot.Image = ResourcesData.FormRunHS;
            this.btnSetPilot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetPilot.Location = new System.Drawing.Point(174, 19);
            this.btnSetPilot.Name = "btnSetPilot";
            this.btnSetPilot.Size = new System.Drawing.Size(121, 23);
            this.btnSetPilot.TabIndex = 492;
            this.btnSetPilot.Text = "Set Pilot Unit";
            this.btnSetPilot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSetPilot.UseVisualStyleBackColor = true;
            this.btnSetPilot.Click += new System.EventHandler(this.btnSetPilot_Click);
            // 
            // btnloadDefaults
            // 
            this.btnloadDefaults.Image = ResourcesData.FormRunHS;
            this.btnloadDefaults.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnloadDefaults.Location = new System.Drawing.Point(22, 19);
            this.btnloadDefaults.Name = "btnloadDefaults";
            this.btnloadDefaults.Size = new System.Drawing.Size(121, 23);
            this.btnloadDefaults.TabIndex = 491;
            this.btnloadDefaults.Text = "Load Defaults";
            this.btnloadDefaults.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnloadDefaults.UseVisualStyleBackColor = true;
            this.btnloadDefaults.Click += new System.EventHandler(this.btnloadDefaults_Click);
            // 
            // grpAdjustSoftwareLimit
            // 
            this.grpAdjustSoftwareLimit.Controls.Add(this.label5);
            this.grpAdjustSoftwareLimit.Controls.Add(this.numDecreaseDetectedPosition);
            this.grpAdjustSoftwareLimit.Controls.Add(this.labFollowingError);
            this.grpAdjustSoftwareLimit.Controls.Add(this.labPositionValue);
            this.grpAdjustSoftwareLimit.Controls.Add(this.rtbTestSoftLimitAdjustment);
            this.grpAdjustSoftwareLimit.Controls.Add(this.btnAdjustSoftwareLimitCancel);
            this.grpAdjustSoftwareLimit.Controls.Add(this.btnAdjustSoftwareLimitStart);
            this.grpAdjustSoftwareLimit.Controls.Add(this.stepArrCtrSoftwareLimit);
            this.grpAdjustSoftwareLimit.Controls.Add(this.labAdjustSotwareLimit);
            this.grpAdjustSoftwareLimit.Location = new System.Drawing.Point(36, 15);
            this.grpAdjustSoftwareLimit.Name = "grpAdjustSoftwareLimit";
            this.grpAdjustSoftwareLimit.Size = new System.Drawing.Size(469, 188);
            this.grpAdjustSoftwareLimit.TabIndex = 59;
            this.grpAdjustSoftwareLimit.TabStop = false;
            this.grpAdjustSoftwareLimit.Text = "Adjust Software Position Limit / Home Offset";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(65, 167);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(173, 13);
            this.label5.TabIndex = 422;
            this.label5.Text = "%    Change detected position limits";
            // 
            // numDecreaseDetectedPosition
            // 
            this.numDecreaseDetectedPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numDecreaseDetectedPosition.Location = new System.Drawing.Point(22, 163);
            this.numDecreaseDetectedPosition.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numDecreaseDetectedPosition.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numDecreaseDetectedPosition.Name = "numDecreaseDetectedPosition";
            this.numDecreaseDetectedPosition.Size = new System.Drawing.Size(40, 20);
            this.numDecreaseDetectedPosition.TabIndex = 421;
            this.numDecreaseDetectedPosition.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // labFollowingError
            // 
            this.labFollowingError.AutoSize = true;
            this.labFollowingError.Location = new System.Drawing.Point(243, 141);
            this.labFollowingError.Name = "labFollowingError";
            this.labFollowingError.Size = new System.Drawing.Size(168, 13);
            this.labFollowingError.TabIndex = 323;
            this.labFollowingError.Text = "Following Error Max:                      ";
            // 
            // labPositionValue
            // 
            this.labPositionValue.AutoSize = true;
            this.labPositionValue.Location = new System.Drawing.Point(142, 141);
            this.labPositionValue.Name = "labPositionValue";
            this.labPositionValue.Size = new System.Drawing.Size(47, 13);
            this.labPositionValue.TabIndex = 322;
            this.labPositionValue.Text = "Position:";
            // 
            // rtbTestSoftLimitAdjustment
            // 
            this.rtbTestSoftLimitAdjustment.BackColor = System.Drawing.SystemColors.Window;
            this.rtbTestSoftLimitAdjustment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbTestSoftLimitAdjustment.Location = new System.Drawing.Point(355, 45);
            this.rtbTestSoftLimitAdjustment.Name = "rtbTestSoftLimitAdjustment";
            this.rtbTestSoftLimitAdjustment.ReadOnly = true;
            this.rtbTestSoftLimitAdjustment.Size = new System.Drawing.Size(97, 80);
            this.rtbTestSoftLimitAdjustment.TabIndex = 10;
            this.rtbTestSoftLimitAdjustment.Text = "";
            // 
            // btnAdjustSoftwareLimitCancel
            // 
            this.btnAdjustSoftwareLimitCancel.Location = new System.Drawing.Point(82, 136);
            this.btnAdjustSoftwareLimitCancel.Name = "btnAdjustSoftwareLimitCancel";
        }
    }
}
