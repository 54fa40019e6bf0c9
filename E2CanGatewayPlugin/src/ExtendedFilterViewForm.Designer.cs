namespace E2CanGatewayPlugin
{
    partial class ExtendedFilterViewForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPanNode127 = new TextPanel();
            this.txtPanNode126 = new TextPanel();
            this.txtPanNode125 = new TextPanel();
            this.txtPanNode124 = new TextPanel();
            this.txtPanNode123 = new TextPanel();
            this.txtPanNode122 = new TextPanel();
            this.txtPanNode121 = new TextPanel();
            this.txtPanNode120 = new TextPanel();
            this.txtPanNode119 = new TextPanel();
            this.txtPanNode118 = new TextPanel();
            this.txtPanNode117 = new TextPanel();
            this.txtPanNode116 = new TextPanel();
            this.txtPanNode115 = new TextPanel();
            this.txtPanNode114 = new TextPanel();
            this.txtPanNode113 = new TextPanel();
            this.txtPanNode112 = new TextPanel();
            this.txtPanNode111 = new TextPanel();
            this.txtPanNode110 = new TextPanel();
            this.txtPanNode109 = new TextPanel();
            this.txtPanNode108 = new TextPanel();
            this.txtPanNode107 = new TextPanel();
            this.txtPanNode106 = new TextPanel();
            this.txtPanNode105 = new TextPanel();
            this.txtPanNode104 = new TextPanel();
            this.txtPanNode103 = new TextPanel();
            this.txtPanNode102 = new TextPanel();
            this.txtPanNode101 = new TextPanel();
            this.txtPanNode100 = new TextPanel();
            this.txtPanNode099 = new TextPanel();
            this.txtPanNode098 = new TextPanel();
            this.txtPanNode097 = new TextPanel();
            this.txtPanNode096 = new TextPanel();
            this.txtPanNode095 = new TextPanel();
            this.txtPanNode094 = new TextPanel();
            this.txtPanNode093 = new TextPanel();
            this.txtPanNode092 = new TextPanel();
            this.txtPanNode091 = new TextPanel();
            this.txtPanNode090 = new TextPanel();
            this.txtPanNode089 = new TextPanel();
            this.txtPanNode088 = new TextPanel();
            this.txtPanNode087 = new TextPanel();
            this.txtPanNode086 = new TextPanel();
            this.txtPanNode085 = new TextPanel();
            this.txtPanNode084 = new TextPanel();
            this.txtPanNode083 = new TextPanel();
            this.txtPanNode082 = new TextPanel();
            this.txtPanNode081 = new TextPanel();
            this.txtPanNode080 = new TextPanel();
            this.txtPanNode079 = new TextPanel();
            this.txtPanNode078 = new TextPanel();
            this.txtPanNode077 = new TextPanel();
            this.txtPanNode076 = new TextPanel();
            this.txtPanNode075 = new TextPanel();
            this.txtPanNode074 = new TextPanel();
            this.txtPanNode073 = new TextPanel();
            this.txtPanNode072 = new TextPanel();
            this.txtPanNode071 = new TextPanel();
            this.txtPanNode070 = new TextPanel();
            this.txtPanNode069 = new TextPanel();
            this.txtPanNode068 = new TextPanel();
            this.txtPanNode067 = new TextPanel();
            this.txtPanNode066 = new TextPanel();
            this.txtPanNode065 = new TextPanel();
            this.txtPanNode064 = new TextPanel();
            this.txtPanNode063 = new TextPanel();
            this.txtPanNode047 = new TextPanel();
            this.txtPanNode062 = new TextPanel();
            this.txtPanNode046 = new TextPanel();
            this.txtPanNode061 = new TextPanel();
            this.txtPanNode045 = new TextPanel();
            this.txtPanNode060 = new TextPanel();
            this.txtPanNode044 = new TextPanel();
            this.txtPanNode059 = new TextPanel();
            this.txtPanNode043 = new TextPanel();
            this.txtPanNode058 = new TextPanel();
            this.txtPanNode042 = new TextPanel();
            this.txtPanNode057 = new TextPanel();
            this.txtPanNode041 = new TextPanel();
            this.txtPanNode056 = new TextPanel();
            this.txtPanNode040 = new TextPanel();
            this.txtPanNode055 = new TextPanel();
            this.txtPanNode039 = new TextPanel();
            this.txtPanNode054 = new TextPanel();
            this.txtPanNode053 = new TextPanel();
            this.txtPanNode038 = new TextPanel();
            this.txtPanNode052 = new TextPanel();
            this.txtPanNode037 = new TextPanel();
            this.txtPanNode051 = new TextPanel();
            this.txtPanNode036 = new TextPanel();
            this.txtPanNode50 = new TextPanel();
            this.txtPanNode035 = new TextPanel();
            this.txtPanNode049 = new TextPanel();
            this.txtPanNode034 = new TextPanel();
            this.txtPanNode048 = new TextPanel();
            this.txtPanNode033 = new TextPanel();
            this.txtPanNode032 = new TextPanel();
            this.txtPanNode031 = new TextPanel();
            this.txtPanNode030 = new TextPanel();
            this.txtPanNode029 = new TextPanel();
            this.txtPanNode028 = new TextPanel();
            this.txtPanNode027 = new TextPanel();
            this.txtPanNode026 = new TextPanel();
            this.txtPanNode025 = new TextPanel();
            this.txtPanNode024 = new TextPanel();
            this.txtPanNode023 = new TextPanel();
            this.txtPanNode022 = new TextPanel();
            this.txtPanNode021 = new TextPanel();
            this.txtPanNode020 = new TextPanel();
            this.txtPanNode019 = new TextPanel();
            this.txtPanNode018 = new TextPanel();
            this.txtPanNode017 = new TextPanel();
            this.txtPanNode016 = new TextPanel();
            this.txtPanNode015 = new TextPanel();
            this.txtPanNode014 = new TextPanel();
            this.txtPanNode013 = new TextPanel();
            this.txtPanNode012 = new TextPanel();
            this.txtPanNode011 = new TextPanel();
            this.txtPanNode010 = new TextPanel();
            this.txtPanNode009 = new TextPanel();
            this.txtPanNode008 = new TextPanel();
            this.txtPanNode007 = new TextPanel();
            this.txtPanNode006 = new TextPanel();
            this.txtPanNode005 = new TextPanel();
            this.txtPanNode004 = new TextPanel();
            this.txtPanNode003 = new TextPanel();
            this.txtPanNode002 = new TextPanel();
            this.txtPanNode001 = new TextPanel();
            this.txtPanNode000 = new TextPanel();
            this.SuspendLayout();
            // 
            // txtPanNode127
            // 
            this.txtPanNode127.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode127.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode127.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode127.Direction = GradientDirection.None;
            this.txtPanNode127.Location = new System.Drawing.Point(530, 402);
            this.txtPanNode127.Name = "txtPanNode127";
            this.txtPanNode127.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode127.TabIndex = 105;
            this.txtPanNode127.Tag = "127";
            this.txtPanNode127.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode127.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode127.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode127.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode127.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode126
            // 
            this.txtPanNode126.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode126.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode126.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode126.Direction = GradientDirection.None;
            this.txtPanNode126.Location = new System.Drawing.Point(530, 376);
            this.txtPanNode126.Name = "txtPanNode126";
            this.txtPanNode126.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode126.TabIndex = 104;
            this.txtPanNode126.Tag = "126";
            this.txtPanNode126.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode126.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode126.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode126.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode126.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode125
            // 
            this.txtPanNode125.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode125.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode125.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode125.Direction = GradientDirection.None;
            this.txtPanNode125.Location = new System.Drawing.Point(530, 350);
            this.txtPanNode125.Name = "txtPanNode125";
            this.txtPanNode125.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode125.TabIndex = 103;
            this.txtPanNode125.Tag = "125";
            this.txtPanNode125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode125.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode125.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode125.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode125.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode124
            // 
            this.txtPanNode124.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode124.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode124.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode124.Direction = GradientDirection.None;
            this.txtPanNode124.Location = new System.Drawing.Point(530, 324);
            this.txtPanNode124.Name = "txtPanNode124";
            this.txtPanNode124.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode124.TabIndex = 96;
            this.txtPanNode124.Tag = "124";
            this.txtPanNode124.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode124.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode124.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode124.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode124.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode123
            // 
            this.txtPanNode123.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode123.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode123.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode123.Direction = GradientDirection.None;
            this.txtPanNode123.Location = new System.Drawing.Point(530, 298);
            this.txtPanNode123.Name = "txtPanNode123";
            this.txtPanNode123.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode123.TabIndex = 97;
            this.txtPanNode123.Tag = "123";
            this.txtPanNode123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode123.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode123.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode123.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode123.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode122
            // 
            this.txtPanNode122.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode122.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode122.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode122.Direction = GradientDirection.None;
            this.txtPanNode122.Location = new System.Drawing.Point(530, 272);
            this.txtPanNode122.Name = "txtPanNode122";
            this.txtPanNode122.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode122.TabIndex = 92;
            this.txtPanNode122.Tag = "122";
            this.txtPanNode122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode122.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode122.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode122.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode122.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode121
            // 
            this.txtPanNode121.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode121.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode121.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode121.Direction = GradientDirection.None;
            this.txtPanNode121.Location = new System.Drawing.Point(530, 246);
            this.txtPanNode121.Name = "txtPanNode121";
            this.txtPanNode121.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode121.TabIndex = 102;
            this.txtPanNode121.Tag = "121";
            this.txtPanNode121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode121.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode121.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode121.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode121.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode120
            // 
            this.txtPanNode120.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode120.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode120.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode120.Direction = GradientDirection.None;
            this.txtPanNode120.Location = new System.Drawing.Point(530, 220);
            this.txtPanNode120.Name = "txtPanNode120";
            this.txtPanNode120.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode120.TabIndex = 101;
            this.txtPanNode120.Tag = "120";
            this.txtPanNode120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode120.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode120.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode120.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode120.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode119
            // 
            this.txtPanNode119.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode119.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode119.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode119.Direction = GradientDirection.None;
            this.txtPanNode119.Location = new System.Drawing.Point(530, 194);
            this.txtPanNode119.Name = "txtPanNode119";
            this.txtPanNode119.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode119.TabIndex = 100;
            this.txtPanNode119.Tag = "119";
            this.txtPanNode119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode119.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode119.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode119.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode119.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode118
            // 
            this.txtPanNode118.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode118.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode118.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode118.Direction = GradientDirection.None;
            this.txtPanNode118.Location = new System.Drawing.Point(530, 168);
            this.txtPanNode118.Name = "txtPanNode118";
            this.txtPanNode118.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode118.TabIndex = 99;
            this.txtPanNode118.Tag = "118";
            this.txtPanNode118.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode118.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode118.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode118.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode118.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode117
            // 
            this.txtPanNode117.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode117.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode117.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode117.Direction = GradientDirection.None;
            this.txtPanNode117.Location = new System.Drawing.Point(530, 142);
            this.txtPanNode117.Name = "txtPanNode117";
            this.txtPanNode117.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode117.TabIndex = 93;
            this.txtPanNode117.Tag = "117";
            this.txtPanNode117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode117.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode117.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode117.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode117.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode116
            // 
            this.txtPanNode116.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode116.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode116.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode116.Direction = GradientDirection.None;
            this.txtPanNode116.Location = new System.Drawing.Point(530, 116);
            this.txtPanNode116.Name = "txtPanNode116";
            this.txtPanNode116.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode116.TabIndex = 94;
            this.txtPanNode116.Tag = "116";
            this.txtPanNode116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode116.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode116.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode116.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode116.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode115
            // 
            this.txtPanNode115.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode115.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode115.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode115.Direction = GradientDirection.None;
            this.txtPanNode115.Location = new System.Drawing.Point(530, 90);
            this.txtPanNode115.Name = "txtPanNode115";
            this.txtPanNode115.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode115.TabIndex = 91;
            this.txtPanNode115.Tag = "115";
            this.txtPanNode115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode115.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode115.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode115.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode115.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode114
            // 
            this.txtPanNode114.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode114.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode114.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode114.Direction = GradientDirection.None;
            this.txtPanNode114.Location = new System.Drawing.Point(530, 64);
            this.txtPanNode114.Name = "txtPanNode114";
            this.txtPanNode114.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode114.TabIndex = 98;
            this.txtPanNode114.Tag = "114";
            this.txtPanNode114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode114.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode114.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode114.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode114.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode113
            // 
            this.txtPanNode113.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode113.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode113.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode113.Direction = GradientDirection.None;
            this.txtPanNode113.Location = new System.Drawing.Point(530, 38);
            this.txtPanNode113.Name = "txtPanNode113";
            this.txtPanNode113.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode113.TabIndex = 95;
            this.txtPanNode113.Tag = "113";
            this.txtPanNode113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode113.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode113.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode113.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode113.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode112
            // 
            this.txtPanNode112.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode112.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode112.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode112.Direction = GradientDirection.None;
            this.txtPanNode112.Location = new System.Drawing.Point(530, 12);
            this.txtPanNode112.Name = "txtPanNode112";
            this.txtPanNode112.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode112.TabIndex = 90;
            this.txtPanNode112.Tag = "112";
            this.txtPanNode112.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode112.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode112.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode112.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode112.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode111
            // 
            this.txtPanNode111.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode111.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode111.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode111.Direction = GradientDirection.None;
            this.txtPanNode111.Location = new System.Drawing.Point(456, 402);
            this.txtPanNode111.Name = "txtPanNode111";
            this.txtPanNode111.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode111.TabIndex = 89;
            this.txtPanNode111.Tag = "111";
            this.txtPanNode111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode111.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode111.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode111.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode111.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode110
            // 
            this.txtPanNode110.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode110.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode110.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode110.Direction = GradientDirection.None;
            this.txtPanNode110.Location = new System.Drawing.Point(456, 376);
            this.txtPanNode110.Name = "txtPanNode110";
            this.txtPanNode110.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode110.TabIndex = 88;
            this.txtPanNode110.Tag = "110";
            this.txtPanNode110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode110.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode110.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode110.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode110.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode109
            // 
            this.txtPanNode109.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode109.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode109.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode109.Direction = GradientDirection.None;
            this.txtPanNode109.Location = new System.Drawing.Point(456, 350);
            this.txtPanNode109.Name = "txtPanNode109";
            this.txtPanNode109.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode109.TabIndex = 87;
            this.txtPanNode109.Tag = "109";
            this.txtPanNode109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode109.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode109.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode109.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode109.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode108
            // 
            this.txtPanNode108.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode108.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode108.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode108.Direction = GradientDirection.None;
            this.txtPanNode108.Location = new System.Drawing.Point(456, 324);
            this.txtPanNode108.Name = "txtPanNode108";
            this.txtPanNode108.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode108.TabIndex = 80;
            this.txtPanNode108.Tag = "108";
            this.txtPanNode108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode108.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode108.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode108.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode108.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode107
            // 
            this.txtPanNode107.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode107.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode107.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode107.Direction = GradientDirection.None;
            this.txtPanNode107.Location = new System.Drawing.Point(456, 298);
            this.txtPanNode107.Name = "txtPanNode107";
            this.txtPanNode107.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode107.TabIndex = 81;
            this.txtPanNode107.Tag = "107";
            this.txtPanNode107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode107.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode107.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode107.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode107.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode106
            // 
            this.txtPanNode106.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode106.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode106.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode106.Direction = GradientDirection.None;
            this.txtPanNode106.Location = new System.Drawing.Point(456, 272);
            this.txtPanNode106.Name = "txtPanNode106";
            this.txtPanNode106.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode106.TabIndex = 76;
            this.txtPanNode106.Tag = "106";
            this.txtPanNode106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode106.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode106.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode106.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode106.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode105
            // 
            this.txtPanNode105.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode105.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode105.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode105.Direction = GradientDirection.None;
            this.txtPanNode105.Location = new System.Drawing.Point(456, 246);
            this.txtPanNode105.Name = "txtPanNode105";
            this.txtPanNode105.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode105.TabIndex = 86;
            this.txtPanNode105.Tag = "105";
            this.txtPanNode105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode105.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode105.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode105.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode105.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode104
            // 
            this.txtPanNode104.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode104.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode104.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode104.Direction = GradientDirection.None;
            this.txtPanNode104.Location = new System.Drawing.Point(456, 220);
            this.txtPanNode104.Name = "txtPanNode104";
            this.txtPanNode104.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode104.TabIndex = 85;
            this.txtPanNode104.Tag = "104";
            this.txtPanNode104.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode104.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode104.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode104.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode104.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode103
            // 
            this.txtPanNode103.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode103.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode103.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode103.Direction = GradientDirection.None;
            this.txtPanNode103.Location = new System.Drawing.Point(456, 194);
            this.txtPanNode103.Name = "txtPanNode103";
            this.txtPanNode103.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode103.TabIndex = 84;
            this.txtPanNode103.Tag = "103";
            this.txtPanNode103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode103.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode103.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode103.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode103.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode102
            // 
            this.txtPanNode102.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode102.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode102.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode102.Direction = GradientDirection.None;
            this.txtPanNode102.Location = new System.Drawing.Point(456, 168);
            this.txtPanNode102.Name = "txtPanNode102";
            this.txtPanNode102.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode102.TabIndex = 83;
            this.txtPanNode102.Tag = "102";
            this.txtPanNode102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode102.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode102.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode102.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode102.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode101
            // 
            this.txtPanNode101.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode101.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode101.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode101.Direction = GradientDirection.None;
            this.txtPanNode101.Location = new System.Drawing.Point(456, 142);
            this.txtPanNode101.Name = "txtPanNode101";
            this.txtPanNode101.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode101.TabIndex = 77;
            this.txtPanNode101.Tag = "101";
            this.txtPanNode101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode101.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode101.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode101.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode101.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode100
            // 
            this.txtPanNode100.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode100.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode100.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode100.Direction = GradientDirection.None;
            this.txtPanNode100.Location = new System.Drawing.Point(456, 116);
            this.txtPanNode100.Name = "txtPanNode100";
            this.txtPanNode100.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode100.TabIndex = 78;
            this.txtPanNode100.Tag = "100";
            this.txtPanNode100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode100.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode100.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode100.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode100.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode099
            // 
            this.txtPanNode099.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode099.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode099.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode099.Direction = GradientDirection.None;
            this.txtPanNode099.Location = new System.Drawing.Point(456, 90);
            this.txtPanNode099.Name = "txtPanNode099";
            this.txtPanNode099.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode099.TabIndex = 75;
            this.txtPanNode099.Tag = "99";
            this.txtPanNode099.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode099.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode099.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode099.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode099.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode098
            // 
            this.txtPanNode098.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode098.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode098.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode098.Direction = GradientDirection.None;
            this.txtPanNode098.Location = new System.Drawing.Point(456, 64);
            this.txtPanNode098.Name = "txtPanNode098";
            this.txtPanNode098.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode098.TabIndex = 82;
            this.txtPanNode098.Tag = "98";
            this.txtPanNode098.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode098.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode098.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode098.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode098.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode097
            // 
            this.txtPanNode097.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode097.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode097.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode097.Direction = GradientDirection.None;
            this.txtPanNode097.Location = new System.Drawing.Point(456, 38);
            this.txtPanNode097.Name = "txtPanNode097";
            this.txtPanNode097.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode097.TabIndex = 79;
            this.txtPanNode097.Tag = "97";
            this.txtPanNode097.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode097.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode097.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode097.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode097.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode096
            // 
            this.txtPanNode096.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode096.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode096.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode096.Direction = GradientDirection.None;
            this.txtPanNode096.Location = new System.Drawing.Point(456, 12);
            this.txtPanNode096.Name = "txtPanNode096";
            this.txtPanNode096.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode096.TabIndex = 74;
            this.txtPanNode096.Tag = "96";
            this.txtPanNode096.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode096.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode096.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode096.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode096.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode095
            // 
            this.txtPanNode095.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode095.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode095.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode095.Direction = GradientDirection.None;
            this.txtPanNode095.Location = new System.Drawing.Point(382, 402);
            this.txtPanNode095.Name = "txtPanNode095";
            this.txtPanNode095.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode095.TabIndex = 73;
            this.txtPanNode095.Tag = "95";
            this.txtPanNode095.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode095.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode095.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode095.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode095.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode094
            // 
            this.txtPanNode094.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode094.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode094.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode094.Direction = GradientDirection.None;
            this.txtPanNode094.Location = new System.Drawing.Point(382, 376);
            this.txtPanNode094.Name = "txtPanNode094";
            this.txtPanNode094.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode094.TabIndex = 72;
            this.txtPanNode094.Tag = "94";
            this.txtPanNode094.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode094.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode094.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode094.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode094.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode093
            // 
            this.txtPanNode093.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode093.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode093.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode093.Direction = GradientDirection.None;
            this.txtPanNode093.Location = new System.Drawing.Point(382, 350);
            this.txtPanNode093.Name = "txtPanNode093";
            this.txtPanNode093.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode093.TabIndex = 71;
            this.txtPanNode093.Tag = "93";
            this.txtPanNode093.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode093.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode093.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode093.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode093.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode092
            // 
            this.txtPanNode092.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode092.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode092.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode092.Direction = GradientDirection.None;
            this.txtPanNode092.Location = new System.Drawing.Point(382, 324);
            this.txtPanNode092.Name = "txtPanNode092";
            this.txtPanNode092.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode092.TabIndex = 64;
            this.txtPanNode092.Tag = "92";
            this.txtPanNode092.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode092.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode092.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode092.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode092.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode091
            // 
            this.txtPanNode091.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode091.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode091.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode091.Direction = GradientDirection.None;
            this.txtPanNode091.Location = new System.Drawing.Point(382, 298);
            this.txtPanNode091.Name = "txtPanNode091";
            this.txtPanNode091.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode091.TabIndex = 65;
            this.txtPanNode091.Tag = "91";
            this.txtPanNode091.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode091.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode091.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode091.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode091.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode090
            // 
            this.txtPanNode090.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode090.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode090.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode090.Direction = GradientDirection.None;
            this.txtPanNode090.Location = new System.Drawing.Point(382, 272);
            this.txtPanNode090.Name = "txtPanNode090";
            this.txtPanNode090.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode090.TabIndex = 60;
            this.txtPanNode090.Tag = "90";
            this.txtPanNode090.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode090.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode090.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode090.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode090.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode089
            // 
            this.txtPanNode089.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode089.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode089.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode089.Direction = GradientDirection.None;
            this.txtPanNode089.Location = new System.Drawing.Point(382, 246);
            this.txtPanNode089.Name = "txtPanNode089";
            this.txtPanNode089.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode089.TabIndex = 70;
            this.txtPanNode089.Tag = "89";
            this.txtPanNode089.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode089.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode089.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode089.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode089.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode088
            // 
            this.txtPanNode088.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode088.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode088.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode088.Direction = GradientDirection.None;
            this.txtPanNode088.Location = new System.Drawing.Point(382, 220);
            this.txtPanNode088.Name = "txtPanNode088";
            this.txtPanNode088.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode088.TabIndex = 69;
            this.txtPanNode088.Tag = "88";
            this.txtPanNode088.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode088.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode088.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode088.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode088.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode087
            // 
            this.txtPanNode087.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode087.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode087.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode087.Direction = GradientDirection.None;
            this.txtPanNode087.Location = new System.Drawing.Point(382, 194);
            this.txtPanNode087.Name = "txtPanNode087";
            this.txtPanNode087.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode087.TabIndex = 68;
            this.txtPanNode087.Tag = "87";
            this.txtPanNode087.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode087.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode087.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode087.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode087.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode086
            // 
            this.txtPanNode086.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode086.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode086.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode086.Direction = GradientDirection.None;
            this.txtPanNode086.Location = new System.Drawing.Point(382, 168);
            this.txtPanNode086.Name = "txtPanNode086";
            this.txtPanNode086.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode086.TabIndex = 67;
            this.txtPanNode086.Tag = "86";
            this.txtPanNode086.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode086.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode086.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode086.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode086.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode085
            // 
            this.txtPanNode085.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode085.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode085.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode085.Direction = GradientDirection.None;
            this.txtPanNode085.Location = new System.Drawing.Point(382, 142);
            this.txtPanNode085.Name = "txtPanNode085";
            this.txtPanNode085.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode085.TabIndex = 61;
            this.txtPanNode085.Tag = "85";
            this.txtPanNode085.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode085.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode085.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode085.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode085.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode084
            // 
            this.txtPanNode084.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode084.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode084.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode084.Direction = GradientDirection.None;
            this.txtPanNode084.Location = new System.Drawing.Point(382, 116);
            this.txtPanNode084.Name = "txtPanNode084";
            this.txtPanNode084.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode084.TabIndex = 62;
            this.txtPanNode084.Tag = "84";
            this.txtPanNode084.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode084.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode084.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode084.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode084.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode083
            // 
            this.txtPanNode083.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode083.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode083.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode083.Direction = GradientDirection.None;
            this.txtPanNode083.Location = new System.Drawing.Point(382, 90);
            this.txtPanNode083.Name = "txtPanNode083";
            this.txtPanNode083.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode083.TabIndex = 59;
            this.txtPanNode083.Tag = "83";
            this.txtPanNode083.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode083.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode083.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode083.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode083.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode082
            // 
            this.txtPanNode082.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode082.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode082.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode082.Direction = GradientDirection.None;
            this.txtPanNode082.Location = new System.Drawing.Point(382, 64);
            this.txtPanNode082.Name = "txtPanNode082";
            this.txtPanNode082.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode082.TabIndex = 66;
            this.txtPanNode082.Tag = "82";
            this.txtPanNode082.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode082.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode082.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode082.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode082.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode081
            // 
            this.txtPanNode081.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode081.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode081.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode081.Direction = GradientDirection.None;
            this.txtPanNode081.Location = new System.Drawing.Point(382, 38);
            this.txtPanNode081.Name = "txtPanNode081";
            this.txtPanNode081.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode081.TabIndex = 63;
            this.txtPanNode081.Tag = "81";
            this.txtPanNode081.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode081.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode081.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode081.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode081.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode080
            // 
            this.txtPanNode080.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode080.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode080.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode080.Direction = GradientDirection.None;
            this.txtPanNode080.Location = new System.Drawing.Point(382, 12);
            this.txtPanNode080.Name = "txtPanNode080";
            this.txtPanNode080.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode080.TabIndex = 58;
            this.txtPanNode080.Tag = "80";
            this.txtPanNode080.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode080.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode080.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode080.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode080.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode079
            // 
            this.txtPanNode079.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode079.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode079.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode079.Direction = GradientDirection.None;
            this.txtPanNode079.Location = new System.Drawing.Point(308, 402);
            this.txtPanNode079.Name = "txtPanNode079";
            this.txtPanNode079.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode079.TabIndex = 57;
            this.txtPanNode079.Tag = "79";
            this.txtPanNode079.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode079.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode079.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode079.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode079.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode078
            // 
            this.txtPanNode078.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode078.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode078.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode078.Direction = GradientDirection.None;
            this.txtPanNode078.Location = new System.Drawing.Point(308, 376);
            this.txtPanNode078.Name = "txtPanNode078";
            this.txtPanNode078.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode078.TabIndex = 56;
            this.txtPanNode078.Tag = "78";
            this.txtPanNode078.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode078.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode078.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode078.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode078.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode077
            // 
            this.txtPanNode077.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode077.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode077.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode077.Direction = GradientDirection.None;
            this.txtPanNode077.Location = new System.Drawing.Point(308, 350);
            this.txtPanNode077.Name = "txtPanNode077";
            this.txtPanNode077.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode077.TabIndex = 55;
            this.txtPanNode077.Tag = "77";
            this.txtPanNode077.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode077.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode077.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode077.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode077.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode076
            // 
            this.txtPanNode076.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode076.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode076.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode076.Direction = GradientDirection.None;
            this.txtPanNode076.Location = new System.Drawing.Point(308, 324);
            this.txtPanNode076.Name = "txtPanNode076";
            this.txtPanNode076.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode076.TabIndex = 48;
            this.txtPanNode076.Tag = "76";
            this.txtPanNode076.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode076.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode076.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode076.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode076.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode075
            // 
            this.txtPanNode075.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode075.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode075.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode075.Direction = GradientDirection.None;
            this.txtPanNode075.Location = new System.Drawing.Point(308, 298);
            this.txtPanNode075.Name = "txtPanNode075";
            this.txtPanNode075.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode075.TabIndex = 49;
            this.txtPanNode075.Tag = "75";
            this.txtPanNode075.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode075.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode075.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode075.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode075.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode074
            // 
            this.txtPanNode074.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode074.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode074.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode074.Direction = GradientDirection.None;
            this.txtPanNode074.Location = new System.Drawing.Point(308, 272);
            this.txtPanNode074.Name = "txtPanNode074";
            this.txtPanNode074.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode074.TabIndex = 44;
            this.txtPanNode074.Tag = "74";
            this.txtPanNode074.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode074.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode074.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode074.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode074.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode073
            // 
            this.txtPanNode073.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode073.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode073.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode073.Direction = GradientDirection.None;
            this.txtPanNode073.Location = new System.Drawing.Point(308, 246);
            this.txtPanNode073.Name = "txtPanNode073";
            this.txtPanNode073.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode073.TabIndex = 54;
            this.txtPanNode073.Tag = "73";
            this.txtPanNode073.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode073.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode073.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode073.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode073.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode072
            // 
            this.txtPanNode072.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode072.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode072.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode072.Direction = GradientDirection.None;
            this.txtPanNode072.Location = new System.Drawing.Point(308, 220);
            this.txtPanNode072.Name = "txtPanNode072";
            this.txtPanNode072.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode072.TabIndex = 53;
            this.txtPanNode072.Tag = "72";
            this.txtPanNode072.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode072.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode072.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode072.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode072.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode071
            // 
            this.txtPanNode071.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode071.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode071.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode071.Direction = GradientDirection.None;
            this.txtPanNode071.Location = new System.Drawing.Point(308, 194);
            this.txtPanNode071.Name = "txtPanNode071";
            this.txtPanNode071.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode071.TabIndex = 52;
            this.txtPanNode071.Tag = "71";
            this.txtPanNode071.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode071.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode071.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode071.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode071.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode070
            // 
            this.txtPanNode070.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode070.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode070.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode070.Direction = GradientDirection.None;
            this.txtPanNode070.Location = new System.Drawing.Point(308, 168);
            this.txtPanNode070.Name = "txtPanNode070";
            this.txtPanNode070.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode070.TabIndex = 51;
            this.txtPanNode070.Tag = "70";
            this.txtPanNode070.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode070.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode070.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode070.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode070.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode069
            // 
            this.txtPanNode069.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode069.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode069.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode069.Direction = GradientDirection.None;
            this.txtPanNode069.Location = new System.Drawing.Point(308, 142);
            this.txtPanNode069.Name = "txtPanNode069";
            this.txtPanNode069.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode069.TabIndex = 45;
            this.txtPanNode069.Tag = "69";
            this.txtPanNode069.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode069.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode069.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode069.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode069.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode068
            // 
            this.txtPanNode068.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode068.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode068.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode068.Direction = GradientDirection.None;
            this.txtPanNode068.Location = new System.Drawing.Point(308, 116);
            this.txtPanNode068.Name = "txtPanNode068";
            this.txtPanNode068.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode068.TabIndex = 46;
            this.txtPanNode068.Tag = "68";
            this.txtPanNode068.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode068.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode068.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode068.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode068.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode067
            // 
            this.txtPanNode067.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode067.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode067.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode067.Direction = GradientDirection.None;
            this.txtPanNode067.Location = new System.Drawing.Point(308, 90);
            this.txtPanNode067.Name = "txtPanNode067";
            this.txtPanNode067.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode067.TabIndex = 43;
            this.txtPanNode067.Tag = "67";
            this.txtPanNode067.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode067.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode067.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode067.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode067.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode066
            // 
            this.txtPanNode066.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode066.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode066.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode066.Direction = GradientDirection.None;
            this.txtPanNode066.Location = new System.Drawing.Point(308, 64);
            this.txtPanNode066.Name = "txtPanNode066";
            this.txtPanNode066.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode066.TabIndex = 50;
            this.txtPanNode066.Tag = "66";
            this.txtPanNode066.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode066.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode066.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode066.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode066.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode065
            // 
            this.txtPanNode065.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode065.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode065.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode065.Direction = GradientDirection.None;
            this.txtPanNode065.Location = new System.Drawing.Point(308, 38);
            this.txtPanNode065.Name = "txtPanNode065";
            this.txtPanNode065.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode065.TabIndex = 47;
            this.txtPanNode065.Tag = "65";
            this.txtPanNode065.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode065.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode065.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode065.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode065.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode064
            // 
            this.txtPanNode064.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode064.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode064.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode064.Direction = GradientDirection.None;
            this.txtPanNode064.Location = new System.Drawing.Point(308, 12);
            this.txtPanNode064.Name = "txtPanNode064";
            this.txtPanNode064.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode064.TabIndex = 42;
            this.txtPanNode064.Tag = "64";
            this.txtPanNode064.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode064.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode064.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode064.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode064.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode063
            // 
            this.txtPanNode063.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode063.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode063.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode063.Direction = GradientDirection.None;
            this.txtPanNode063.Location = new System.Drawing.Point(234, 402);
            this.txtPanNode063.Name = "txtPanNode063";
            this.txtPanNode063.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode063.TabIndex = 25;
            this.txtPanNode063.Tag = "63";
            this.txtPanNode063.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode063.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode063.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode063.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode063.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode047
            // 
            this.txtPanNode047.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode047.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode047.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode047.Direction = GradientDirection.None;
            this.txtPanNode047.Location = new System.Drawing.Point(160, 402);
            this.txtPanNode047.Name = "txtPanNode047";
            this.txtPanNode047.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode047.TabIndex = 41;
            this.txtPanNode047.Tag = "47";
            this.txtPanNode047.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode047.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode047.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode047.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode047.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode062
            // 
            this.txtPanNode062.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode062.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode062.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode062.Direction = GradientDirection.None;
            this.txtPanNode062.Location = new System.Drawing.Point(234, 376);
            this.txtPanNode062.Name = "txtPanNode062";
            this.txtPanNode062.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode062.TabIndex = 24;
            this.txtPanNode062.Tag = "62";
            this.txtPanNode062.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode062.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode062.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode062.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode062.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode046
            // 
            this.txtPanNode046.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode046.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode046.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode046.Direction = GradientDirection.None;
            this.txtPanNode046.Location = new System.Drawing.Point(160, 376);
            this.txtPanNode046.Name = "txtPanNode046";
            this.txtPanNode046.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode046.TabIndex = 40;
            this.txtPanNode046.Tag = "46";
            this.txtPanNode046.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode046.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode046.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode046.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode046.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode061
            // 
            this.txtPanNode061.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode061.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode061.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode061.Direction = GradientDirection.None;
            this.txtPanNode061.Location = new System.Drawing.Point(234, 350);
            this.txtPanNode061.Name = "txtPanNode061";
            this.txtPanNode061.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode061.TabIndex = 23;
            this.txtPanNode061.Tag = "61";
            this.txtPanNode061.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode061.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode061.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode061.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode061.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode045
            // 
            this.txtPanNode045.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode045.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode045.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode045.Direction = GradientDirection.None;
            this.txtPanNode045.Location = new System.Drawing.Point(160, 350);
            this.txtPanNode045.Name = "txtPanNode045";
            this.txtPanNode045.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode045.TabIndex = 39;
            this.txtPanNode045.Tag = "45";
            this.txtPanNode045.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode045.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode045.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode045.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode045.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode060
            // 
            this.txtPanNode060.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode060.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode060.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode060.Direction = GradientDirection.None;
            this.txtPanNode060.Location = new System.Drawing.Point(234, 324);
            this.txtPanNode060.Name = "txtPanNode060";
            this.txtPanNode060.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode060.TabIndex = 16;
            this.txtPanNode060.Tag = "60";
            this.txtPanNode060.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode060.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode060.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode060.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode060.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode044
            // 
            this.txtPanNode044.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode044.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode044.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode044.Direction = GradientDirection.None;
            this.txtPanNode044.Location = new System.Drawing.Point(160, 324);
            this.txtPanNode044.Name = "txtPanNode044";
            this.txtPanNode044.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode044.TabIndex = 32;
            this.txtPanNode044.Tag = "44";
            this.txtPanNode044.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode044.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode044.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode044.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode044.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode059
            // 
            this.txtPanNode059.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode059.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode059.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode059.Direction = GradientDirection.None;
            this.txtPanNode059.Location = new System.Drawing.Point(234, 298);
            this.txtPanNode059.Name = "txtPanNode059";
            this.txtPanNode059.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode059.TabIndex = 17;
            this.txtPanNode059.Tag = "59";
            this.txtPanNode059.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode059.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode059.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode059.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode059.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode043
            // 
            this.txtPanNode043.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode043.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode043.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode043.Direction = GradientDirection.None;
            this.txtPanNode043.Location = new System.Drawing.Point(160, 298);
            this.txtPanNode043.Name = "txtPanNode043";
            this.txtPanNode043.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode043.TabIndex = 33;
            this.txtPanNode043.Tag = "43";
            this.txtPanNode043.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode043.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode043.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode043.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode043.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode058
            // 
            this.txtPanNode058.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode058.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode058.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode058.Direction = GradientDirection.None;
            this.txtPanNode058.Location = new System.Drawing.Point(234, 272);
            this.txtPanNode058.Name = "txtPanNode058";
            this.txtPanNode058.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode058.TabIndex = 12;
            this.txtPanNode058.Tag = "58";
            this.txtPanNode058.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode058.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode058.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode058.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode058.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode042
            // 
            this.txtPanNode042.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode042.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode042.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode042.Direction = GradientDirection.None;
            this.txtPanNode042.Location = new System.Drawing.Point(160, 272);
            this.txtPanNode042.Name = "txtPanNode042";
            this.txtPanNode042.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode042.TabIndex = 28;
            this.txtPanNode042.Tag = "42";
            this.txtPanNode042.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode042.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode042.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode042.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode042.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode057
            // 
            this.txtPanNode057.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode057.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode057.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode057.Direction = GradientDirection.None;
            this.txtPanNode057.Location = new System.Drawing.Point(234, 246);
            this.txtPanNode057.Name = "txtPanNode057";
            this.txtPanNode057.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode057.TabIndex = 22;
            this.txtPanNode057.Tag = "57";
            this.txtPanNode057.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode057.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode057.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode057.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode057.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode041
            // 
            this.txtPanNode041.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode041.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode041.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode041.Direction = GradientDirection.None;
            this.txtPanNode041.Location = new System.Drawing.Point(160, 246);
            this.txtPanNode041.Name = "txtPanNode041";
            this.txtPanNode041.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode041.TabIndex = 38;
            this.txtPanNode041.Tag = "41";
            this.txtPanNode041.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode041.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode041.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode041.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode041.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode056
            // 
            this.txtPanNode056.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode056.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode056.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode056.Direction = GradientDirection.None;
            this.txtPanNode056.Location = new System.Drawing.Point(234, 220);
            this.txtPanNode056.Name = "txtPanNode056";
            this.txtPanNode056.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode056.TabIndex = 21;
            this.txtPanNode056.Tag = "56";
            this.txtPanNode056.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode056.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode056.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode056.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode056.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode040
            // 
            this.txtPanNode040.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode040.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode040.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode040.Direction = GradientDirection.None;
            this.txtPanNode040.Location = new System.Drawing.Point(160, 220);
            this.txtPanNode040.Name = "txtPanNode040";
            this.txtPanNode040.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode040.TabIndex = 37;
            this.txtPanNode040.Tag = "40";
            this.txtPanNode040.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode040.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode040.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode040.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode040.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode055
            // 
            this.txtPanNode055.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode055.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode055.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode055.Direction = GradientDirection.None;
            this.txtPanNode055.Location = new System.Drawing.Point(234, 194);
            this.txtPanNode055.Name = "txtPanNode055";
            this.txtPanNode055.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode055.TabIndex = 20;
            this.txtPanNode055.Tag = "55";
            this.txtPanNode055.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode055.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode055.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode055.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode055.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode039
            // 
            this.txtPanNode039.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode039.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode039.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode039.Direction = GradientDirection.None;
            this.txtPanNode039.Location = new System.Drawing.Point(160, 194);
            this.txtPanNode039.Name = "txtPanNode039";
            this.txtPanNode039.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode039.TabIndex = 36;
            this.txtPanNode039.Tag = "39";
            this.txtPanNode039.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode039.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode039.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode039.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode039.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode054
            // 
            this.txtPanNode054.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode054.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode054.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode054.Direction = GradientDirection.None;
            this.txtPanNode054.Location = new System.Drawing.Point(234, 168);
            this.txtPanNode054.Name = "txtPanNode054";
            this.txtPanNode054.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode054.TabIndex = 19;
            this.txtPanNode054.Tag = "54";
            this.txtPanNode054.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode054.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode054.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode054.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode054.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode053
            // 
            this.txtPanNode053.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode053.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode053.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode053.Direction = GradientDirection.None;
            this.txtPanNode053.Location = new System.Drawing.Point(234, 142);
            this.txtPanNode053.Name = "txtPanNode053";
            this.txtPanNode053.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode053.TabIndex = 13;
            this.txtPanNode053.Tag = "53";
            this.txtPanNode053.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode053.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode053.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode053.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode053.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode038
            // 
            this.txtPanNode038.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode038.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode038.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode038.Direction = GradientDirection.None;
            this.txtPanNode038.Location = new System.Drawing.Point(160, 168);
            this.txtPanNode038.Name = "txtPanNode038";
            this.txtPanNode038.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode038.TabIndex = 35;
            this.txtPanNode038.Tag = "38";
            this.txtPanNode038.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode038.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode038.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode038.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode038.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode052
            // 
            this.txtPanNode052.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode052.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode052.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode052.Direction = GradientDirection.None;
            this.txtPanNode052.Location = new System.Drawing.Point(234, 116);
            this.txtPanNode052.Name = "txtPanNode052";
            this.txtPanNode052.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode052.TabIndex = 14;
            this.txtPanNode052.Tag = "52";
            this.txtPanNode052.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode052.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode052.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode052.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode052.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode037
            // 
            this.txtPanNode037.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode037.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode037.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode037.Direction = GradientDirection.None;
            this.txtPanNode037.Location = new System.Drawing.Point(160, 142);
            this.txtPanNode037.Name = "txtPanNode037";
            this.txtPanNode037.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode037.TabIndex = 29;
            this.txtPanNode037.Tag = "37";
            this.txtPanNode037.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode037.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode037.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode037.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode037.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode051
            // 
            this.txtPanNode051.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode051.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode051.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode051.Direction = GradientDirection.None;
            this.txtPanNode051.Location = new System.Drawing.Point(234, 90);
            this.txtPanNode051.Name = "txtPanNode051";
            this.txtPanNode051.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode051.TabIndex = 11;
            this.txtPanNode051.Tag = "51";
            this.txtPanNode051.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode051.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode051.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode051.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode051.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode036
            // 
            this.txtPanNode036.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode036.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode036.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode036.Direction = GradientDirection.None;
            this.txtPanNode036.Location = new System.Drawing.Point(160, 116);
            this.txtPanNode036.Name = "txtPanNode036";
            this.txtPanNode036.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode036.TabIndex = 30;
            this.txtPanNode036.Tag = "36";
            this.txtPanNode036.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode036.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode036.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode036.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode036.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode50
            // 
            this.txtPanNode50.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode50.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode50.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode50.Direction = GradientDirection.None;
            this.txtPanNode50.Location = new System.Drawing.Point(234, 64);
            this.txtPanNode50.Name = "txtPanNode50";
            this.txtPanNode50.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode50.TabIndex = 18;
            this.txtPanNode50.Tag = "50";
            this.txtPanNode50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode50.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode50.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode50.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode50.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode035
            // 
            this.txtPanNode035.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode035.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode035.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode035.Direction = GradientDirection.None;
            this.txtPanNode035.Location = new System.Drawing.Point(160, 90);
            this.txtPanNode035.Name = "txtPanNode035";
            this.txtPanNode035.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode035.TabIndex = 27;
            this.txtPanNode035.Tag = "35";
            this.txtPanNode035.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode035.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode035.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode035.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode035.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode049
            // 
            this.txtPanNode049.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode049.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode049.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode049.Direction = GradientDirection.None;
            this.txtPanNode049.Location = new System.Drawing.Point(234, 38);
            this.txtPanNode049.Name = "txtPanNode049";
            this.txtPanNode049.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode049.TabIndex = 15;
            this.txtPanNode049.Tag = "49";
            this.txtPanNode049.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode049.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode049.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode049.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode049.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode034
            // 
            this.txtPanNode034.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode034.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode034.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode034.Direction = GradientDirection.None;
            this.txtPanNode034.Location = new System.Drawing.Point(160, 64);
            this.txtPanNode034.Name = "txtPanNode034";
            this.txtPanNode034.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode034.TabIndex = 34;
            this.txtPanNode034.Tag = "34";
            this.txtPanNode034.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode034.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode034.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode034.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode034.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode048
            // 
            this.txtPanNode048.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode048.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode048.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode048.Direction = GradientDirection.None;
            this.txtPanNode048.Location = new System.Drawing.Point(234, 12);
            this.txtPanNode048.Name = "txtPanNode048";
            this.txtPanNode048.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode048.TabIndex = 10;
            this.txtPanNode048.Tag = "48";
            this.txtPanNode048.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode048.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode048.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode048.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode048.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode033
            // 
            this.txtPanNode033.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode033.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode033.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode033.Direction = GradientDirection.None;
            this.txtPanNode033.Location = new System.Drawing.Point(160, 38);
            this.txtPanNode033.Name = "txtPanNode033";
            this.txtPanNode033.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode033.TabIndex = 31;
            this.txtPanNode033.Tag = "33";
            this.txtPanNode033.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode033.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode033.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode033.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode033.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode032
            // 
            this.txtPanNode032.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode032.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode032.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode032.Direction = GradientDirection.None;
            this.txtPanNode032.Location = new System.Drawing.Point(160, 12);
            this.txtPanNode032.Name = "txtPanNode032";
            this.txtPanNode032.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode032.TabIndex = 26;
            this.txtPanNode032.Tag = "32";
            this.txtPanNode032.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode032.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode032.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode032.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode032.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode031
            // 
            this.txtPanNode031.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode031.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode031.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode031.Direction = GradientDirection.None;
            this.txtPanNode031.Location = new System.Drawing.Point(86, 402);
            this.txtPanNode031.Name = "txtPanNode031";
            this.txtPanNode031.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode031.TabIndex = 25;
            this.txtPanNode031.Tag = "31";
            this.txtPanNode031.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode031.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode031.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode031.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode031.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode030
            // 
            this.txtPanNode030.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode030.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode030.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode030.Direction = GradientDirection.None;
            this.txtPanNode030.Location = new System.Drawing.Point(86, 376);
            this.txtPanNode030.Name = "txtPanNode030";
            this.txtPanNode030.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode030.TabIndex = 24;
            this.txtPanNode030.Tag = "30";
            this.txtPanNode030.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode030.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode030.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode030.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode030.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode029
            // 
            this.txtPanNode029.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode029.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode029.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode029.Direction = GradientDirection.None;
            this.txtPanNode029.Location = new System.Drawing.Point(86, 350);
            this.txtPanNode029.Name = "txtPanNode029";
            this.txtPanNode029.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode029.TabIndex = 23;
            this.txtPanNode029.Tag = "29";
            this.txtPanNode029.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode029.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode029.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode029.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode029.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode028
            // 
            this.txtPanNode028.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode028.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode028.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode028.Direction = GradientDirection.None;
            this.txtPanNode028.Location = new System.Drawing.Point(86, 324);
            this.txtPanNode028.Name = "txtPanNode028";
            this.txtPanNode028.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode028.TabIndex = 16;
            this.txtPanNode028.Tag = "28";
            this.txtPanNode028.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode028.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode028.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode028.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode028.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode027
            // 
            this.txtPanNode027.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode027.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode027.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode027.Direction = GradientDirection.None;
            this.txtPanNode027.Location = new System.Drawing.Point(86, 298);
            this.txtPanNode027.Name = "txtPanNode027";
            this.txtPanNode027.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode027.TabIndex = 17;
            this.txtPanNode027.Tag = "27";
            this.txtPanNode027.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode027.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode027.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode027.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode027.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode026
            // 
            this.txtPanNode026.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode026.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode026.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode026.Direction = GradientDirection.None;
            this.txtPanNode026.Location = new System.Drawing.Point(86, 272);
            this.txtPanNode026.Name = "txtPanNode026";
            this.txtPanNode026.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode026.TabIndex = 12;
            this.txtPanNode026.Tag = "26";
            this.txtPanNode026.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode026.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode026.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode026.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode026.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode025
            // 
            this.txtPanNode025.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode025.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode025.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode025.Direction = GradientDirection.None;
            this.txtPanNode025.Location = new System.Drawing.Point(86, 246);
            this.txtPanNode025.Name = "txtPanNode025";
            this.txtPanNode025.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode025.TabIndex = 22;
            this.txtPanNode025.Tag = "25";
            this.txtPanNode025.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode025.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode025.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode025.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode025.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode024
            // 
            this.txtPanNode024.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode024.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode024.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode024.Direction = GradientDirection.None;
            this.txtPanNode024.Location = new System.Drawing.Point(86, 220);
            this.txtPanNode024.Name = "txtPanNode024";
            this.txtPanNode024.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode024.TabIndex = 21;
            this.txtPanNode024.Tag = "24";
            this.txtPanNode024.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode024.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode024.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode024.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode024.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode023
            // 
            this.txtPanNode023.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode023.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode023.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode023.Direction = GradientDirection.None;
            this.txtPanNode023.Location = new System.Drawing.Point(86, 194);
            this.txtPanNode023.Name = "txtPanNode023";
            this.txtPanNode023.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode023.TabIndex = 20;
            this.txtPanNode023.Tag = "23";
            this.txtPanNode023.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode023.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode023.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode023.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode023.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode022
            // 
            this.txtPanNode022.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode022.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode022.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode022.Direction = GradientDirection.None;
            this.txtPanNode022.Location = new System.Drawing.Point(86, 168);
            this.txtPanNode022.Name = "txtPanNode022";
            this.txtPanNode022.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode022.TabIndex = 19;
            this.txtPanNode022.Tag = "22";
            this.txtPanNode022.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode022.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode022.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode022.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode022.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode021
            // 
            this.txtPanNode021.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode021.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode021.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode021.Direction = GradientDirection.None;
            this.txtPanNode021.Location = new System.Drawing.Point(86, 142);
            this.txtPanNode021.Name = "txtPanNode021";
            this.txtPanNode021.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode021.TabIndex = 13;
            this.txtPanNode021.Tag = "21";
            this.txtPanNode021.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode021.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode021.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode021.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode021.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode020
            // 
            this.txtPanNode020.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode020.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode020.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode020.Direction = GradientDirection.None;
            this.txtPanNode020.Location = new System.Drawing.Point(86, 116);
            this.txtPanNode020.Name = "txtPanNode020";
            this.txtPanNode020.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode020.TabIndex = 14;
            this.txtPanNode020.Tag = "20";
            this.txtPanNode020.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode020.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode020.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode020.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode020.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode019
            // 
            this.txtPanNode019.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode019.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode019.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode019.Direction = GradientDirection.None;
            this.txtPanNode019.Location = new System.Drawing.Point(85, 90);
            this.txtPanNode019.Name = "txtPanNode019";
            this.txtPanNode019.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode019.TabIndex = 11;
            this.txtPanNode019.Tag = "19";
            this.txtPanNode019.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode019.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode019.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode019.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode019.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode018
            // 
            this.txtPanNode018.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode018.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode018.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode018.Direction = GradientDirection.None;
            this.txtPanNode018.Location = new System.Drawing.Point(86, 64);
            this.txtPanNode018.Name = "txtPanNode018";
            this.txtPanNode018.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode018.TabIndex = 18;
            this.txtPanNode018.Tag = "18";
            this.txtPanNode018.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode018.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode018.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode018.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode018.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode017
            // 
            this.txtPanNode017.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode017.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode017.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode017.Direction = GradientDirection.None;
            this.txtPanNode017.Location = new System.Drawing.Point(86, 38);
            this.txtPanNode017.Name = "txtPanNode017";
            this.txtPanNode017.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode017.TabIndex = 15;
            this.txtPanNode017.Tag = "17";
            this.txtPanNode017.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode017.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode017.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode017.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode017.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode016
            // 
            this.txtPanNode016.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode016.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode016.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode016.Direction = GradientDirection.None;
            this.txtPanNode016.Location = new System.Drawing.Point(86, 12);
            this.txtPanNode016.Name = "txtPanNode016";
            this.txtPanNode016.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode016.TabIndex = 10;
            this.txtPanNode016.Tag = "16";
            this.txtPanNode016.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode016.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode016.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode016.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode016.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode015
            // 
            this.txtPanNode015.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode015.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode015.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode015.Direction = GradientDirection.None;
            this.txtPanNode015.Location = new System.Drawing.Point(12, 402);
            this.txtPanNode015.Name = "txtPanNode015";
            this.txtPanNode015.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode015.TabIndex = 9;
            this.txtPanNode015.Tag = "15";
            this.txtPanNode015.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode015.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode015.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode015.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode015.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode014
            // 
            this.txtPanNode014.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode014.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode014.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode014.Direction = GradientDirection.None;
            this.txtPanNode014.Location = new System.Drawing.Point(12, 376);
            this.txtPanNode014.Name = "txtPanNode014";
            this.txtPanNode014.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode014.TabIndex = 8;
            this.txtPanNode014.Tag = "14";
            this.txtPanNode014.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode014.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode014.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode014.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode014.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode013
            // 
            this.txtPanNode013.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode013.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode013.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode013.Direction = GradientDirection.None;
            this.txtPanNode013.Location = new System.Drawing.Point(12, 350);
            this.txtPanNode013.Name = "txtPanNode013";
            this.txtPanNode013.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode013.TabIndex = 7;
            this.txtPanNode013.Tag = "13";
            this.txtPanNode013.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode013.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode013.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode013.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode013.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode012
            // 
            this.txtPanNode012.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode012.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode012.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode012.Direction = GradientDirection.None;
            this.txtPanNode012.Location = new System.Drawing.Point(12, 324);
            this.txtPanNode012.Name = "txtPanNode012";
            this.txtPanNode012.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode012.TabIndex = 1;
            this.txtPanNode012.Tag = "12";
            this.txtPanNode012.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode012.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode012.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode012.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode012.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode011
            // 
            this.txtPanNode011.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode011.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode011.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode011.Direction = GradientDirection.None;
            this.txtPanNode011.Location = new System.Drawing.Point(12, 298);
            this.txtPanNode011.Name = "txtPanNode011";
            this.txtPanNode011.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode011.TabIndex = 1;
            this.txtPanNode011.Tag = "11";
            this.txtPanNode011.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode011.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode011.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode011.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode011.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode010
            // 
            this.txtPanNode010.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode010.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode010.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode010.Direction = GradientDirection.None;
            this.txtPanNode010.Location = new System.Drawing.Point(12, 272);
            this.txtPanNode010.Name = "txtPanNode010";
            this.txtPanNode010.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode010.TabIndex = 1;
            this.txtPanNode010.Tag = "10";
            this.txtPanNode010.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode010.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode010.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode010.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode010.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode009
            // 
            this.txtPanNode009.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode009.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode009.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode009.Direction = GradientDirection.None;
            this.txtPanNode009.Location = new System.Drawing.Point(12, 246);
            this.txtPanNode009.Name = "txtPanNode009";
            this.txtPanNode009.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode009.TabIndex = 6;
            this.txtPanNode009.Tag = "9";
            this.txtPanNode009.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode009.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode009.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode009.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode009.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode008
            // 
            this.txtPanNode008.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode008.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode008.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode008.Direction = GradientDirection.None;
            this.txtPanNode008.Location = new System.Drawing.Point(12, 220);
            this.txtPanNode008.Name = "txtPanNode008";
            this.txtPanNode008.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode008.TabIndex = 5;
            this.txtPanNode008.Tag = "8";
            this.txtPanNode008.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode008.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode008.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode008.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode008.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode007
            // 
            this.txtPanNode007.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode007.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode007.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode007.Direction = GradientDirection.None;
            this.txtPanNode007.Location = new System.Drawing.Point(12, 194);
            this.txtPanNode007.Name = "txtPanNode007";
            this.txtPanNode007.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode007.TabIndex = 4;
            this.txtPanNode007.Tag = "7";
            this.txtPanNode007.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode007.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode007.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode007.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode007.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode006
            // 
            this.txtPanNode006.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode006.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode006.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode006.Direction = GradientDirection.None;
            this.txtPanNode006.Location = new System.Drawing.Point(12, 168);
            this.txtPanNode006.Name = "txtPanNode006";
            this.txtPanNode006.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode006.TabIndex = 3;
            this.txtPanNode006.Tag = "6";
            this.txtPanNode006.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode006.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode006.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode006.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode006.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode005
            // 
            this.txtPanNode005.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode005.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode005.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode005.Direction = GradientDirection.None;
            this.txtPanNode005.Location = new System.Drawing.Point(12, 142);
            this.txtPanNode005.Name = "txtPanNode005";
            this.txtPanNode005.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode005.TabIndex = 1;
            this.txtPanNode005.Tag = "5";
            this.txtPanNode005.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode005.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode005.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode005.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode005.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode004
            // 
            this.txtPanNode004.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode004.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode004.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode004.Direction = GradientDirection.None;
            this.txtPanNode004.Location = new System.Drawing.Point(12, 116);
            this.txtPanNode004.Name = "txtPanNode004";
            this.txtPanNode004.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode004.TabIndex = 1;
            this.txtPanNode004.Tag = "4";
            this.txtPanNode004.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode004.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode004.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode004.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode004.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode003
            // 
            this.txtPanNode003.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode003.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode003.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode003.Direction = GradientDirection.None;
            this.txtPanNode003.Location = new System.Drawing.Point(12, 90);
            this.txtPanNode003.Name = "txtPanNode003";
            this.txtPanNode003.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode003.TabIndex = 1;
            this.txtPanNode003.Tag = "3";
            this.txtPanNode003.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode003.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode003.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode003.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode003.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode002
            // 
            this.txtPanNode002.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode002.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode002.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode002.Direction = GradientDirection.None;
            this.txtPanNode002.Location = new System.Drawing.Point(12, 64);
            this.txtPanNode002.Name = "txtPanNode002";
            this.txtPanNode002.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode002.TabIndex = 2;
            this.txtPanNode002.Tag = "2";
            this.txtPanNode002.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode002.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode002.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode002.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode002.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode001
            // 
            this.txtPanNode001.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode001.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode001.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode001.Direction = GradientDirection.None;
            this.txtPanNode001.Location = new System.Drawing.Point(12, 38);
            this.txtPanNode001.Name = "txtPanNode001";
            this.txtPanNode001.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode001.TabIndex = 1;
            this.txtPanNode001.Tag = "1";
            this.txtPanNode001.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode001.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode001.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode001.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode001.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // txtPanNode000
            // 
            this.txtPanNode000.BackColor = System.Drawing.Color.Transparent;
            this.txtPanNode000.ColorOne = System.Drawing.Color.Transparent;
            this.txtPanNode000.ColorTwo = System.Drawing.Color.Transparent;
            this.txtPanNode000.Direction = GradientDirection.None;
            this.txtPanNode000.Location = new System.Drawing.Point(12, 12);
            this.txtPanNode000.Name = "txtPanNode000";
            this.txtPanNode000.Size = new System.Drawing.Size(68, 20);
            this.txtPanNode000.TabIndex = 0;
            this.txtPanNode000.Tag = "0";
            this.txtPanNode000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPanNode000.MouseLeave += new System.EventHandler(this.txtPanNode_MouseLeave);
            this.txtPanNode000.DoubleClick += new System.EventHandler(this.txtPanNode_DoubleClick);
            this.txtPanNode000.Click += new System.EventHandler(this.txtPanNode_Click);
            this.txtPanNode000.MouseEnter += new System.EventHandler(this.txtPanNode_MouseEnter);
            // 
            // ExtendedFilterViewForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 433);
            this.Controls.Add(this.txtPanNode127);
            this.Controls.Add(this.txtPanNode126);
            this.Controls.Add(this.txtPanNode125);
            this.Controls.Add(this.txtPanNode124);
            this.Controls.Add(this.txtPanNode123);
            this.Controls.Add(this.txtPanNode122);
            this.Controls.Add(this.txtPanNode121);
            this.Controls.Add(this.txtPanNode120);
            this.Controls.Add(this.txtPanNode119);
            this.Controls.Add(this.txtPanNode118);
            this.Controls.Add(this.txtPanNode117);
            this.Controls.Add(this.txtPanNode116);
            this.Controls.Add(this.txtPanNode115);
            this.Controls.Add(this.txtPanNode114);
            this.Controls.Add(this.txtPanNode113);
            this.Controls.Add(this.txtPanNode112);
            this.Controls.Add(this.txtPanNode111);
            this.Controls.Add(this.txtPanNode110);
            this.Controls.Add(this.txtPanNode109);
            this.Controls.Add(this.txtPanNode108);
            this.Controls.Add(this.txtPanNode107);
            this.Controls.Add(this.txtPanNode106);
            this.Controls.Add(this.txtPanNode105);
            this.Controls.Add(this.txtPanNode104);
            this.Controls.Add(this.txtPanNode103);
            this.Controls.Add(this.txtPanNode102);
            this.Controls.Add(this.txtPanNode101);
            this.Controls.Add(this.txtPanNode100);
            this.Controls.Add(this.txtPanNode099);
            this.Controls.Add(this.txtPanNode098);
            this.Controls.Add(this.txtPanNode097);
            this.Controls.Add(this.txtPanNode096);
            this.Controls.Add(this.txtPanNode095);
            this.Controls.Add(this.txtPanNode094);
            this.Controls.Add(this.txtPanNode093);
            this.Controls.Add(this.txtPanNode092);
            this.Controls.Add(this.txtPanNode091);
            this.Controls.Add(this.txtPanNode090);
            this.Controls.Add(this.txtPanNode089);
            this.Controls.Add(this.txtPanNode088);
            this.Controls.Add(this.txtPanNode087);
            this.Controls.Add(this.txtPanNode086);
            this.Controls.Add(this.txtPanNode085);
            this.Controls.Add(this.txtPanNode084);
            this.Controls.Add(this.txtPanNode083);
            this.Controls.Add(this.txtPanNode082);
            this.Controls.Add(this.txtPanNode081);
            this.Controls.Add(this.txtPanNode080);
            this.Controls.Add(this.txtPanNode079);
            this.Controls.Add(this.txtPanNode078);
            this.Controls.Add(this.txtPanNode077);
            this.Controls.Add(this.txtPanNode076);
            this.Controls.Add(this.txtPanNode075);
            this.Controls.Add(this.txtPanNode074);
            this.Controls.Add(this.txtPanNode073);
            this.Controls.Add(this.txtPanNode072);
            this.Controls.Add(this.txtPanNode071);
            this.Controls.Add(this.txtPanNode070);
            this.Controls.Add(this.txtPanNode069);
            this.Controls.Add(this.txtPanNode068);
            this.Controls.Add(this.txtPanNode067);
            this.Controls.Add(this.txtPanNode066);
            this.Controls.Add(this.txtPanNode065);
            this.Controls.Add(this.txtPanNode064);
            this.Controls.Add(this.txtPanNode063);
            this.Controls.Add(this.txtPanNode047);
            this.Controls.Add(this.txtPanNode062);
            this.Controls.Add(this.txtPanNode046);
            this.Controls.Add(this.txtPanNode061);
            this.Controls.Add(this.txtPanNode045);
            this.Controls.Add(this.txtPanNode060);
            this.Controls.Add(this.txtPanNode044);
            this.Controls.Add(this.txtPanNode059);
            this.Controls.Add(this.txtPanNode043);
            this.Controls.Add(this.txtPanNode058);
            this.Controls.Add(this.txtPanNode042);
            this.Controls.Add(this.txtPanNode057);
            this.Controls.Add(this.txtPanNode041);
            this.Controls.Add(this.txtPanNode056);
            this.Controls.Add(this.txtPanNode040);
            this.Controls.Add(this.txtPanNode055);
            this.Controls.Add(this.txtPanNode039);
            this.Controls.Add(this.txtPanNode054);
            this.Controls.Add(this.txtPanNode053);
            this.Controls.Add(this.txtPanNode038);
            this.Controls.Add(this.txtPanNode052);
            this.Controls.Add(this.txtPanNode037);
            this.Controls.Add(this.txtPanNode051);
            this.Controls.Add(this.txtPanNode036);
            this.Controls.Add(this.txtPanNode50);
            this.Controls.Add(this.txtPanNode035);
            this.Controls.Add(this.txtPanNode049);
            this.Controls.Add(this.txtPanNode034);
            this.Controls.Add(this.txtPanNode048);
            this.Controls.Add(this.txtPanNode033);
            this.Controls.Add(this.txtPanNode032);
            this.Controls.Add(this.txtPanNode031);
            this.Controls.Add(this.txtPanNode030);
            this.Controls.Add(this.txtPanNode029);
            this.Controls.Add(this.txtPanNode028);
            this.Controls.Add(this.txtPanNode027);
            this.Controls.Add(this.txtPanNode026);
            this.Controls.Add(this.txtPanNode025);
            this.Controls.Add(this.txtPanNode024);
            this.Controls.Add(this.txtPanNode023);
            this.Controls.Add(this.txtPanNode022);
            this.Controls.Add(this.txtPanNode021);
            this.Controls.Add(this.txtPanNode020);
            this.Controls.Add(this.txtPanNode019);
            this.Controls.Add(this.txtPanNode018);
            this.Controls.Add(this.txtPanNode017);
            this.Controls.Add(this.txtPanNode016);
            this.Controls.Add(this.txtPanNode015);
            this.Controls.Add(this.txtPanNode014);
            this.Controls.Add(this.txtPanNode013);
            this.Controls.Add(this.txtPanNode012);
            this.Controls.Add(this.txtPanNode011);
            this.Controls.Add(this.txtPanNode010);
            this.Controls.Add(this.txtPanNode009);
            this.Controls.Add(this.txtPanNode008);
            this.Controls.Add(this.txtPanNode007);
            this.Controls.Add(this.txtPanNode006);
            this.Controls.Add(this.txtPanNode005);
            this.Controls.Add(this.txtPanNode004);
            this.Controls.Add(this.txtPanNode003);
            this.Controls.Add(this.txtPanNode002);
            this.Controls.Add(this.txtPanNode001);
            this.Controls.Add(this.txtPanNode000);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ExtendedFilterViewForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Extended PDO Filter View";
            this.ResumeLayout(false);
        }

        #endregion

        private TextPanel txtPanNode000;
        private TextPanel txtPanNode001;
        private TextPanel txtPanNode002;
        private TextPanel txtPanNode003;
        private TextPanel txtPanNode004;
        private TextPanel txtPanNode005;
        private TextPanel txtPanNode006;
        private TextPanel txtPanNode007;
        private TextPanel txtPanNode008;
        private TextPanel txtPanNode009;
        private TextPanel txtPanNode010;
        private TextPanel txtPanNode011;
        private TextPanel txtPanNode012;
        private TextPanel txtPanNode013;
        private TextPanel txtPanNode014;
        private TextPanel txtPanNode015;
        private TextPanel txtPanNode031;
        private TextPanel txtPanNode030;
        private TextPanel txtPanNode029;
        private TextPanel txtPanNode028;
        private TextPanel txtPanNode027;
        private TextPanel txtPanNode026;
        private TextPanel txtPanNode025;
        private TextPanel txtPanNode024;
        private TextPanel txtPanNode023;
        private TextPanel txtPanNode022;
        private TextPanel txtPanNode021;
        private TextPanel txtPanNode020;
        private TextPanel txtPanNode019;
        private TextPanel txtPanNode018;
        private TextPanel txtPanNode017;
        private TextPanel txtPanNode016;
        private TextPanel txtPanNode047;
        private TextPanel txtPanNode046;
        private TextPanel txtPanNode045;
        private TextPanel txtPanNode044;
        private TextPanel txtPanNode043;
        private TextPanel txtPanNode042;
        private TextPanel txtPanNode041;
        private TextPanel txtPanNode040;
        private TextPanel txtPanNode039;
        private TextPanel txtPanNode038;
        private TextPanel txtPanNode037;
        private TextPanel txtPanNode036;
        private TextPanel txtPanNode035;
        private TextPanel txtPanNode034;
        private TextPanel txtPanNode033;
        private TextPanel txtPanNode032;
        private TextPanel txtPanNode063;
        private TextPanel txtPanNode062;
        private TextPanel txtPanNode061;
        private TextPanel txtPanNode060;
        private TextPanel txtPanNode059;
        private TextPanel txtPanNode058;
        private TextPanel txtPanNode057;
        private TextPanel txtPanNode056;
        private TextPanel txtPanNode055;
        private TextPanel txtPanNode054;
        private TextPanel txtPanNode053;
        private TextPanel txtPanNode052;
        private TextPanel txtPanNode051;
        private TextPanel txtPanNode50;
        private TextPanel txtPanNode049;
        private TextPanel txtPanNode048;
        private TextPanel txtPanNode079;
        private TextPanel txtPanNode078;
        private TextPanel txtPanNode077;
        private TextPanel txtPanNode076;
        private TextPanel txtPanNode075;
        private TextPanel txtPanNode074;
        private TextPanel txtPanNode073;
        private TextPanel txtPanNode072;
        private TextPanel txtPanNode071;
        private TextPanel txtPanNode070;
        private TextPanel txtPanNode069;
        private TextPanel txtPanNode068;
        private TextPanel txtPanNode067;
        private TextPanel txtPanNode066;
        private TextPanel txtPanNode065;
        private TextPanel txtPanNode064;
        private TextPanel txtPanNode095;
        private TextPanel txtPanNode094;
        private TextPanel txtPanNode093;
        private TextPanel txtPanNode092;
        private TextPanel txtPanNode091;
        private TextPanel txtPanNode090;
        private TextPanel txtPanNode089;
        private TextPanel txtPanNode088;
        private TextPanel txtPanNode087;
        private TextPanel txtPanNode086;
        private TextPanel txtPanNode085;
        private TextPanel txtPanNode084;
        private TextPanel txtPanNode083;
        private TextPanel txtPanNode082;
        private TextPanel txtPanNode081;
        private TextPanel txtPanNode080;
        private TextPanel txtPanNode111;
        private TextPanel txtPanNode110;
        private TextPanel txtPanNode109;
        private TextPanel txtPanNode108;
        private TextPanel txtPanNode107;
        private TextPanel txtPanNode106;
        private TextPanel txtPanNode105;
        private TextPanel txtPanNode104;
        private TextPanel txtPanNode103;
        private TextPanel txtPanNode102;
        private TextPanel txtPanNode101;
        private TextPanel txtPanNode100;
        private TextPanel txtPanNode099;
        private TextPanel txtPanNode098;
        private TextPanel txtPanNode097;
        private TextPanel txtPanNode096;
        private TextPanel txtPanNode127;
        private TextPanel txtPanNode126;
        private TextPanel txtPanNode125;
        private TextPanel txtPanNode124;
        private TextPanel txtPanNode123;
        private TextPanel txtPanNode122;
        private TextPanel txtPanNode121;
        private TextPanel txtPanNode120;
        private TextPanel txtPanNode119;
        private TextPanel txtPanNode118;
        private TextPanel txtPanNode117;
        private TextPanel txtPanNode116;
        private TextPanel txtPanNode115;
        private TextPanel txtPanNode114;
        private TextPanel txtPanNode113;
        private TextPanel txtPanNode112;
    }
}
