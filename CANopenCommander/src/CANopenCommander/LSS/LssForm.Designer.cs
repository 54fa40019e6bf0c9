namespace CANopenCommander.LSS
{
    partial class LssForm
    {
        /// <summary>
        /// Gets or sets the baudrate.
        /// </summary>
        /// <value>Baudrate as integer.</value>
        public int Baudrate
        {
            get { return _baudrate; }

            set
            {
                _baudrate = value;

                cobxSingleNodeBaudrate.SelectedIndex = getLssBaudrateIndex(_baudrate);
                cobxStdCfgBaudrate.SelectedIndex = getLssBaudrateIndex(_baudrate);
            }
        }

        /// <summary>
        /// Gets or sets CANopen.
        /// </summary>
        public VelbeFen.Communication.CanOpen CanOpen
        {
            get { return _canOpen; }

            set
            {
                _canOpen = value;

                _lssSequence.CanOpen = value;

                bool enabled = _canOpen != null;

                grbxQuickCfg.Enabled               = enabled;
                grbxStdCfgDevTable.Enabled         = enabled;
                grbxStdCfgVidAndPcTable.Enabled    = enabled;
            }
        }

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grbxStdCfgVidAndPcTable;
        private System.Windows.Forms.DataGridView dgvStdCfgVidAndPcTable;
        private System.Windows.Forms.GroupBox grbxStdCfgDevTable;
        private System.Windows.Forms.Button btnStdCfgScanDevices;
        private System.Windows.Forms.DataGridView dgvStdCfgDevTable;
        private System.Windows.Forms.Button btnStdCfgSetBaudrate;
        private System.Windows.Forms.ComboBox cobxStdCfgBaudrate;
        private System.Windows.Forms.GroupBox grbxQuickCfg;
        private System.Windows.Forms.Button btnSingleNodeSet;
        private System.Windows.Forms.ComboBox cobxSingleNodeBaudrate;
        private System.Windows.Forms.TextBox tbxSingleNodeNodeId;
        private System.Windows.Forms.Label labQuickConfigurationBitrate;
        private System.Windows.Forms.Label labQuickConfigurationNodeId;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageQuickCfg;
        private System.Windows.Forms.TabPage tabPageStdCfg;
        private System.Windows.Forms.TextBox tbxQuickCfgLog;
        private System.Windows.Forms.Button btnQuickCfgClearLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVendorId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProductCode;
        private System.Windows.Forms.GroupBox grbxStdCfgLog;
        private System.Windows.Forms.Button btnStdCfgClearLog;
        private System.Windows.Forms.TextBox tbxStdCfgLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRevision;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerialnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNodeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOldNodeId;
        private System.Windows.Forms.Button btnStdCfgResetDevices;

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
            this.grbxStdCfgVidAndPcTable = new System.Windows.Forms.GroupBox();
            this.dgvStdCfgVidAndPcTable = new System.Windows.Forms.DataGridView();
            this.colVendorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grbxStdCfgDevTable = new System.Windows.Forms.GroupBox();
            this.btnStdCfgResetDevices = new System.Windows.Forms.Button();
            this.cobxStdCfgBaudrate = new System.Windows.Forms.ComboBox();
            this.btnStdCfgSetBaudrate = new System.Windows.Forms.Button();
            this.btnStdCfgScanDevices = new System.Windows.Forms.Button();
            this.dgvStdCfgDevTable = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRevision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerialnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNodeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOldNodeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grbxQuickCfg = new System.Windows.Forms.GroupBox();
            this.btnQuickCfgClearLog = new System.Windows.Forms.Button();
            this.tbxQuickCfgLog = new System.Windows.Forms.TextBox();
            this.btnSingleNodeSet = new System.Windows.Forms.Button();
            this.cobxSingleNodeBaudrate = new System.Windows.Forms.ComboBox();
            this.tbxSingleNodeNodeId = new System.Windows.Forms.TextBox();
            this.labQuickConfigurationBitrate = new System.Windows.Forms.Label();
            this.labQuickConfigurationNodeId = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageQuickCfg = new System.Windows.Forms.TabPage();
            this.tabPageStdCfg = new System.Windows.Forms.TabPage();
            this.grbxStdCfgLog = new System.Windows.Forms.GroupBox();
            this.btnStdCfgClearLog = new System.Windows.Forms.Button();
            this.tbxStdCfgLog = new System.Windows.Forms.TextBox();
            this.grbxStdCfgVidAndPcTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStdCfgVidAndPcTable)).BeginInit();
            this.grbxStdCfgDevTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStdCfgDevTable)).BeginInit();
            this.grbxQuickCfg.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageQuickCfg.SuspendLayout();
            this.tabPageStdCfg.SuspendLayout();
            this.grbxStdCfgLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbxStdCfgVidAndPcTable
            // 
            this.grbxStdCfgVidAndPcTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grbxStdCfgVidAndPcTable.Controls.Add(this.dgvStdCfgVidAndPcTable);
            this.grbxStdCfgVidAndPcTable.Location = new System.Drawing.Point(6, 6);
            this.grbxStdCfgVidAndPcTable.Name = "grbxStdCfgVidAndPcTable";
            this.grbxStdCfgVidAndPcTable.Size = new System.Drawing.Size(222, 499);
            this.grbxStdCfgVidAndPcTable.TabIndex = 0;
            this.grbxStdCfgVidAndPcTable.TabStop = false;
            this.grbxStdCfgVidAndPcTable.Text = "Vendor ID + Product Code Filter";
            // 
            // dgvStdCfgVidAndPcTable
            // 
            this.dgvStdCfgVidAndPcTable.AllowUserToResizeColumns = false;
            this.dgvStdCfgVidAndPcTable.AllowUserToResizeRows = false;
            this.dgvStdCfgVidAndPcTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStdCfgVidAndPcTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStdCfgVidAndPcTable.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvStdCfgVidAndPcTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStdCfgVidAndPcTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStdCfgVidAndPcTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVendorId,
            this.colProductCode});
            this.dgvStdCfgVidAndPcTable.Location = new System.Drawing.Point(6, 19);
            this.dgvStdCfgVidAndPcTable.Name = "dgvStdCfgVidAndPcTable";
            this.dgvStdCfgVidAndPcTable.RowHeadersWidth = 30;
            this.dgvStdCfgVidAndPcTable.Size = new System.Drawing.Size(210, 474);
            this.dgvStdCfgVidAndPcTable.TabIndex = 0;
            this.dgvStdCfgVidAndPcTable.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvStdCfgVidAndPcTable_EditingControlShowing);
            // 
            // colVendorId
            // 
            this.colVendorId.HeaderText = "Vendor ID";
            this.colVendorId.MaxInputLength = 10;
            this.colVendorId.Name = "colVendorId";
            // 
            // colProductCode
            // 
            this.colProductCode.HeaderText = "Prod Code";
            this.colProductCode.MaxInputLength = 10;
            this.colProductCode.Name = "colProductCode";
            // 
            // grbxStdCfgDevTable
            // 
            this.grbxStdCfgDevTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grbxStdCfgDevTable.Controls.Add(this.btnStdCfgResetDevices);
            this.grbxStdCfgDevTable.Controls.Add(this.cobxStdCfgBaudrate);
            this.grbxStdCfgDevTable.Controls.Add(this.btnStdCfgSetBaudrate);
            this.grbxStdCfgDevTable.Controls.Add(this.btnStdCfgScanDevices);
            this.grbxStdCfgDevTable.Controls.Add(this.dgvStdCfgDevTable);
            this.grbxStdCfgDevTable.Location = new System.Drawing.Point(234, 6);
            this.grbxStdCfgDevTable.Name = "grbxStdCfgDevTable";
            this.grbxStdCfgDevTable.Size = new System.Drawing.Size(492, 499);
            this.grbxStdCfgDevTable.TabIndex = 1;
            this.grbxStdCfgDevTable.TabStop = false;
            this.grbxStdCfgDevTable.Text = "Device Table";
            // 
            // btnStdCfgResetDevices
            // 
            this.btnStdCfgResetDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStdCfgResetDevices.Image = global::CANopenCommander.Properties.Resources.arrow_refresh_small;
            this.btnStdCfgResetDevices.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStdCfgResetDevices.Location = new System.Drawing.Point(386, 470);
            this.btnStdCfgResetDevices.Name = "btnStdCfgResetDevices";
            this.btnStdCfgResetDevices.Size = new System.Drawing.Size(100, 23);
            this.btnStdCfgResetDevices.TabIndex = 2;
            this.btnStdCfgResetDevices.Text = "Reset Devices";
            this.btnStdCfgResetDevices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStdCfgResetDevices.UseVisualStyleBackColor = true;
            this.btnStdCfgResetDevices.Click += new System.EventHandler(this.btnStdCfgResetDevices_Click);
            // 
            // cobxStdCfgBaudrate
            // 
            this.cobxStdCfgBaudrate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cobxStdCfgBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxStdCfgBaudrate.FormattingEnabled = true;
            this.cobxStdCfgBaudrate.Location = new System.Drawing.Point(223, 471);
            this.cobxStdCfgBaudrate.Name = "cobxStdCfgBaudrate";
            this.cobxStdCfgBaudrate.Size = new System.Drawing.Size(102, 21);
            this.cobxStdCfgBaudrate.TabIndex = 0;
            // 
            // btnStdCfgSetBaudrate
            // 
            this.btnStdCfgSetBaudrate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStdCfgSetBaudrate.Image = global::CANopenCommander.Properties.Resources.speedometer;
            this.btnStdCfgSetBaudrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStdCfgSetBaudrate.Location = new System.Drawing.Point(117, 470);
            this.btnStdCfgSetBaudrate.Name = "btnStdCfgSetBaudrate";
            this.btnStdCfgSetBaudrate.Size = new System.Drawing.Size(100, 23);
            this.btnStdCfgSetBaudrate.TabIndex = 1;
            this.btnStdCfgSetBaudrate.Text = "Set Baudrate";
            this.btnStdCfgSetBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStdCfgSetBaudrate.UseVisualStyleBackColor = true;
            this.btnStdCfgSetBaudrate.Click += new System.EventHandler(this.btnStdCfgSetBaudrate_Click);
            // 
            // btnStdCfgScanDevices
            // 
            this.btnStdCfgScanDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStdCfgScanDevices.Image = global::CANopenCommander.Properties.Resources.search;
            this.btnStdCfgScanDevices.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStdCfgScanDevices.Location = new System.Drawing.Point(6, 470);
            this.btnStdCfgScanDevices.Name = "btnStdCfgScanDevices";
            this.btnStdCfgScanDevices.Size = new System.Drawing.Size(100, 23);
            this.btnStdCfgScanDevices.TabIndex = 1;
            this.btnStdCfgScanDevices.Text = "Scan Devices";
            this.btnStdCfgScanDevices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStdCfgScanDevices.UseVisualStyleBackColor = true;
            this.btnStdCfgScanDevices.Click += new System.EventHandler(this.btnStdCfgScanDevices_Click);
            // 
            // dgvStdCfgDevTable
            // 
            this.dgvStdCfgDevTable.AllowUserToAddRows = false;
            this.dgvStdCfgDevTable.AllowUserToDeleteRows = false;
            this.dgvStdCfgDevTable.AllowUserToResizeColumns = false;
            this.dgvStdCfgDevTable.AllowUserToResizeRows = false;
            this.dgvStdCfgDevTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStdCfgDevTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStdCfgDevTable.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvStdCfgDevTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStdCfgDevTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStdCfgDevTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.colRevision,
            this.colSerialnumber,
            this.colNodeId,
            this.colOldNodeId});
            this.dgvStdCfgDevTable.Location = new System.Drawing.Point(6, 19);
            this.dgvStdCfgDevTable.MultiSelect = false;
            this.dgvStdCfgDevTable.Name = "dgvStdCfgDevTable";
            this.dgvStdCfgDevTable.RowHeadersVisible = false;
            this.dgvStdCfgDevTable.Size = new System.Drawing.Size(480, 445);
            this.dgvStdCfgDevTable.TabIndex = 0;
            this.dgvStdCfgDevTable.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStdCfgDevTable_CellValueChanged);
            this.dgvStdCfgDevTable.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvStdCfgDevTable_EditingControlShowing);
            this.dgvStdCfgDevTable.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStdCfgDevTable_RowEnter);
            this.dgvStdCfgDevTable.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStdCfgDevTable_RowLeave);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Vendor ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Prod Code";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // colRevision
            // 
            this.colRevision.HeaderText = "Rev Nr";
            this.colRevision.Name = "colRevision";
            this.colRevision.ReadOnly = true;
            // 
            // colSerialnumber
            // 
            this.colSerialnumber.HeaderText = "S/N";
            this.colSerialnumber.Name = "colSerialnumber";
            this.colSerialnumber.ReadOnly = true;
            // 
            // colNodeId
            // 
            this.colNodeId.FillWeight = 80F;
            this.colNodeId.HeaderText = "Node ID";
            this.colNodeId.MaxInputLength = 4;
            this.colNodeId.Name = "colNodeId";
            // 
            // colOldNodeId
            // 
            this.colOldNodeId.FillWeight = 80F;
            this.colOldNodeId.HeaderText = "Old Node ID";
            this.colOldNodeId.Name = "colOldNodeId";
            this.colOldNodeId.Visible = false;
            // 
            // grbxQuickCfg
            // 
            this.grbxQuickCfg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbxQuickCfg.Controls.Add(this.btnQuickCfgClearLog);
            this.grbxQuickCfg.Controls.Add(this.tbxQuickCfgLog);
            this.grbxQuickCfg.Controls.Add(this.btnSingleNodeSet);
            this.grbxQuickCfg.Controls.Add(this.cobxSingleNodeBaudrate);
            this.grbxQuickCfg.Controls.Add(this.tbxSingleNodeNodeId);
            this.grbxQuickCfg.Controls.Add(this.labQuickConfigurationBitrate);
            this.grbxQuickCfg.Controls.Add(this.labQuickConfigurationNodeId);
            this.grbxQuickCfg.Location = new System.Drawing.Point(6, 6);
            this.grbxQuickCfg.Name = "grbxQuickCfg";
            this.grbxQuickCfg.Size = new System.Drawing.Size(1220, 499);
            this.grbxQuickCfg.TabIndex = 12;
            this.grbxQuickCfg.TabStop = false;
            this.grbxQuickCfg.Text = "Quick Configuration (Single Node)";
            // 
            // btnQuickCfgClearLog
            // 
            this.btnQuickCfgClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuickCfgClearLog.Image = global::CANopenCommander.Properties.Resources.DeleteHS;
            this.btnQuickCfgClearLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuickCfgClearLog.Location = new System.Drawing.Point(1112, 470);
            this.btnQuickCfgClearLog.Name = "btnQuickCfgClearLog";
            this.btnQuickCfgClearLog.Size = new System.Drawing.Size(102, 23);
            this.btnQuickCfgClearLog.TabIndex = 3;
            this.btnQuickCfgClearLog.Text = "Clear Log";
            this.btnQuickCfgClearLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuickCfgClearLog.UseVisualStyleBackColor = true;
            this.btnQuickCfgClearLog.Click += new System.EventHandler(this.btnQuickCfgClearLog_Click);
            // 
            // tbxQuickCfgLog
            // 
            this.tbxQuickCfgLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxQuickCfgLog.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbxQuickCfgLog.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxQuickCfgLog.Location = new System.Drawing.Point(6, 19);
            this.tbxQuickCfgLog.Multiline = true;
            this.tbxQuickCfgLog.Name = "tbxQuickCfgLog";
            this.tbxQuickCfgLog.ReadOnly = true;
            this.tbxQuickCfgLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxQuickCfgLog.Size = new System.Drawing.Size(1208, 445);
            this.tbxQuickCfgLog.TabIndex = 10;
            this.tbxQuickCfgLog.TabStop = false;
            // 
            // btnSingleNodeSet
            // 
            this.btnSingleNodeSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSingleNodeSet.Image = global::CANopenCommander.Properties.Resources.ObjDl;
            this.btnSingleNodeSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSingleNodeSet.Location = new System.Drawing.Point(340, 470);
            this.btnSingleNodeSet.Name = "btnSingleNodeSet";
            this.btnSingleNodeSet.Size = new System.Drawing.Size(102, 23);
            this.btnSingleNodeSet.TabIndex = 2;
            this.btnSingleNodeSet.Text = "Set";
            this.btnSingleNodeSet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSingleNodeSet.UseVisualStyleBackColor = true;
            this.btnSingleNodeSet.Click += new System.EventHandler(this.btnSingleNodeSet_Click);
            // 
            // cobxSingleNodeBaudrate
            // 
            this.cobxSingleNodeBaudrate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cobxSingleNodeBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxSingleNodeBaudrate.FormattingEnabled = true;
            this.cobxSingleNodeBaudrate.Location = new System.Drawing.Point(229, 471);
            this.cobxSingleNodeBaudrate.MaxDropDownItems = 10;
            this.cobxSingleNodeBaudrate.Name = "cobxSingleNodeBaudrate";
            this.cobxSingleNodeBaudrate.Size = new System.Drawing.Size(100, 21);
            this.cobxSingleNodeBaudrate.TabIndex = 1;
            // 
            // tbxSingleNodeNodeId
            // 
            this.tbxSingleNodeNodeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxSingleNodeNodeId.Location = new System.Drawing.Point(62, 472);
            this.tbxSingleNodeNodeId.MaxLength = 4;
            this.tbxSingleNodeNodeId.Name = "tbxSingleNodeNodeId";
            this.tbxSingleNodeNodeId.Size = new System.Drawing.Size(100, 20);
            this.tbxSingleNodeNodeId.TabIndex = 0;
            this.tbxSingleNodeNodeId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edQuickConfigurationNodeId_KeyDown);
            // 
            // labQuickConfigurationBitrate
            // 
            this.labQuickConfigurationBitrate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labQuickConfigurationBitrate.AutoSize = true;
            this.labQuickConfigurationBitrate.Location = new System.Drawing.Point(173, 476);
            this.labQuickConfigurationBitrate.Name = "labQuickConfigurationBitrate";
            this.labQuickConfigurationBitrate.Size = new System.Drawing.Size(50, 13);
            this.labQuickConfigurationBitrate.TabIndex = 1;
            this.labQuickConfigurationBitrate.Text = "Baudrate";
            // 
            // labQuickConfigurationNodeId
            // 
            this.labQuickConfigurationNodeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labQuickConfigurationNodeId.AutoSize = true;
            this.labQuickConfigurationNodeId.Location = new System.Drawing.Point(6, 476);
            this.labQuickConfigurationNodeId.Name = "labQuickConfigurationNodeId";
            this.labQuickConfigurationNodeId.Size = new System.Drawing.Size(47, 13);
            this.labQuickConfigurationNodeId.TabIndex = 0;
            this.labQuickConfigurationNodeId.Text = "Node ID";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPageQuickCfg);
            this.tabControl.Controls.Add(this.tabPageStdCfg);
            this.tabControl.Location = new System.Drawing.Point(12, 12); 
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1240, 537);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageQuickCfg
            // 
            this.tabPageQuickCfg.Controls.Add(this.grbxQuickCfg);
            this.tabPageQuickCfg.Location = new System.Drawing.Point(4, 22);
            this.tabPageQuickCfg.Name = "tabPageQuickCfg";
            this.tabPageQuickCfg.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageQuickCfg.Size = new System.Drawing.Size(1232, 511);
            this.tabPageQuickCfg.TabIndex = 0;
            this.tabPageQuickCfg.Text = "Quick Configuration (Single Node)";
            this.tabPageQuickCfg.UseVisualStyleBackColor = true;
            // 
            // tabPageStdCfg
            // 
            this.tabPageStdCfg.Controls.Add(this.grbxStdCfgLog);
            this.tabPageStdCfg.Controls.Add(this.grbxStdCfgVidAndPcTable);
            this.tabPageStdCfg.Controls.Add(this.grbxStdCfgDevTable);
            this.tabPageStdCfg.Location = new System.Drawing.Point(4, 22);
            this.tabPageStdCfg.Name = "tabPageStdCfg";
            this.tabPageStdCfg.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStdCfg.Size = new System.Drawing.Size(1232, 511);
            this.tabPageStdCfg.TabIndex = 1;
            this.tabPageStdCfg.Text = "Standard Configuration (Multiple Nodes)";
            this.tabPageStdCfg.UseVisualStyleBackColor = true;
            // 
            // grbxStdCfgLog
            // 
            this.grbxStdCfgLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbxStdCfgLog.Controls.Add(this.btnStdCfgClearLog);
            this.grbxStdCfgLog.Controls.Add(this.tbxStdCfgLog);
            this.grbxStdCfgLog.Location = new System.Drawing.Point(732, 6);
            this.grbxStdCfgLog.Name = "grbxStdCfgLog";
            this.grbxStdCfgLog.Size = new System.Drawing.Size(494, 499);
            this.grbxStdCfgLog.TabIndex = 3;
            this.grbxStdCfgLog.TabStop = false;
            this.grbxStdCfgLog.Text = "Log";
            // 
            // btnStdCfgClearLog
            // 
            this.btnStdCfgClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStdCfgClearLog.Image = global::CANopenCommander.Properties.Resources.DeleteHS;
            this.btnStdCfgClearLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStdCfgClearLog.Location = new System.Drawing.Point(386, 470);
            this.btnStdCfgClearLog.Name = "btnStdCfgClearLog";
            this.btnStdCfgClearLog.Size = new System.Drawing.Size(102, 23);
            this.btnStdCfgClearLog.TabIndex = 1;
            this.btnStdCfgClearLog.Text = "Clear Log";
            this.btnStdCfgClearLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStdCfgClearLog.UseVisualStyleBackColor = true;
            this.btnStdCfgClearLog.Click += new System.EventHandler(this.btnStdCfgClearLog_Click);
            // 
            // tbxStdCfgLog
            // 
            this.tbxStdCfgLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxStdCfgLog.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbxStdCfgLog.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxStdCfgLog.Location = new System.Drawing.Point(6, 19);
            this.tbxStdCfgLog.Multiline = true;
            this.tbxStdCfgLog.Name = "tbxStdCfgLog";
            this.tbxStdCfgLog.ReadOnly = true;
            this.tbxStdCfgLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxStdCfgLog.Size = new System.Drawing.Size(482, 445);
            this.tbxStdCfgLog.TabIndex = 0;
            this.tbxStdCfgLog.TabStop = false;
            // 
            // LssForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 561);
            this.Controls.Add(this.tabControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LssForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "LSS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LssForm_FormClosing);
            this.Load += new System.EventHandler(this.LssForm_Load);
            this.VisibleChanged += new System.EventHandler(this.LssForm_VisibleChanged);
            this.grbxStdCfgVidAndPcTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStdCfgVidAndPcTable)).EndInit();
            this.grbxStdCfgDevTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStdCfgDevTable)).EndInit();
            this.grbxQuickCfg.ResumeLayout(false);
            this.grbxQuickCfg.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageQuickCfg.ResumeLayout(false);
            this.tabPageStdCfg.ResumeLayout(false);
            this.grbxStdCfgLog.ResumeLayout(false);
            this.grbxStdCfgLog.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
