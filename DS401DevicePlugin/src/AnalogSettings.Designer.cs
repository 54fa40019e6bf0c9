namespace DS401DevicePlugin
{
    partial class AnalogSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.labAnalogMinValue01 = new System.Windows.Forms.Label();
            this.labAnalogMinValue08 = new System.Windows.Forms.Label();
            this.labAnalogMinValue07 = new System.Windows.Forms.Label();
            this.labAnalogMinValue06 = new System.Windows.Forms.Label();
            this.labAnalogMinValue05 = new System.Windows.Forms.Label();
            this.labAnalogMinValue04 = new System.Windows.Forms.Label();
            this.labAnalogMinValue03 = new System.Windows.Forms.Label();
            this.labAnalogMinValue02 = new System.Windows.Forms.Label();
            this.labAnalogMaxValue01 = new System.Windows.Forms.Label();
            this.labAnalogMaxValue08 = new System.Windows.Forms.Label();
            this.labAnalogMaxValue07 = new System.Windows.Forms.Label();
            this.labAnalogMaxValue06 = new System.Windows.Forms.Label();
            this.labAnalogMaxValue05 = new System.Windows.Forms.Label();
            this.labAnalogMaxValue04 = new System.Windows.Forms.Label();
            this.labAnalogMaxValue03 = new System.Windows.Forms.Label();
            this.labAnalogMaxValue02 = new System.Windows.Forms.Label();
            this.labAnalog01 = new System.Windows.Forms.Label();
            this.labAnalog08 = new System.Windows.Forms.Label();
            this.labAnalog07 = new System.Windows.Forms.Label();
            this.labAnalog06 = new System.Windows.Forms.Label();
            this.labAnalog05 = new System.Windows.Forms.Label();
            this.labAnalog04 = new System.Windows.Forms.Label();
            this.labAnalog03 = new System.Windows.Forms.Label();
            this.labAnalog02 = new System.Windows.Forms.Label();
            this.numAnalogMinValue01 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMinValue08 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMinValue07 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMinValue06 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMinValue05 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMinValue04 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMinValue03 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMinValue02 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMaxValue01 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMaxValue02 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMaxValue03 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMaxValue04 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMaxValue05 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMaxValue06 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMaxValue07 = new System.Windows.Forms.NumericUpDown();
            this.numAnalogMaxValue08 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue08)).BeginInit();
            this.SuspendLayout();
            // 
            // labAnalogMinValue01
            // 
            this.labAnalogMinValue01.Location = new System.Drawing.Point(51, 8);
            this.labAnalogMinValue01.Name = "labAnalogMinValue01";
            this.labAnalogMinValue01.Size = new System.Drawing.Size(24, 13);
            this.labAnalogMinValue01.TabIndex = 16;
            this.labAnalogMinValue01.Text = "Min";
            // 
            // labAnalogMinValue08
            // 
            this.labAnalogMinValue08.Location = new System.Drawing.Point(51, 190);
            this.labAnalogMinValue08.Name = "labAnalogMinValue08";
            this.labAnalogMinValue08.Size = new System.Drawing.Size(24, 13);
            this.labAnalogMinValue08.TabIndex = 17;
            this.labAnalogMinValue08.Text = "Min";
            // 
            // labAnalogMinValue07
            // 
            this.labAnalogMinValue07.Location = new System.Drawing.Point(51, 164);
            this.labAnalogMinValue07.Name = "labAnalogMinValue07";
            this.labAnalogMinValue07.Size = new System.Drawing.Size(24, 13);
            this.labAnalogMinValue07.TabIndex = 18;
            this.labAnalogMinValue07.Text = "Min";
            // 
            // labAnalogMinValue06
            // 
            this.labAnalogMinValue06.Location = new System.Drawing.Point(51, 138);
            this.labAnalogMinValue06.Name = "labAnalogMinValue06";
            this.labAnalogMinValue06.Size = new System.Drawing.Size(24, 13);
            this.labAnalogMinValue06.TabIndex = 19;
            this.labAnalogMinValue06.Text = "Min";
            // 
            // labAnalogMinValue05
            // 
            this.labAnalogMinValue05.Location = new System.Drawing.Point(51, 113);
            this.labAnalogMinValue05.Name = "labAnalogMinValue05";
            this.labAnalogMinValue05.Size = new System.Drawing.Size(24, 13);
            this.labAnalogMinValue05.TabIndex = 20;
            this.labAnalogMinValue05.Text = "Min";
            // 
            // labAnalogMinValue04
            // 
            this.labAnalogMinValue04.Location = new System.Drawing.Point(51, 86);
            this.labAnalogMinValue04.Name = "labAnalogMinValue04";
            this.labAnalogMinValue04.Size = new System.Drawing.Size(24, 13);
            this.labAnalogMinValue04.TabIndex = 21;
            this.labAnalogMinValue04.Text = "Min";
            // 
            // labAnalogMinValue03
            // 
            this.labAnalogMinValue03.Location = new System.Drawing.Point(51, 60);
            this.labAnalogMinValue03.Name = "labAnalogMinValue03";
            this.labAnalogMinValue03.Size = new System.Drawing.Size(24, 13);
            this.labAnalogMinValue03.TabIndex = 22;
            this.labAnalogMinValue03.Text = "Min";
            // 
            // labAnalogMinValue02
            // 
            this.labAnalogMinValue02.Location = new System.Drawing.Point(51, 34);
            this.labAnalogMinValue02.Name = "labAnalogMinValue02";
            this.labAnalogMinValue02.Size = new System.Drawing.Size(24, 13);
            this.labAnalogMinValue02.TabIndex = 23;
            this.labAnalogMinValue02.Text = "Min";
            // 
            // labAnalogMaxValue01
            // 
            this.labAnalogMaxValue01.Location = new System.Drawing.Point(188, 8);
            this.labAnalogMaxValue01.Name = "labAnalogMaxValue01";
            this.labAnalogMaxValue01.Size = new System.Drawing.Size(27, 13);
            this.labAnalogMaxValue01.TabIndex = 24;
            this.labAnalogMaxValue01.Text = "Max";
            // 
            // labAnalogMaxValue08
            // 
            this.labAnalogMaxValue08.Location = new System.Drawing.Point(188, 190);
            this.labAnalogMaxValue08.Name = "labAnalogMaxValue08";
            this.labAnalogMaxValue08.Size = new System.Drawing.Size(27, 13);
            this.labAnalogMaxValue08.TabIndex = 25;
            this.labAnalogMaxValue08.Text = "Max";
            // 
            // labAnalogMaxValue07
            // 
            this.labAnalogMaxValue07.Location = new System.Drawing.Point(188, 164);
            this.labAnalogMaxValue07.Name = "labAnalogMaxValue07";
            this.labAnalogMaxValue07.Size = new System.Drawing.Size(27, 13);
            this.labAnalogMaxValue07.TabIndex = 26;
            this.labAnalogMaxValue07.Text = "Max";
            // 
            // labAnalogMaxValue06
            // 
            this.labAnalogMaxValue06.Location = new System.Drawing.Point(188, 138);
            this.labAnalogMaxValue06.Name = "labAnalogMaxValue06";
            this.labAnalogMaxValue06.Size = new System.Drawing.Size(27, 13);
            this.labAnalogMaxValue06.TabIndex = 27;
            this.labAnalogMaxValue06.Text = "Max";
            // 
            // labAnalogMaxValue05
            // 
            this.labAnalogMaxValue05.Location = new System.Drawing.Point(188, 112);
            this.labAnalogMaxValue05.Name = "labAnalogMaxValue05";
            this.labAnalogMaxValue05.Size = new System.Drawing.Size(27, 13);
            this.labAnalogMaxValue05.TabIndex = 28;
            this.labAnalogMaxValue05.Text = "Max";
            // 
            // labAnalogMaxValue04
            // 
            this.labAnalogMaxValue04.Location = new System.Drawing.Point(188, 86);
            this.labAnalogMaxValue04.Name = "labAnalogMaxValue04";
            this.labAnalogMaxValue04.Size = new System.Drawing.Size(27, 13);
            this.labAnalogMaxValue04.TabIndex = 29;
            this.labAnalogMaxValue04.Text = "Max";
            // 
            // labAnalogMaxValue03
            // 
            this.labAnalogMaxValue03.Location = new System.Drawing.Point(188, 60);
            this.labAnalogMaxValue03.Name = "labAnalogMaxValue03";
            this.labAnalogMaxValue03.Size = new System.Drawing.Size(27, 13);
            this.labAnalogMaxValue03.TabIndex = 30;
            this.labAnalogMaxValue03.Text = "Max";
            // 
            // labAnalogMaxValue02
            // 
            this.labAnalogMaxValue02.Location = new System.Drawing.Point(188, 34);
            this.labAnalogMaxValue02.Name = "labAnalogMaxValue02";
            this.labAnalogMaxValue02.Size = new System.Drawing.Size(27, 13);
            this.labAnalogMaxValue02.TabIndex = 31;
            this.labAnalogMaxValue02.Text = "Max";
            // 
            // labAnalog01
            // 
            this.labAnalog01.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalog01.Location = new System.Drawing.Point(7, 9);
            this.labAnalog01.Name = "labAnalog01";
            this.labAnalog01.Size = new System.Drawing.Size(11, 23);
            this.labAnalog01.TabIndex = 32;
            this.labAnalog01.Text = "1";
            // 
            // labAnalog08
            // 
            this.labAnalog08.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalog08.Location = new System.Drawing.Point(7, 191);
            this.labAnalog08.Name = "labAnalog08";
            this.labAnalog08.Size = new System.Drawing.Size(11, 12);
            this.labAnalog08.TabIndex = 33;
            this.labAnalog08.Text = "8";
            // 
            // labAnalog07
            // 
            this.labAnalog07.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalog07.Location = new System.Drawing.Point(7, 165);
            this.labAnalog07.Name = "labAnalog07";
            this.labAnalog07.Size = new System.Drawing.Size(11, 12);
            this.labAnalog07.TabIndex = 34;
            this.labAnalog07.Text = "7";
            // 
            // labAnalog06
            // 
            this.labAnalog06.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalog06.Location = new System.Drawing.Point(7, 139);
            this.labAnalog06.Name = "labAnalog06";
            this.labAnalog06.Size = new System.Drawing.Size(11, 12);
            this.labAnalog06.TabIndex = 35;
            this.labAnalog06.Text = "6";
            // 
            // labAnalog05
            // 
            this.labAnalog05.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalog05.Location = new System.Drawing.Point(7, 113);
            this.labAnalog05.Name = "labAnalog05";
            this.labAnalog05.Size = new System.Drawing.Size(11, 12);
            this.labAnalog05.TabIndex = 36;
            this.labAnalog05.Text = "5";
            // 
            // labAnalog04
            // 
            this.labAnalog04.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalog04.Location = new System.Drawing.Point(7, 87);
            this.labAnalog04.Name = "labAnalog04";
            this.labAnalog04.Size = new System.Drawing.Size(11, 12);
            this.labAnalog04.TabIndex = 37;
            this.labAnalog04.Text = "4";
            // 
            // labAnalog03
            // 
            this.labAnalog03.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalog03.Location = new System.Drawing.Point(7, 61);
            this.labAnalog03.Name = "labAnalog03";
            this.labAnalog03.Size = new System.Drawing.Size(11, 12);
            this.labAnalog03.TabIndex = 38;
            this.labAnalog03.Text = "3";
            // 
            // labAnalog02
            // 
            this.labAnalog02.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalog02.Location = new System.Drawing.Point(7, 35);
            this.labAnalog02.Name = "labAnalog02";
            this.labAnalog02.Size = new System.Drawing.Size(11, 12);
            this.labAnalog02.TabIndex = 39;
            this.labAnalog02.Text = "2";
            // 
            // numAnalogMinValue01
            // 
            this.numAnalogMinValue01.Location = new System.Drawing.Point(81, 6);
            this.numAnalogMinValue01.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMinValue01.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMinValue01.Name = "numAnalogMinValue01";
            this.numAnalogMinValue01.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMinValue01.TabIndex = 40;
            this.numAnalogMinValue01.Tag = "1";
            this.numAnalogMinValue01.ValueChanged += new System.EventHandler(this.numAnalogMinValue_ValueChanged);
            // 
            // numAnalogMinValue08
            // 
            this.numAnalogMinValue08.Location = new System.Drawing.Point(81, 188);
            this.numAnalogMinValue08.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMinValue08.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMinValue08.Name = "numAnalogMinValue08";
            this.numAnalogMinValue08.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMinValue08.TabIndex = 41;
            this.numAnalogMinValue08.Tag = "15";
            this.numAnalogMinValue08.ValueChanged += new System.EventHandler(this.numAnalogMinValue_ValueChanged);
            // 
            // numAnalogMinValue07
            // 
            this.numAnalogMinValue07.Location = new System.Drawing.Point(81, 162);
            this.numAnalogMinValue07.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMinValue07.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMinValue07.Name = "numAnalogMinValue07";
            this.numAnalogMinValue07.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMinValue07.TabIndex = 42;
            this.numAnalogMinValue07.Tag = "13";
            this.numAnalogMinValue07.ValueChanged += new System.EventHandler(this.numAnalogMinValue_ValueChanged);
            // 
            // numAnalogMinValue06
            // 
            this.numAnalogMinValue06.Location = new System.Drawing.Point(81, 136);
            this.numAnalogMinValue06.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMinValue06.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMinValue06.Name = "numAnalogMinValue06";
            this.numAnalogMinValue06.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMinValue06.TabIndex = 43;
            this.numAnalogMinValue06.Tag = "11";
            this.numAnalogMinValue06.ValueChanged += new System.EventHandler(this.numAnalogMinValue_ValueChanged);
            // 
            // numAnalogMinValue05
            // 
            this.numAnalogMinValue05.Location = new System.Drawing.Point(81, 110);
            this.numAnalogMinValue05.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMinValue05.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMinValue05.Name = "numAnalogMinValue05";
            this.numAnalogMinValue05.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMinValue05.TabIndex = 44;
            this.numAnalogMinValue05.Tag = "9";
            this.numAnalogMinValue05.ValueChanged += new System.EventHandler(this.numAnalogMinValue_ValueChanged);
            // 
            // numAnalogMinValue04
            // 
            this.numAnalogMinValue04.Location = new System.Drawing.Point(81, 84);
            this.numAnalogMinValue04.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMinValue04.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMinValue04.Name = "numAnalogMinValue04";
            this.numAnalogMinValue04.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMinValue04.TabIndex = 45;
            this.numAnalogMinValue04.Tag = "7";
            this.numAnalogMinValue04.ValueChanged += new System.EventHandler(this.numAnalogMinValue_ValueChanged);
            // 
            // numAnalogMinValue03
            // 
            this.numAnalogMinValue03.Location = new System.Drawing.Point(81, 58);
            this.numAnalogMinValue03.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMinValue03.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMinValue03.Name = "numAnalogMinValue03";
            this.numAnalogMinValue03.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMinValue03.TabIndex = 46;
            this.numAnalogMinValue03.Tag = "5";
            this.numAnalogMinValue03.ValueChanged += new System.EventHandler(this.numAnalogMinValue_ValueChanged);
            // 
            // numAnalogMinValue02
            // 
            this.numAnalogMinValue02.Location = new System.Drawing.Point(81, 32);
            this.numAnalogMinValue02.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMinValue02.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMinValue02.Name = "numAnalogMinValue02";
            this.numAnalogMinValue02.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMinValue02.TabIndex = 47;
            this.numAnalogMinValue02.Tag = "3";
            this.numAnalogMinValue02.ValueChanged += new System.EventHandler(this.numAnalogMinValue_ValueChanged);
            // 
            // numAnalogMaxValue01
            // 
            this.numAnalogMaxValue01.Location = new System.Drawing.Point(221, 6);
            this.numAnalogMaxValue01.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMaxValue01.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMaxValue01.Name = "numAnalogMaxValue01";
            this.numAnalogMaxValue01.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMaxValue01.TabIndex = 48;
            this.numAnalogMaxValue01.Tag = "2";
            this.numAnalogMaxValue01.ValueChanged += new System.EventHandler(this.numAnalogMaxValue_ValueChanged);
            // 
            // numAnalogMaxValue02
            // 
            this.numAnalogMaxValue02.Location = new System.Drawing.Point(221, 32);
            this.numAnalogMaxValue02.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMaxValue02.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMaxValue02.Name = "numAnalogMaxValue02";
            this.numAnalogMaxValue02.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMaxValue02.TabIndex = 49;
            this.numAnalogMaxValue02.Tag = "4";
            this.numAnalogMaxValue02.ValueChanged += new System.EventHandler(this.numAnalogMaxValue_ValueChanged);
            // 
            // numAnalogMaxValue03
            // 
            this.numAnalogMaxValue03.Location = new System.Drawing.Point(221, 58);
            this.numAnalogMaxValue03.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMaxValue03.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMaxValue03.Name = "numAnalogMaxValue03";
            this.numAnalogMaxValue03.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMaxValue03.TabIndex = 50;
            this.numAnalogMaxValue03.Tag = "6";
            this.numAnalogMaxValue03.ValueChanged += new System.EventHandler(this.numAnalogMaxValue_ValueChanged);
            // 
            // numAnalogMaxValue04
            // 
            this.numAnalogMaxValue04.Location = new System.Drawing.Point(221, 84);
            this.numAnalogMaxValue04.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMaxValue04.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMaxValue04.Name = "numAnalogMaxValue04";
            this.numAnalogMaxValue04.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMaxValue04.TabIndex = 51;
            this.numAnalogMaxValue04.Tag = "8";
            this.numAnalogMaxValue04.ValueChanged += new System.EventHandler(this.numAnalogMaxValue_ValueChanged);
            // 
            // numAnalogMaxValue05
            // 
            this.numAnalogMaxValue05.Location = new System.Drawing.Point(221, 110);
            this.numAnalogMaxValue05.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMaxValue05.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMaxValue05.Name = "numAnalogMaxValue05";
            this.numAnalogMaxValue05.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMaxValue05.TabIndex = 52;
            this.numAnalogMaxValue05.Tag = "10";
            this.numAnalogMaxValue05.ValueChanged += new System.EventHandler(this.numAnalogMaxValue_ValueChanged);
            // 
            // numAnalogMaxValue06
            // 
            this.numAnalogMaxValue06.Location = new System.Drawing.Point(221, 136);
            this.numAnalogMaxValue06.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMaxValue06.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMaxValue06.Name = "numAnalogMaxValue06";
            this.numAnalogMaxValue06.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMaxValue06.TabIndex = 53;
            this.numAnalogMaxValue06.Tag = "12";
            this.numAnalogMaxValue06.ValueChanged += new System.EventHandler(this.numAnalogMaxValue_ValueChanged);
            // 
            // numAnalogMaxValue07
            // 
            this.numAnalogMaxValue07.Location = new System.Drawing.Point(221, 162);
            this.numAnalogMaxValue07.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMaxValue07.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMaxValue07.Name = "numAnalogMaxValue07";
            this.numAnalogMaxValue07.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMaxValue07.TabIndex = 54;
            this.numAnalogMaxValue07.Tag = "14";
            this.numAnalogMaxValue07.ValueChanged += new System.EventHandler(this.numAnalogMaxValue_ValueChanged);
            // 
            // numAnalogMaxValue08
            // 
            this.numAnalogMaxValue08.Location = new System.Drawing.Point(221, 188);
            this.numAnalogMaxValue08.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numAnalogMaxValue08.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.numAnalogMaxValue08.Name = "numAnalogMaxValue08";
            this.numAnalogMaxValue08.Size = new System.Drawing.Size(84, 20);
            this.numAnalogMaxValue08.TabIndex = 55;
            this.numAnalogMaxValue08.Tag = "16";
            this.numAnalogMaxValue08.ValueChanged += new System.EventHandler(this.numAnalogMaxValue_ValueChanged);
            // 
            // AnalogSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numAnalogMaxValue08);
            this.Controls.Add(this.numAnalogMaxValue07);
            this.Controls.Add(this.numAnalogMaxValue06);
            this.Controls.Add(this.numAnalogMaxValue05);
            this.Controls.Add(this.numAnalogMaxValue04);
            this.Controls.Add(this.numAnalogMaxValue03);
            this.Controls.Add(this.numAnalogMaxValue02);
            this.Controls.Add(this.numAnalogMaxValue01);
            this.Controls.Add(this.numAnalogMinValue02);
            this.Controls.Add(this.numAnalogMinValue03);
            this.Controls.Add(this.numAnalogMinValue04);
            this.Controls.Add(this.numAnalogMinValue05);
            this.Controls.Add(this.numAnalogMinValue06);
            this.Controls.Add(this.numAnalogMinValue07);
            this.Controls.Add(this.numAnalogMinValue08);
            this.Controls.Add(this.numAnalogMinValue01);
            this.Controls.Add(this.labAnalog02);
            this.Controls.Add(this.labAnalog03);
            this.Controls.Add(this.labAnalog04);
            this.Controls.Add(this.labAnalog05);
            this.Controls.Add(this.labAnalog06);
            this.Controls.Add(this.labAnalog07);
            this.Controls.Add(this.labAnalog08);
            this.Controls.Add(this.labAnalog01);
            this.Controls.Add(this.labAnalogMaxValue02);
            this.Controls.Add(this.labAnalogMaxValue03);
            this.Controls.Add(this.labAnalogMaxValue04);
            this.Controls.Add(this.labAnalogMaxValue05);
            this.Controls.Add(this.labAnalogMaxValue06);
            this.Controls.Add(this.labAnalogMaxValue07);
            this.Controls.Add(this.labAnalogMaxValue08);
            this.Controls.Add(this.labAnalogMaxValue01);
            this.Controls.Add(this.labAnalogMinValue02);
            this.Controls.Add(this.labAnalogMinValue03);
            this.Controls.Add(this.labAnalogMinValue04);
            this.Controls.Add(this.labAnalogMinValue05);
            this.Controls.Add(this.labAnalogMinValue06);
            this.Controls.Add(this.labAnalogMinValue07);
            this.Controls.Add(this.labAnalogMinValue08);
            this.Controls.Add(this.labAnalogMinValue01);
            this.Name = "AnalogSettings";
            this.Size = new System.Drawing.Size(309, 212);
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMinValue02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogMaxValue08)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labAnalogMinValue01;
        private System.Windows.Forms.Label labAnalogMinValue08;
        private System.Windows.Forms.Label labAnalogMinValue07;
        private System.Windows.Forms.Label labAnalogMinValue06;
        private System.Windows.Forms.Label labAnalogMinValue05;
        private System.Windows.Forms.Label labAnalogMinValue04;
        private System.Windows.Forms.Label labAnalogMinValue03;
        private System.Windows.Forms.Label labAnalogMinValue02;
        private System.Windows.Forms.Label labAnalogMaxValue01;
        private System.Windows.Forms.Label labAnalogMaxValue08;
        private System.Windows.Forms.Label labAnalogMaxValue07;
        private System.Windows.Forms.Label labAnalogMaxValue06;
        private System.Windows.Forms.Label labAnalogMaxValue05;
        private System.Windows.Forms.Label labAnalogMaxValue04;
        private System.Windows.Forms.Label labAnalogMaxValue03;
        private System.Windows.Forms.Label labAnalogMaxValue02;
        private System.Windows.Forms.Label labAnalog01;
        private System.Windows.Forms.Label labAnalog08;
        private System.Windows.Forms.Label labAnalog07;
        private System.Windows.Forms.Label labAnalog06;
        private System.Windows.Forms.Label labAnalog05;
        private System.Windows.Forms.Label labAnalog04;
        private System.Windows.Forms.Label labAnalog03;
        private System.Windows.Forms.Label labAnalog02;
        private System.Windows.Forms.NumericUpDown numAnalogMinValue01;
        private System.Windows.Forms.NumericUpDown numAnalogMinValue08;
        private System.Windows.Forms.NumericUpDown numAnalogMinValue07;
        private System.Windows.Forms.NumericUpDown numAnalogMinValue06;
        private System.Windows.Forms.NumericUpDown numAnalogMinValue05;
        private System.Windows.Forms.NumericUpDown numAnalogMinValue04;
        private System.Windows.Forms.NumericUpDown numAnalogMinValue03;
        private System.Windows.Forms.NumericUpDown numAnalogMinValue02;
        private System.Windows.Forms.NumericUpDown numAnalogMaxValue01;
        private System.Windows.Forms.NumericUpDown numAnalogMaxValue02;
        private System.Windows.Forms.NumericUpDown numAnalogMaxValue03;
        private System.Windows.Forms.NumericUpDown numAnalogMaxValue04;
        private System.Windows.Forms.NumericUpDown numAnalogMaxValue05;
        private System.Windows.Forms.NumericUpDown numAnalogMaxValue06;
        private System.Windows.Forms.NumericUpDown numAnalogMaxValue07;
        private System.Windows.Forms.NumericUpDown numAnalogMaxValue08;
    }
}
