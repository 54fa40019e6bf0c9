namespace CANopenCommander
{
    partial class ConnectionSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionSettings));
            this.grpbxEthernetSettings = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbobxCanGateway = new System.Windows.Forms.ComboBox();
            this.txtbxIpAdr = new System.Windows.Forms.TextBox();
            this.btnIpSearch = new System.Windows.Forms.Button();
            this.txtbxPort = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cobxCanBaudrate = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.grpbxSerialPortSettings = new System.Windows.Forms.GroupBox();
            this.buttonSerialDefaults = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbobxHandshake = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbobxParity = new System.Windows.Forms.ComboBox();
            this.btnComSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbobxStopBits = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbobxSpBaudrate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbobxSerialPort = new System.Windows.Forms.ComboBox();
            this.panConnTypes = new System.Windows.Forms.Panel();
            this.panUsbHid = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panSerialPort = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panEthernet = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAdvSettings = new System.Windows.Forms.Button();
            this.grpbxUsbHidSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxListUnknownCalrenorDevices = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbobxUsbPort = new System.Windows.Forms.ComboBox();
            this.btnHidSearch = new System.Windows.Forms.Button();
            this.grpbxEthernetSettings.SuspendLayout();
            this.grpbxSerialPortSettings.SuspendLayout();
            this.panConnTypes.SuspendLayout();
            this.panUsbHid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panSerialPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panEthernet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpbxUsbHidSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxEthernetSettings
            // 
            this.grpbxEthernetSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpbxEthernetSettings.Controls.Add(this.label11);
            this.grpbxEthernetSettings.Controls.Add(this.cmbobxCanGateway);
            this.grpbxEthernetSettings.Controls.Add(this.txtbxIpAdr);
            this.grpbxEthernetSettings.Controls.Add(this.btnIpSearch);
            this.grpbxEthernetSettings.Controls.Add(this.txtbxPort);
            this.grpbxEthernetSettings.Controls.Add(this.label3);
            this.grpbxEthernetSettings.Controls.Add(this.label2);
            this.grpbxEthernetSettings.Location = new System.Drawing.Point(12, 72);
            this.grpbxEthernetSettings.Name = "grpbxEthernetSettings";
            this.grpbxEthernetSettings.Size = new System.Drawing.Size(180, 293);
            this.grpbxEthernetSettings.TabIndex = 6;
            this.grpbxEthernetSettings.TabStop = false;
            this.grpbxEthernetSettings.Text = "Ethernet Settings";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "CAN Gateway";
            // 
            // cmbobxCanGateway
            // 
            this.cmbobxCanGateway.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbobxCanGateway.FormattingEnabled = true;
            this.cmbobxCanGateway.Location = new System.Drawing.Point(6, 40);
            this.cmbobxCanGateway.Name = "cmbobxCanGateway";
            this.cmbobxCanGateway.Size = new System.Drawing.Size(168, 21);
            this.cmbobxCanGateway.TabIndex = 0;
            this.cmbobxCanGateway.SelectedIndexChanged += new System.EventHandler(this.cmbobxCanGateway_SelectedIndexChanged);
            // 
            // txtbxIpAdr
            // 
            this.txtbxIpAdr.Location = new System.Drawing.Point(6, 85);
            this.txtbxIpAdr.Name = "txtbxIpAdr";
            this.txtbxIpAdr.Size = new System.Drawing.Size(110, 20);
            this.txtbxIpAdr.TabIndex = 1;
            // 
            // btnIpSearch
            // 
            this.btnIpSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnIpSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnIpSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnIpSearch.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnIpSearch.FlatAppearance.BorderSize = 0;
            this.btnIpSearch.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnIpSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnIpSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnIpSearch.Image")));
            this.btnIpSearch.Location = new System.Drawing.Point(123, 84);
            this.btnIpSearch.Name = "btnIpSearch";
            this.btnIpSearch.Size = new System.Drawing.Size(51, 22);
            this.btnIpSearch.TabIndex = 2;
            this.btnIpSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnIpSearch.UseVisualStyleBackColor = false;
            this.btnIpSearch.Click += new System.EventHandler(this.btnIpSearch_Click);
            // 
            // txtbxPort
            // 
            this.txtbxPort.Location = new System.Drawing.Point(7, 130);
            this.txtbxPort.Name = "txtbxPort";
            this.txtbxPort.Size = new System.Drawing.Size(109, 20);
            this.txtbxPort.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Port";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "IP Address";
            // 
            // cobxCanBaudrate
            // 
            this.cobxCanBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxCanBaudrate.FormattingEnabled = true;
            this.cobxCanBaudrate.Location = new System.Drawing.Point(93, 375);
            this.cobxCanBaudrate.Name = "cobxCanBaudrate";
            this.cobxCanBaudrate.Size = new System.Drawing.Size(99, 21);
            this.cobxCanBaudrate.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 379);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "CAN Baudrate";
            // 
            // grpbxSerialPortSettings
            // 
            this.grpbxSerialPortSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpbxSerialPortSettings.Controls.Add(this.buttonSerialDefaults);
            this.grpbxSerialPortSettings.Controls.Add(this.label9);
            this.grpbxSerialPortSettings.Controls.Add(this.cmbobxHandshake);
            this.grpbxSerialPortSettings.Controls.Add(this.label8);
            this.grpbxSerialPortSettings.Controls.Add(this.cmbobxParity);
            this.grpbxSerialPortSettings.Controls.Add(this.btnComSearch);
            this.grpbxSerialPortSettings.Controls.Add(this.label1);
            this.grpbxSerialPortSettings.Controls.Add(this.cmbobxStopBits);
            this.grpbxSerialPortSettings.Controls.Add(this.label4);
            this.grpbxSerialPortSettings.Controls.Add(this.cmbobxSpBaudrate);
            this.grpbxSerialPortSettings.Controls.Add(this.label5);
            this.grpbxSerialPortSettings.Controls.Add(this.cmbobxSerialPort);
            this.grpbxSerialPortSettings.Location = new System.Drawing.Point(198, 72);
            this.grpbxSerialPortSettings.Name = "grpbxSerialPortSettings";
            this.grpbxSerialPortSettings.Size = new System.Drawing.Size(180, 293);
            this.grpbxSerialPortSettings.TabIndex = 6;
            this.grpbxSerialPortSettings.TabStop = false;
            this.grpbxSerialPortSettings.Text = "Serial Port Settings";
            // 
            // buttonSerialDefaults
            // 
            this.buttonSerialDefaults.Location = new System.Drawing.Point(6, 264);
            this.buttonSerialDefaults.Name = "buttonSerialDefaults";
            this.buttonSerialDefaults.Size = new System.Drawing.Size(75, 23);
            this.buttonSerialDefaults.TabIndex = 14;
            this.buttonSerialDefaults.Text = "Defaults";
            this.buttonSerialDefaults.UseVisualStyleBackColor = true;
            this.buttonSerialDefaults.Click += new System.EventHandler(this.buttonSerialDefaults_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 205);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Handshake";
            // 
            // cmbobxHandshake
            // 
            this.cmbobxHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbobxHandshake.FormattingEnabled = true;
            this.cmbobxHandshake.Location = new System.Drawing.Point(6, 222);
            this.cmbobxHandshake.Name = "cmbobxHandshake";
            this.cmbobxHandshake.Size = new System.Drawing.Size(168, 21);
            this.cmbobxHandshake.Sorted = true;
            this.cmbobxHandshake.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Parity";
            // 
            // cmbobxParity
            // 
            this.cmbobxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbobxParity.FormattingEnabled = true;
            this.cmbobxParity.Location = new System.Drawing.Point(6, 176);
            this.cmbobxParity.Name = "cmbobxParity";
            this.cmbobxParity.Size = new System.Drawing.Size(168, 21);
            this.cmbobxParity.Sorted = true;
            this.cmbobxParity.TabIndex = 3;
            // 
            // btnComSearch
            // 
            this.btnComSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnComSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnComSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnComSearch.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnComSearch.FlatAppearance.BorderSize = 0;
            this.btnComSearch.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnComSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnComSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnComSearch.Image")));
            this.btnComSearch.Location = new System.Drawing.Point(122, 39);
            this.btnComSearch.Name = "btnComSearch";
            this.btnComSearch.Size = new System.Drawing.Size(51, 22);
            this.btnComSearch.TabIndex = 2;
            this.btnComSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnComSearch.UseVisualStyleBackColor = false;
            this.btnComSearch.Click += new System.EventHandler(this.btnComSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "StopBits";
            // 
            // cmbobxStopBits
            // 
            this.cmbobxStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbobxStopBits.FormattingEnabled = true;
            this.cmbobxStopBits.Location = new System.Drawing.Point(6, 130);
            this.cmbobxStopBits.Name = "cmbobxStopBits";
            this.cmbobxStopBits.Size = new System.Drawing.Size(168, 21);
            this.cmbobxStopBits.Sorted = true;
            this.cmbobxStopBits.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Serial Baudrate";
            // 
            // cmbobxSpBaudrate
            // 
            this.cmbobxSpBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbobxSpBaudrate.FormattingEnabled = true;
            this.cmbobxSpBaudrate.Location = new System.Drawing.Point(6, 84);
            this.cmbobxSpBaudrate.MaxDropDownItems = 20;
            this.cmbobxSpBaudrate.Name = "cmbobxSpBaudrate";
            this.cmbobxSpBaudrate.Size = new System.Drawing.Size(168, 21);
            this.cmbobxSpBaudrate.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Serial Port";
            // 
            // cmbobxSerialPort
            // 
            this.cmbobxSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbobxSerialPort.FormattingEnabled = true;
            this.cmbobxSerialPort.Location = new System.Drawing.Point(6, 40);
            this.cmbobxSerialPort.Name = "cmbobxSerialPort";
            this.cmbobxSerialPort.Size = new System.Drawing.Size(110, 21);
            this.cmbobxSerialPort.TabIndex = 0;
            // 
            // panConnTypes
            // 
            this.panConnTypes.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panConnTypes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panConnTypes.Controls.Add(this.panUsbHid);
            this.panConnTypes.Controls.Add(this.panSerialPort);
            this.panConnTypes.Controls.Add(this.panEthernet);
            this.panConnTypes.Location = new System.Drawing.Point(12, 0);
            this.panConnTypes.Name = "panConnTypes";
            this.panConnTypes.Size = new System.Drawing.Size(552, 65);
            this.panConnTypes.TabIndex = 7;
            // 
            // panUsbHid
            // 
            this.panUsbHid.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panUsbHid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panUsbHid.Controls.Add(this.label13);
            this.panUsbHid.Controls.Add(this.pictureBox4);
            this.panUsbHid.Location = new System.Drawing.Point(371, 3);
            this.panUsbHid.Name = "panUsbHid";
            this.panUsbHid.Size = new System.Drawing.Size(176, 57);
            this.panUsbHid.TabIndex = 12;
            this.panUsbHid.Click += new System.EventHandler(this.hid_Click);
            this.panUsbHid.MouseLeave += new System.EventHandler(this.usbHid_MouseLeave);
            this.panUsbHid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.usbHid_MouseMove);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(62, 41);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 10;
            this.label13.Text = "USB HID";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(74, 14);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 19);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 9;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.hid_Click);
            // 
            // panSerialPort
            // 
            this.panSerialPort.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panSerialPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSerialPort.Controls.Add(this.label7);
            this.panSerialPort.Controls.Add(this.pictureBox2);
            this.panSerialPort.Location = new System.Drawing.Point(185, 3);
            this.panSerialPort.Name = "panSerialPort";
            this.panSerialPort.Size = new System.Drawing.Size(180, 57);
            this.panSerialPort.TabIndex = 10;
            this.panSerialPort.Click += new System.EventHandler(this.serialPort_Click);
            this.panSerialPort.MouseLeave += new System.EventHandler(this.serialPort_MouseLeave);
            this.panSerialPort.MouseMove += new System.Windows.Forms.MouseEventHandler(this.serialPort_MouseMove);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(55, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Serial Port";
            this.label7.Click += new System.EventHandler(this.serialPort_Click);
            this.label7.MouseLeave += new System.EventHandler(this.serialPort_MouseLeave);
            this.label7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.serialPort_MouseMove);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(69, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(42, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.serialPort_Click);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.serialPort_MouseLeave);
            this.pictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.serialPort_MouseMove);
            // 
            // panEthernet
            // 
            this.panEthernet.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panEthernet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panEthernet.Controls.Add(this.label6);
            this.panEthernet.Controls.Add(this.pictureBox1);
            this.panEthernet.Location = new System.Drawing.Point(3, 3);
            this.panEthernet.Name = "panEthernet";
            this.panEthernet.Size = new System.Drawing.Size(176, 57);
            this.panEthernet.TabIndex = 9;
            this.panEthernet.Click += new System.EventHandler(this.ethernet_Click);
            this.panEthernet.MouseLeave += new System.EventHandler(this.ethernet_MouseLeave);
            this.panEthernet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ethernet_MouseMove);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(61, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Ethernet";
            this.label6.Click += new System.EventHandler(this.ethernet_Click);
            this.label6.MouseLeave += new System.EventHandler(this.ethernet_MouseLeave);
            this.label6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ethernet_MouseMove);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(69, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 34);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.ethernet_Click);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.ethernet_MouseLeave);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ethernet_MouseMove);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(489, 374);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(408, 374);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnAdvSettings
            // 
            this.btnAdvSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdvSettings.Location = new System.Drawing.Point(199, 374);
            this.btnAdvSettings.Name = "btnAdvSettings";
            this.btnAdvSettings.Size = new System.Drawing.Size(80, 23);
            this.btnAdvSettings.TabIndex = 2;
            this.btnAdvSettings.Text = "Advanced...";
            this.btnAdvSettings.UseVisualStyleBackColor = true;
            this.btnAdvSettings.Click += new System.EventHandler(this.btnAdvSettings_Click);
            // 
            // grpbxUsbHidSettings
            // 
            this.grpbxUsbHidSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpbxUsbHidSettings.Controls.Add(this.checkBoxListUnknownCalrenorDevices);
            this.grpbxUsbHidSettings.Controls.Add(this.label18);
            this.grpbxUsbHidSettings.Controls.Add(this.cmbobxUsbPort);
            this.grpbxUsbHidSettings.Controls.Add(this.btnHidSearch);
            this.grpbxUsbHidSettings.Location = new System.Drawing.Point(384, 72);
            this.grpbxUsbHidSettings.Name = "grpbxUsbHidSettings";
            this.grpbxUsbHidSettings.Size = new System.Drawing.Size(180, 293);
            this.grpbxUsbHidSettings.TabIndex = 14;
            this.grpbxUsbHidSettings.TabStop = false;
            this.grpbxUsbHidSettings.Text = "USB HID Settings";
            // 
            // checkBoxListUnknownCalrenorDevices
            // 
            this.checkBoxListUnknownCalrenorDevices.AutoSize = true;
            this.checkBoxListUnknownCalrenorDevices.Location = new System.Drawing.Point(6, 113);
            this.checkBoxListUnknownCalrenorDevices.Name = "checkBoxListUnknownCalrenorDevices";
            this.checkBoxListUnknownCalrenorDevices.Size = new System.Drawing.Size(156, 17);
            this.checkBoxListUnknownCalrenorDevices.TabIndex = 16;
            this.checkBoxListUnknownCalrenorDevices.Text = "List unknown CALRENOR Devices";
            this.checkBoxListUnknownCalrenorDevices.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "USB HID Device";
            // 
            // cmbobxUsbPort
            // 
            this.cmbobxUsbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbobxUsbPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbobxUsbPort.FormattingEnabled = true;
            this.cmbobxUsbPort.Location = new System.Drawing.Point(6, 40);
            this.cmbobxUsbPort.Name = "cmbobxUsbPort";
            this.cmbobxUsbPort.Size = new System.Drawing.Size(168, 20);
            this.cmbobxUsbPort.TabIndex = 0;
            // 
            // btnHidSearch
            // 
            this.btnHidSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnHidSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnHidSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHidSearch.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnHidSearch.FlatAppearance.BorderSize = 0;
            this.btnHidSearch.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnHidSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnHidSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnHidSearch.Image")));
            this.btnHidSearch.Location = new System.Drawing.Point(6, 83);
            this.btnHidSearch.Name = "btnHidSearch";
            this.btnHidSearch.Size = new System.Drawing.Size(51, 22);
            this.btnHidSearch.TabIndex = 2;
            this.btnHidSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHidSearch.UseVisualStyleBackColor = false;
            this.btnHidSearch.Click += new System.EventHandler(this.btnHidSearch_Click);
            // 
            // ConnectionSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 409);
            this.Controls.Add(this.grpbxUsbHidSettings);
            this.Controls.Add(this.btnAdvSettings);
            this.Controls.Add(this.cobxCanBaudrate);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panConnTypes);
            this.Controls.Add(this.grpbxSerialPortSettings);
            this.Controls.Add(this.grpbxEthernetSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connection Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConnectionSettings_FormClosing);
            this.Load += new System.EventHandler(this.ConnectionSettings_Load);
            this.grpbxEthernetSettings.ResumeLayout(false);
            this.grpbxEthernetSettings.PerformLayout();
            this.grpbxSerialPortSettings.ResumeLayout(false);
            this.grpbxSerialPortSettings.PerformLayout();
            this.panConnTypes.ResumeLayout(false);
            this.panUsbHid.ResumeLayout(false);
            this.panUsbHid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panSerialPort.ResumeLayout(false);
            this.panSerialPort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panEthernet.ResumeLayout(false);
            this.panEthernet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpbxUsbHidSettings.ResumeLayout(false);
            this.grpbxUsbHidSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpbxEthernetSettings;
        private System.Windows.Forms.TextBox txtbxPort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpbxSerialPortSettings;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbobxSerialPort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbobxSpBaudrate;
        private System.Windows.Forms.Panel panConnTypes;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Panel panEthernet;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panSerialPort;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnIpSearch;
        private System.Windows.Forms.TextBox txtbxIpAdr;
        private System.Windows.Forms.Button btnAdvSettings;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbobxParity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbobxStopBits;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbobxHandshake;
        private System.Windows.Forms.ComboBox cobxCanBaudrate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbobxCanGateway;
        private System.Windows.Forms.Panel panUsbHid;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.GroupBox grpbxUsbHidSettings;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbobxUsbPort;
        private System.Windows.Forms.Button buttonSerialDefaults;
        private System.Windows.Forms.CheckBox checkBoxListUnknownCalrenorDevices;
        private System.Windows.Forms.Button btnHidSearch;
        private System.Windows.Forms.Button btnComSearch;
    }
}
