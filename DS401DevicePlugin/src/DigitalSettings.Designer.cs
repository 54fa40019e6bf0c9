namespace DS401DevicePlugin
{
    partial class DigitalSettings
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
            this.grpSettingsGroupA = new System.Windows.Forms.GroupBox();
            this.labMaskAValue = new System.Windows.Forms.Label();
            this.labMaskA = new System.Windows.Forms.Label();
            this.labDigitalMaskABit07 = new System.Windows.Forms.Label();
            this.labDigitalMaskABit06 = new System.Windows.Forms.Label();
            this.labDigitalMaskABit01 = new System.Windows.Forms.Label();
            this.labDigitalMaskABit02 = new System.Windows.Forms.Label();
            this.labDigitalMaskABit03 = new System.Windows.Forms.Label();
            this.labDigitalMaskABit05 = new System.Windows.Forms.Label();
            this.labDigitalMaskABit04 = new System.Windows.Forms.Label();
            this.labDigitalMaskABit08 = new System.Windows.Forms.Label();
            this.cbDigitalMaskABit07 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskABit06 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskABit05 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskABit04 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskABit03 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskABit02 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskABit01 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskABit08 = new System.Windows.Forms.CheckBox();
            this.grpSettingsGroupB = new System.Windows.Forms.GroupBox();
            this.labMaskBValue = new System.Windows.Forms.Label();
            this.labMaskB = new System.Windows.Forms.Label();
            this.labDigitalMaskBBit07 = new System.Windows.Forms.Label();
            this.labDigitalMaskBBit06 = new System.Windows.Forms.Label();
            this.labDigitalMaskBBit01 = new System.Windows.Forms.Label();
            this.labDigitalMaskBBit02 = new System.Windows.Forms.Label();
            this.labDigitalMaskBBit03 = new System.Windows.Forms.Label();
            this.labDigitalMaskBBit05 = new System.Windows.Forms.Label();
            this.labDigitalMaskBBit04 = new System.Windows.Forms.Label();
            this.labDigitalMaskBBit08 = new System.Windows.Forms.Label();
            this.cbDigitalMaskBBit07 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskBBit06 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskBBit05 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskBBit04 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskBBit03 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskBBit02 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskBBit01 = new System.Windows.Forms.CheckBox();
            this.cbDigitalMaskBBit08 = new System.Windows.Forms.CheckBox();
            this.grpSettingsGroupA.SuspendLayout();
            this.grpSettingsGroupB.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSettingsGroupA
            // 
            this.grpSettingsGroupA.Controls.Add(this.labMaskAValue);
            this.grpSettingsGroupA.Controls.Add(this.labMaskA);
            this.grpSettingsGroupA.Controls.Add(this.labDigitalMaskABit07);
            this.grpSettingsGroupA.Controls.Add(this.labDigitalMaskABit06);
            this.grpSettingsGroupA.Controls.Add(this.labDigitalMaskABit01);
            this.grpSettingsGroupA.Controls.Add(this.labDigitalMaskABit02);
            this.grpSettingsGroupA.Controls.Add(this.labDigitalMaskABit03);
            this.grpSettingsGroupA.Controls.Add(this.labDigitalMaskABit05);
            this.grpSettingsGroupA.Controls.Add(this.labDigitalMaskABit04);
            this.grpSettingsGroupA.Controls.Add(this.labDigitalMaskABit08);
            this.grpSettingsGroupA.Controls.Add(this.cbDigitalMaskABit07);
            this.grpSettingsGroupA.Controls.Add(this.cbDigitalMaskABit06);
            this.grpSettingsGroupA.Controls.Add(this.cbDigitalMaskABit05);
            this.grpSettingsGroupA.Controls.Add(this.cbDigitalMaskABit04);
            this.grpSettingsGroupA.Controls.Add(this.cbDigitalMaskABit03);
            this.grpSettingsGroupA.Controls.Add(this.cbDigitalMaskABit02);
            this.grpSettingsGroupA.Controls.Add(this.cbDigitalMaskABit01);
            this.grpSettingsGroupA.Controls.Add(this.cbDigitalMaskABit08);
            this.grpSettingsGroupA.Location = new System.Drawing.Point(3, 6);
            this.grpSettingsGroupA.Name = "grpSettingsGroupA";
            this.grpSettingsGroupA.Size = new System.Drawing.Size(299, 67);
            this.grpSettingsGroupA.TabIndex = 0;
            this.grpSettingsGroupA.TabStop = false;
            this.grpSettingsGroupA.Text = "Group A";
            // 
            // labMaskAValue
            // 
            this.labMaskAValue.Location = new System.Drawing.Point(258, 40);
            this.labMaskAValue.Name = "labMaskAValue";
            this.labMaskAValue.Size = new System.Drawing.Size(34, 13);
            this.labMaskAValue.TabIndex = 17;
            // 
            // labMaskA
            // 
            this.labMaskA.AutoSize = true;
            this.labMaskA.Location = new System.Drawing.Point(3, 40);
            this.labMaskA.Name = "labMaskA";
            this.labMaskA.Size = new System.Drawing.Size(70, 13);
            this.labMaskA.TabIndex = 16;
            this.labMaskA.Text = "Available Bits";
            this.labMaskA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskABit07
            // 
            this.labDigitalMaskABit07.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskABit07.Location = new System.Drawing.Point(107, 23);
            this.labDigitalMaskABit07.Name = "labDigitalMaskABit07";
            this.labDigitalMaskABit07.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskABit07.TabIndex = 15;
            this.labDigitalMaskABit07.Text = "7";
            this.labDigitalMaskABit07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskABit06
            // 
            this.labDigitalMaskABit06.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskABit06.Location = new System.Drawing.Point(130, 23);
            this.labDigitalMaskABit06.Name = "labDigitalMaskABit06";
            this.labDigitalMaskABit06.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskABit06.TabIndex = 14;
            this.labDigitalMaskABit06.Text = "6";
            this.labDigitalMaskABit06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskABit01
            // 
            this.labDigitalMaskABit01.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskABit01.Location = new System.Drawing.Point(245, 23);
            this.labDigitalMaskABit01.Name = "labDigitalMaskABit01";
            this.labDigitalMaskABit01.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskABit01.TabIndex = 13;
            this.labDigitalMaskABit01.Text = "1";
            this.labDigitalMaskABit01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskABit02
            // 
            this.labDigitalMaskABit02.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskABit02.Location = new System.Drawing.Point(222, 23);
            this.labDigitalMaskABit02.Name = "labDigitalMaskABit02";
            this.labDigitalMaskABit02.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskABit02.TabIndex = 12;
            this.labDigitalMaskABit02.Text = "2";
            this.labDigitalMaskABit02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskABit03
            // 
            this.labDigitalMaskABit03.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskABit03.Location = new System.Drawing.Point(199, 23);
            this.labDigitalMaskABit03.Name = "labDigitalMaskABit03";
            this.labDigitalMaskABit03.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskABit03.TabIndex = 11;
            this.labDigitalMaskABit03.Text = "3";
            this.labDigitalMaskABit03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskABit05
            // 
            this.labDigitalMaskABit05.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskABit05.Location = new System.Drawing.Point(153, 23);
            this.labDigitalMaskABit05.Name = "labDigitalMaskABit05";
            this.labDigitalMaskABit05.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskABit05.TabIndex = 10;
            this.labDigitalMaskABit05.Text = "5";
            this.labDigitalMaskABit05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskABit04
            // 
            this.labDigitalMaskABit04.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskABit04.Location = new System.Drawing.Point(176, 23);
            this.labDigitalMaskABit04.Name = "labDigitalMaskABit04";
            this.labDigitalMaskABit04.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskABit04.TabIndex = 9;
            this.labDigitalMaskABit04.Text = "4";
            this.labDigitalMaskABit04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskABit08
            // 
            this.labDigitalMaskABit08.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskABit08.Location = new System.Drawing.Point(84, 23);
            this.labDigitalMaskABit08.Name = "labDigitalMaskABit08";
            this.labDigitalMaskABit08.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskABit08.TabIndex = 8;
            this.labDigitalMaskABit08.Text = "8";
            this.labDigitalMaskABit08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbDigitalMaskABit07
            // 
            this.cbDigitalMaskABit07.AutoSize = true;
            this.cbDigitalMaskABit07.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskABit07.Location = new System.Drawing.Point(107, 40);
            this.cbDigitalMaskABit07.Name = "cbDigitalMaskABit07";
            this.cbDigitalMaskABit07.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskABit07.TabIndex = 7;
            this.cbDigitalMaskABit07.Tag = "7";
            this.cbDigitalMaskABit07.UseVisualStyleBackColor = true;
            this.cbDigitalMaskABit07.CheckedChanged += new System.EventHandler(this.cbDigitalMaskABit_CheckedChanged);
            // 
            // cbDigitalMaskABit06
            // 
            this.cbDigitalMaskABit06.AutoSize = true;
            this.cbDigitalMaskABit06.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskABit06.Location = new System.Drawing.Point(130, 40);
            this.cbDigitalMaskABit06.Name = "cbDigitalMaskABit06";
            this.cbDigitalMaskABit06.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskABit06.TabIndex = 6;
            this.cbDigitalMaskABit06.Tag = "6";
            this.cbDigitalMaskABit06.UseVisualStyleBackColor = true;
            this.cbDigitalMaskABit06.CheckedChanged += new System.EventHandler(this.cbDigitalMaskABit_CheckedChanged);
            // 
            // cbDigitalMaskABit05
            // 
            this.cbDigitalMaskABit05.AutoSize = true;
            this.cbDigitalMaskABit05.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskABit05.Location = new System.Drawing.Point(153, 40);
            this.cbDigitalMaskABit05.Name = "cbDigitalMaskABit05";
            this.cbDigitalMaskABit05.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskABit05.TabIndex = 5;
            this.cbDigitalMaskABit05.Tag = "5";
            this.cbDigitalMaskABit05.UseVisualStyleBackColor = true;
            this.cbDigitalMaskABit05.CheckedChanged += new System.EventHandler(this.cbDigitalMaskABit_CheckedChanged);
            // 
            // cbDigitalMaskABit04
            // 
            this.cbDigitalMaskABit04.AutoSize = true;
            this.cbDigitalMaskABit04.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskABit04.Location = new System.Drawing.Point(176, 40);
            this.cbDigitalMaskABit04.Name = "cbDigitalMaskABit04";
            this.cbDigitalMaskABit04.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskABit04.TabIndex = 4;
            this.cbDigitalMaskABit04.Tag = "4";
            this.cbDigitalMaskABit04.UseVisualStyleBackColor = true;
            this.cbDigitalMaskABit04.CheckedChanged += new System.EventHandler(this.cbDigitalMaskABit_CheckedChanged);
            // 
            // cbDigitalMaskABit03
            // 
            this.cbDigitalMaskABit03.AutoSize = true;
            this.cbDigitalMaskABit03.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskABit03.Location = new System.Drawing.Point(199, 40);
            this.cbDigitalMaskABit03.Name = "cbDigitalMaskABit03";
            this.cbDigitalMaskABit03.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskABit03.TabIndex = 3;
            this.cbDigitalMaskABit03.Tag = "3";
            this.cbDigitalMaskABit03.UseVisualStyleBackColor = true;
            this.cbDigitalMaskABit03.CheckedChanged += new System.EventHandler(this.cbDigitalMaskABit_CheckedChanged);
            // 
            // cbDigitalMaskABit02
            // 
            this.cbDigitalMaskABit02.AutoSize = true;
            this.cbDigitalMaskABit02.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskABit02.Location = new System.Drawing.Point(222, 40);
            this.cbDigitalMaskABit02.Name = "cbDigitalMaskABit02";
            this.cbDigitalMaskABit02.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskABit02.TabIndex = 2;
            this.cbDigitalMaskABit02.Tag = "2";
            this.cbDigitalMaskABit02.UseVisualStyleBackColor = true;
            this.cbDigitalMaskABit02.CheckedChanged += new System.EventHandler(this.cbDigitalMaskABit_CheckedChanged);
            // 
            // cbDigitalMaskABit01
            // 
            this.cbDigitalMaskABit01.AutoSize = true;
            this.cbDigitalMaskABit01.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskABit01.Location = new System.Drawing.Point(245, 40);
            this.cbDigitalMaskABit01.Name = "cbDigitalMaskABit01";
            this.cbDigitalMaskABit01.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskABit01.TabIndex = 1;
            this.cbDigitalMaskABit01.Tag = "1";
            this.cbDigitalMaskABit01.UseVisualStyleBackColor = true;
            this.cbDigitalMaskABit01.CheckedChanged += new System.EventHandler(this.cbDigitalMaskABit_CheckedChanged);
            // 
            // cbDigitalMaskABit08
            // 
            this.cbDigitalMaskABit08.AutoSize = true;
            this.cbDigitalMaskABit08.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskABit08.Location = new System.Drawing.Point(84, 40);
            this.cbDigitalMaskABit08.Name = "cbDigitalMaskABit08";
            this.cbDigitalMaskABit08.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskABit08.TabIndex = 0;
            this.cbDigitalMaskABit08.Tag = "8";
            this.cbDigitalMaskABit08.UseVisualStyleBackColor = true;
            this.cbDigitalMaskABit08.CheckedChanged += new System.EventHandler(this.cbDigitalMaskABit_CheckedChanged);
            // 
            // grpSettingsGroupB
            // 
            this.grpSettingsGroupB.Controls.Add(this.labMaskBValue);
            this.grpSettingsGroupB.Controls.Add(this.labMaskB);
            this.grpSettingsGroupB.Controls.Add(this.labDigitalMaskBBit07);
            this.grpSettingsGroupB.Controls.Add(this.labDigitalMaskBBit06);
            this.grpSettingsGroupB.Controls.Add(this.labDigitalMaskBBit01);
            this.grpSettingsGroupB.Controls.Add(this.labDigitalMaskBBit02);
            this.grpSettingsGroupB.Controls.Add(this.labDigitalMaskBBit03);
            this.grpSettingsGroupB.Controls.Add(this.labDigitalMaskBBit05);
            this.grpSettingsGroupB.Controls.Add(this.labDigitalMaskBBit04);
            this.grpSettingsGroupB.Controls.Add(this.labDigitalMaskBBit08);
            this.grpSettingsGroupB.Controls.Add(this.cbDigitalMaskBBit07);
            this.grpSettingsGroupB.Controls.Add(this.cbDigitalMaskBBit06);
            this.grpSettingsGroupB.Controls.Add(this.cbDigitalMaskBBit05);
            this.grpSettingsGroupB.Controls.Add(this.cbDigitalMaskBBit04);
            this.grpSettingsGroupB.Controls.Add(this.cbDigitalMaskBBit03);
            this.grpSettingsGroupB.Controls.Add(this.cbDigitalMaskBBit02);
            this.grpSettingsGroupB.Controls.Add(this.cbDigitalMaskBBit01);
            this.grpSettingsGroupB.Controls.Add(this.cbDigitalMaskBBit08);
            this.grpSettingsGroupB.Location = new System.Drawing.Point(3, 79);
            this.grpSettingsGroupB.Name = "grpSettingsGroupB";
            this.grpSettingsGroupB.Size = new System.Drawing.Size(299, 67);
            this.grpSettingsGroupB.TabIndex = 1;
            this.grpSettingsGroupB.TabStop = false;
            this.grpSettingsGroupB.Text = "Group B";
            // 
            // labMaskBValue
            // 
            this.labMaskBValue.Location = new System.Drawing.Point(258, 40);
            this.labMaskBValue.Name = "labMaskBValue";
            this.labMaskBValue.Size = new System.Drawing.Size(34, 13);
            this.labMaskBValue.TabIndex = 25;
            // 
            // labMaskB
            // 
            this.labMaskB.AutoSize = true;
            this.labMaskB.Location = new System.Drawing.Point(3, 40);
            this.labMaskB.Name = "labMaskB";
            this.labMaskB.Size = new System.Drawing.Size(70, 13);
            this.labMaskB.TabIndex = 24;
            this.labMaskB.Text = "Available Bits";
            this.labMaskB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskBBit07
            // 
            this.labDigitalMaskBBit07.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskBBit07.Location = new System.Drawing.Point(107, 23);
            this.labDigitalMaskBBit07.Name = "labDigitalMaskBBit07";
            this.labDigitalMaskBBit07.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskBBit07.TabIndex = 23;
            this.labDigitalMaskBBit07.Text = "7";
            this.labDigitalMaskBBit07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskBBit06
            // 
            this.labDigitalMaskBBit06.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskBBit06.Location = new System.Drawing.Point(130, 23);
            this.labDigitalMaskBBit06.Name = "labDigitalMaskBBit06";
            this.labDigitalMaskBBit06.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskBBit06.TabIndex = 22;
            this.labDigitalMaskBBit06.Text = "6";
            this.labDigitalMaskBBit06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskBBit01
            // 
            this.labDigitalMaskBBit01.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskBBit01.Location = new System.Drawing.Point(245, 23);
            this.labDigitalMaskBBit01.Name = "labDigitalMaskBBit01";
            this.labDigitalMaskBBit01.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskBBit01.TabIndex = 21;
            this.labDigitalMaskBBit01.Text = "1";
            this.labDigitalMaskBBit01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskBBit02
            // 
            this.labDigitalMaskBBit02.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskBBit02.Location = new System.Drawing.Point(222, 23);
            this.labDigitalMaskBBit02.Name = "labDigitalMaskBBit02";
            this.labDigitalMaskBBit02.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskBBit02.TabIndex = 20;
            this.labDigitalMaskBBit02.Text = "2";
            this.labDigitalMaskBBit02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskBBit03
            // 
            this.labDigitalMaskBBit03.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskBBit03.Location = new System.Drawing.Point(199, 23);
            this.labDigitalMaskBBit03.Name = "labDigitalMaskBBit03";
            this.labDigitalMaskBBit03.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskBBit03.TabIndex = 19;
            this.labDigitalMaskBBit03.Text = "3";
            this.labDigitalMaskBBit03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskBBit05
            // 
            this.labDigitalMaskBBit05.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskBBit05.Location = new System.Drawing.Point(153, 23);
            this.labDigitalMaskBBit05.Name = "labDigitalMaskBBit05";
            this.labDigitalMaskBBit05.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskBBit05.TabIndex = 18;
            this.labDigitalMaskBBit05.Text = "5";
            this.labDigitalMaskBBit05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskBBit04
            // 
            this.labDigitalMaskBBit04.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskBBit04.Location = new System.Drawing.Point(176, 23);
            this.labDigitalMaskBBit04.Name = "labDigitalMaskBBit04";
            this.labDigitalMaskBBit04.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskBBit04.TabIndex = 17;
            this.labDigitalMaskBBit04.Text = "4";
            this.labDigitalMaskBBit04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalMaskBBit08
            // 
            this.labDigitalMaskBBit08.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalMaskBBit08.Location = new System.Drawing.Point(84, 23);
            this.labDigitalMaskBBit08.Name = "labDigitalMaskBBit08";
            this.labDigitalMaskBBit08.Size = new System.Drawing.Size(15, 14);
            this.labDigitalMaskBBit08.TabIndex = 16;
            this.labDigitalMaskBBit08.Text = "8";
            this.labDigitalMaskBBit08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbDigitalMaskBBit07
            // 
            this.cbDigitalMaskBBit07.AutoSize = true;
            this.cbDigitalMaskBBit07.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskBBit07.Location = new System.Drawing.Point(107, 40);
            this.cbDigitalMaskBBit07.Name = "cbDigitalMaskBBit07";
            this.cbDigitalMaskBBit07.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskBBit07.TabIndex = 15;
            this.cbDigitalMaskBBit07.Tag = "15";
            this.cbDigitalMaskBBit07.UseVisualStyleBackColor = true;
            this.cbDigitalMaskBBit07.CheckedChanged += new System.EventHandler(this.cbDigitalMaskBBit_CheckedChanged);
            // 
            // cbDigitalMaskBBit06
            // 
            this.cbDigitalMaskBBit06.AutoSize = true;
            this.cbDigitalMaskBBit06.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskBBit06.Location = new System.Drawing.Point(130, 40);
            this.cbDigitalMaskBBit06.Name = "cbDigitalMaskBBit06";
            this.cbDigitalMaskBBit06.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskBBit06.TabIndex = 14;
            this.cbDigitalMaskBBit06.Tag = "14";
            this.cbDigitalMaskBBit06.UseVisualStyleBackColor = true;
            this.cbDigitalMaskBBit06.CheckedChanged += new System.EventHandler(this.cbDigitalMaskBBit_CheckedChanged);
            // 
            // cbDigitalMaskBBit05
            // 
            this.cbDigitalMaskBBit05.AutoSize = true;
            this.cbDigitalMaskBBit05.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskBBit05.Location = new System.Drawing.Point(153, 40);
            this.cbDigitalMaskBBit05.Name = "cbDigitalMaskBBit05";
            this.cbDigitalMaskBBit05.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskBBit05.TabIndex = 13;
            this.cbDigitalMaskBBit05.Tag = "13";
            this.cbDigitalMaskBBit05.UseVisualStyleBackColor = true;
            this.cbDigitalMaskBBit05.CheckedChanged += new System.EventHandler(this.cbDigitalMaskBBit_CheckedChanged);
            // 
            // cbDigitalMaskBBit04
            // 
            this.cbDigitalMaskBBit04.AutoSize = true;
            this.cbDigitalMaskBBit04.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskBBit04.Location = new System.Drawing.Point(176, 40);
            this.cbDigitalMaskBBit04.Name = "cbDigitalMaskBBit04";
            this.cbDigitalMaskBBit04.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskBBit04.TabIndex = 12;
            this.cbDigitalMaskBBit04.Tag = "12";
            this.cbDigitalMaskBBit04.UseVisualStyleBackColor = true;
            this.cbDigitalMaskBBit04.CheckedChanged += new System.EventHandler(this.cbDigitalMaskBBit_CheckedChanged);
            // 
            // cbDigitalMaskBBit03
            // 
            this.cbDigitalMaskBBit03.AutoSize = true;
            this.cbDigitalMaskBBit03.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskBBit03.Location = new System.Drawing.Point(199, 40);
            this.cbDigitalMaskBBit03.Name = "cbDigitalMaskBBit03";
            this.cbDigitalMaskBBit03.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskBBit03.TabIndex = 11;
            this.cbDigitalMaskBBit03.Tag = "11";
            this.cbDigitalMaskBBit03.UseVisualStyleBackColor = true;
            this.cbDigitalMaskBBit03.CheckedChanged += new System.EventHandler(this.cbDigitalMaskBBit_CheckedChanged);
            // 
            // cbDigitalMaskBBit02
            // 
            this.cbDigitalMaskBBit02.AutoSize = true;
            this.cbDigitalMaskBBit02.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskBBit02.Location = new System.Drawing.Point(222, 40);
            this.cbDigitalMaskBBit02.Name = "cbDigitalMaskBBit02";
            this.cbDigitalMaskBBit02.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskBBit02.TabIndex = 10;
            this.cbDigitalMaskBBit02.Tag = "10";
            this.cbDigitalMaskBBit02.UseVisualStyleBackColor = true;
            this.cbDigitalMaskBBit02.CheckedChanged += new System.EventHandler(this.cbDigitalMaskBBit_CheckedChanged);
            // 
            // cbDigitalMaskBBit01
            // 
            this.cbDigitalMaskBBit01.AutoSize = true;
            this.cbDigitalMaskBBit01.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskBBit01.Location = new System.Drawing.Point(245, 40);
            this.cbDigitalMaskBBit01.Name = "cbDigitalMaskBBit01";
            this.cbDigitalMaskBBit01.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskBBit01.TabIndex = 9;
            this.cbDigitalMaskBBit01.Tag = "9";
            this.cbDigitalMaskBBit01.UseVisualStyleBackColor = true;
            this.cbDigitalMaskBBit01.CheckedChanged += new System.EventHandler(this.cbDigitalMaskBBit_CheckedChanged);
            // 
            // cbDigitalMaskBBit08
            // 
            this.cbDigitalMaskBBit08.AutoSize = true;
            this.cbDigitalMaskBBit08.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDigitalMaskBBit08.Location = new System.Drawing.Point(84, 40);
            this.cbDigitalMaskBBit08.Name = "cbDigitalMaskBBit08";
            this.cbDigitalMaskBBit08.Size = new System.Drawing.Size(15, 14);
            this.cbDigitalMaskBBit08.TabIndex = 8;
            this.cbDigitalMaskBBit08.Tag = "16";
            this.cbDigitalMaskBBit08.UseVisualStyleBackColor = true;
            this.cbDigitalMaskBBit08.CheckedChanged += new System.EventHandler(this.cbDigitalMaskBBit_CheckedChanged);
            // 
            // DigitalSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.grpSettingsGroupB);
            this.Controls.Add(this.grpSettingsGroupA);
            this.Name = "DigitalSettings";
            this.Size = new System.Drawing.Size(305, 149);
            this.grpSettingsGroupA.ResumeLayout(false);
            this.grpSettingsGroupA.PerformLayout();
            this.grpSettingsGroupB.ResumeLayout(false);
            this.grpSettingsGroupB.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSettingsGroupA;
        private System.Windows.Forms.GroupBox grpSettingsGroupB;
        private System.Windows.Forms.CheckBox cbDigitalMaskABit08;
        private System.Windows.Forms.CheckBox cbDigitalMaskABit07;
        private System.Windows.Forms.CheckBox cbDigitalMaskABit06;
        private System.Windows.Forms.CheckBox cbDigitalMaskABit05;
        private System.Windows.Forms.CheckBox cbDigitalMaskABit04;
        private System.Windows.Forms.CheckBox cbDigitalMaskABit03;
        private System.Windows.Forms.CheckBox cbDigitalMaskABit02;
        private System.Windows.Forms.CheckBox cbDigitalMaskABit01;
        private System.Windows.Forms.CheckBox cbDigitalMaskBBit07;
        private System.Windows.Forms.CheckBox cbDigitalMaskBBit06;
        private System.Windows.Forms.CheckBox cbDigitalMaskBBit05;
        private System.Windows.Forms.CheckBox cbDigitalMaskBBit04;
        private System.Windows.Forms.CheckBox cbDigitalMaskBBit03;
        private System.Windows.Forms.CheckBox cbDigitalMaskBBit02;
        private System.Windows.Forms.CheckBox cbDigitalMaskBBit01;
        private System.Windows.Forms.CheckBox cbDigitalMaskBBit08;
        private System.Windows.Forms.Label labDigitalMaskABit08;
        private System.Windows.Forms.Label labDigitalMaskABit07;
        private System.Windows.Forms.Label labDigitalMaskABit06;
        private System.Windows.Forms.Label labDigitalMaskABit01;
        private System.Windows.Forms.Label labDigitalMaskABit02;
        private System.Windows.Forms.Label labDigitalMaskABit03;
        private System.Windows.Forms.Label labDigitalMaskABit05;
        private System.Windows.Forms.Label labDigitalMaskABit04;
        private System.Windows.Forms.Label labDigitalMaskBBit07;
        private System.Windows.Forms.Label labDigitalMaskBBit06;
        private System.Windows.Forms.Label labDigitalMaskBBit01;
        private System.Windows.Forms.Label labDigitalMaskBBit02;
        private System.Windows.Forms.Label labDigitalMaskBBit03;
        private System.Windows.Forms.Label labDigitalMaskBBit05;
        private System.Windows.Forms.Label labDigitalMaskBBit04;
        private System.Windows.Forms.Label labDigitalMaskBBit08;
        private System.Windows.Forms.Label labMaskA;
        private System.Windows.Forms.Label labMaskB;
        private System.Windows.Forms.Label labMaskAValue;
        private System.Windows.Forms.Label labMaskBValue;
    }
}
