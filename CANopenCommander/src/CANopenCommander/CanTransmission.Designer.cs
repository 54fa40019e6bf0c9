namespace CANopenCommander
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class CanTransmission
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageRawCan = new System.Windows.Forms.TabPage();
            this.labByte7 = new System.Windows.Forms.Label();
            this.labByte6 = new System.Windows.Forms.Label();
            this.labByte5 = new System.Windows.Forms.Label();
            this.labByte4 = new System.Windows.Forms.Label();
            this.labByte3 = new System.Windows.Forms.Label();
            this.labByte2 = new System.Windows.Forms.Label();
            this.labByte1 = new System.Windows.Forms.Label();
            this.labByte0 = new System.Windows.Forms.Label();
            this.btnSendCan = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtbxByte7 = new System.Windows.Forms.TextBox();
            this.txtbxByte6 = new System.Windows.Forms.TextBox();
            this.txtbxByte5 = new System.Windows.Forms.TextBox();
            this.txtbxByte4 = new System.Windows.Forms.TextBox();
            this.txtbxByte3 = new System.Windows.Forms.TextBox();
            this.txtbxByte2 = new System.Windows.Forms.TextBox();
            this.txtbxByte1 = new System.Windows.Forms.TextBox();
            this.numLength = new System.Windows.Forms.NumericUpDown();
            this.txtbxByte0 = new System.Windows.Forms.TextBox();
            this.txtbxCobId = new System.Windows.Forms.TextBox();
            this.tabPageSdo = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelSdo = new System.Windows.Forms.TableLayoutPanel();
            this.btnSdoDl = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.numNodeId = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbxIndex = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtbxSubindex = new System.Windows.Forms.TextBox();
            this.cmbobxSize = new System.Windows.Forms.ComboBox();
            this.txtbxValue = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSdoUl = new System.Windows.Forms.Button();
            this.tabPageNmt = new System.Windows.Forms.TabPage();
            this.btnResetComm = new System.Windows.Forms.Button();
            this.btnResetNode = new System.Windows.Forms.Button();
            this.btnEnterPreOp = new System.Windows.Forms.Button();
            this.btnStopRemoteNode = new System.Windows.Forms.Button();
            this.btnStartRemoteNode = new System.Windows.Forms.Button();
            this.numNmtNodeId = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPageRawCan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).BeginInit();
            this.tabPageSdo.SuspendLayout();
            this.tableLayoutPanelSdo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNodeId)).BeginInit();
            this.tabPageNmt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNmtNodeId)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageRawCan);
            this.tabControl1.Controls.Add(this.tabPageSdo);
            this.tabControl1.Controls.Add(this.tabPageNmt);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(387, 224);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageRawCan
            // 
            this.tabPageRawCan.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageRawCan.Controls.Add(this.labByte7);
            this.tabPageRawCan.Controls.Add(this.labByte6);
            this.tabPageRawCan.Controls.Add(this.labByte5);
            this.tabPageRawCan.Controls.Add(this.labByte4);
            this.tabPageRawCan.Controls.Add(this.labByte3);
            this.tabPageRawCan.Controls.Add(this.labByte2);
            this.tabPageRawCan.Controls.Add(this.labByte1);
            this.tabPageRawCan.Controls.Add(this.labByte0);
            this.tabPageRawCan.Controls.Add(this.btnSendCan);
            this.tabPageRawCan.Controls.Add(this.label8);
            this.tabPageRawCan.Controls.Add(this.label7);
            this.tabPageRawCan.Controls.Add(this.label6);
            this.tabPageRawCan.Controls.Add(this.txtbxByte7);
            this.tabPageRawCan.Controls.Add(this.txtbxByte6);
            this.tabPageRawCan.Controls.Add(this.txtbxByte5);
            this.tabPageRawCan.Controls.Add(this.txtbxByte4);
            this.tabPageRawCan.Controls.Add(this.txtbxByte3);
            this.tabPageRawCan.Controls.Add(this.txtbxByte2);
            this.tabPageRawCan.Controls.Add(this.txtbxByte1);
            this.tabPageRawCan.Controls.Add(this.numLength);
            this.tabPageRawCan.Controls.Add(this.txtbxByte0);
            this.tabPageRawCan.Controls.Add(this.txtbxCobId);
            this.tabPageRawCan.Location = new System.Drawing.Point(4, 22);
            this.tabPageRawCan.Name = "tabPageRawCan";
            this.tabPageRawCan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRawCan.Size = new System.Drawing.Size(379, 198);
            this.tabPageRawCan.TabIndex = 0;
            this.tabPageRawCan.Text = "Raw CAN";
            // 
            // labByte7
            // 
            this.labByte7.AutoSize = true;
            this.labByte7.Location = new System.Drawing.Point(333, 58);
            this.labByte7.Name = "labByte7";
            this.labByte7.Size = new System.Drawing.Size(37, 13);
            this.labByte7.TabIndex = 14;
            this.labByte7.Text = "Byte 7";
            // 
            // labByte6
            // 
            this.labByte6.AutoSize = true;
            this.labByte6.Location = new System.Drawing.Point(295, 58);
            this.labByte6.Name = "labByte6";
            this.labByte6.Size = new System.Drawing.Size(37, 13);
            this.labByte6.TabIndex = 14;
            this.labByte6.Text = "Byte 6";
            // 
            // labByte5
            // 
            this.labByte5.AutoSize = true;
            this.labByte5.Location = new System.Drawing.Point(257, 58);
            this.labByte5.Name = "labByte5";
            this.labByte5.Size = new System.Drawing.Size(37, 13);
            this.labByte5.TabIndex = 14;
            this.labByte5.Text = "Byte 5";
            // 
            // labByte4
            // 
            this.labByte4.AutoSize = true;
            this.labByte4.Location = new System.Drawing.Point(219, 58);
            this.labByte4.Name = "labByte4";
            this.labByte4.Size = new System.Drawing.Size(37, 13);
            this.labByte4.TabIndex = 14;
            this.labByte4.Text = "Byte 4";
            // 
            // labByte3
            // 
            this.labByte3.AutoSize = true;
            this.labByte3.Location = new System.Drawing.Point(181, 58);
            this.labByte3.Name = "labByte3";
            this.labByte3.Size = new System.Drawing.Size(37, 13);
            this.labByte3.TabIndex = 14;
            this.labByte3.Text = "Byte 3";
            // 
            // labByte2
            // 
            this.labByte2.AutoSize = true;
            this.labByte2.Location = new System.Drawing.Point(143, 58);
            this.labByte2.Name = "labByte2";
            this.labByte2.Size = new System.Drawing.Size(37, 13);
            this.labByte2.TabIndex = 14;
            this.labByte2.Text = "Byte 2";
            // 
            // labByte1
            // 
            this.labByte1.AutoSize = true;
            this.labByte1.Location = new System.Drawing.Point(105, 58);
            this.labByte1.Name = "labByte1";
            this.labByte1.Size = new System.Drawing.Size(37, 13);
            this.labByte1.TabIndex = 14;
            this.labByte1.Text = "Byte 1";
            // 
            // labByte0
            // 
            this.labByte0.AutoSize = true;
            this.labByte0.Location = new System.Drawing.Point(67, 58);
            this.labByte0.Name = "labByte0";
            this.labByte0.Size = new System.Drawing.Size(37, 13);
            this.labByte0.TabIndex = 14;
            this.labByte0.Text = "Byte 0";
            // 
            // btnSendCan
            // 
            this.btnSendCan.Location = new System.Drawing.Point(70, 101);
            this.btnSendCan.Name = "btnSendCan";
            this.btnSendCan.Size = new System.Drawing.Size(75, 23);
            this.btnSendCan.TabIndex = 10;
            this.btnSendCan.Text = "&Send";
            this.btnSendCan.UseVisualStyleBackColor = true;
            this.btnSendCan.Click += new System.EventHandler(this.btnSendCan_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Data:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Length:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "COB-ID:";
            // 
            // txtbxByte7
            // 
            this.txtbxByte7.Enabled = false;
            this.txtbxByte7.Location = new System.Drawing.Point(336, 74);
            this.txtbxByte7.Name = "txtbxByte7";
            this.txtbxByte7.Size = new System.Drawing.Size(32, 20);
            this.txtbxByte7.TabIndex = 9;
            // 
            // txtbxByte6
            // 
            this.txtbxByte6.Enabled = false;
            this.txtbxByte6.Location = new System.Drawing.Point(298, 74);
            this.txtbxByte6.Name = "txtbxByte6";
            this.txtbxByte6.Size = new System.Drawing.Size(32, 20);
            this.txtbxByte6.TabIndex = 8;
            // 
            // txtbxByte5
            // 
            this.txtbxByte5.Enabled = false;
            this.txtbxByte5.Location = new System.Drawing.Point(260, 74);
            this.txtbxByte5.Name = "txtbxByte5";
            this.txtbxByte5.Size = new System.Drawing.Size(32, 20);
            this.txtbxByte5.TabIndex = 7;
            // 
            // txtbxByte4
            // 
            this.txtbxByte4.Enabled = false;
            this.txtbxByte4.Location = new System.Drawing.Point(222, 74);
            this.txtbxByte4.Name = "txtbxByte4";
            this.txtbxByte4.Size = new System.Drawing.Size(32, 20);
            this.txtbxByte4.TabIndex = 6;
            // 
            // txtbxByte3
            // 
            this.txtbxByte3.Enabled = false;
            this.txtbxByte3.Location = new System.Drawing.Point(184, 74);
            this.txtbxByte3.Name = "txtbxByte3";
            this.txtbxByte3.Size = new System.Drawing.Size(32, 20);
            this.txtbxByte3.TabIndex = 5;
            // 
            // txtbxByte2
            // 
            this.txtbxByte2.Enabled = false;
            this.txtbxByte2.Location = new System.Drawing.Point(146, 74);
            this.txtbxByte2.Name = "txtbxByte2";
            this.txtbxByte2.Size = new System.Drawing.Size(32, 20);
            this.txtbxByte2.TabIndex = 4;
            // 
            // txtbxByte1
            // 
            this.txtbxByte1.Enabled = false;
            this.txtbxByte1.Location = new System.Drawing.Point(108, 74);
            this.txtbxByte1.Name = "txtbxByte1";
            this.txtbxByte1.Size = new System.Drawing.Size(32, 20);
            this.txtbxByte1.TabIndex = 3;
            // 
            // numLength
            // 
            this.numLength.Location = new System.Drawing.Point(70, 32);
            this.numLength.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLength.Name = "numLength";
            this.numLength.Size = new System.Drawing.Size(100, 20);
            this.numLength.TabIndex = 1;
            this.numLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLength.ValueChanged += new System.EventHandler(this.numLength_ValueChanged);
            // 
            // txtbxByte0
            // 
            this.txtbxByte0.Location = new System.Drawing.Point(70, 74);
            this.txtbxByte0.Name = "txtbxByte0";
            this.txtbxByte0.Size = new System.Drawing.Size(32, 20);
            this.txtbxByte0.TabIndex = 2;
            // 
            // txtbxCobId
            // 
            this.txtbxCobId.Location = new System.Drawing.Point(70, 6);
            this.txtbxCobId.Name = "txtbxCobId";
            this.txtbxCobId.Size = new System.Drawing.Size(100, 20);
            this.txtbxCobId.TabIndex = 0;
            // 
            // tabPageSdo
            // 
            this.tabPageSdo.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSdo.Controls.Add(this.tableLayoutPanelSdo);
            this.tabPageSdo.Location = new System.Drawing.Point(4, 22);
            this.tabPageSdo.Name = "tabPageSdo";
            this.tabPageSdo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSdo.Size = new System.Drawing.Size(379, 198);
            this.tabPageSdo.TabIndex = 1;
            this.tabPageSdo.Text = "SDO";
            // 
            // tableLayoutPanelSdo
            // 
            this.tableLayoutPanelSdo.ColumnCount = 2;
            this.tableLayoutPanelSdo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSdo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSdo.Controls.Add(this.btnSdoDl, 1, 6);
            this.tableLayoutPanelSdo.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanelSdo.Controls.Add(this.numNodeId, 1, 0);
            this.tableLayoutPanelSdo.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanelSdo.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanelSdo.Controls.Add(this.txtbxIndex, 1, 1);
            this.tableLayoutPanelSdo.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanelSdo.Controls.Add(this.txtbxSubindex, 1, 2);
            this.tableLayoutPanelSdo.Controls.Add(this.cmbobxSize, 1, 3);
            this.tableLayoutPanelSdo.Controls.Add(this.txtbxValue, 1, 5);
            this.tableLayoutPanelSdo.Controls.Add(this.label5, 0, 5);
            this.tableLayoutPanelSdo.Controls.Add(this.btnSdoUl, 0, 6);
            this.tableLayoutPanelSdo.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanelSdo.Name = "tableLayoutPanelSdo";
            this.tableLayoutPanelSdo.RowCount = 7;
            this.tableLayoutPanelSdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSdo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSdo.Size = new System.Drawing.Size(194, 176);
            this.tableLayoutPanelSdo.TabIndex = 1;
            // 
            // btnSdoDl
            // 
            this.btnSdoDl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSdoDl.Location = new System.Drawing.Point(100, 142);
            this.btnSdoDl.Name = "btnSdoDl";
            this.btnSdoDl.Size = new System.Drawing.Size(91, 23);
            this.btnSdoDl.TabIndex = 11;
            this.btnSdoDl.Text = "&Download";
            this.btnSdoDl.UseVisualStyleBackColor = true;
            this.btnSdoDl.Click += new System.EventHandler(this.btnSdoDl_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Size:";
            // 
            // numNodeId
            // 
            this.numNodeId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numNodeId.Location = new System.Drawing.Point(100, 3);
            this.numNodeId.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numNodeId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNodeId.Name = "numNodeId";
            this.numNodeId.Size = new System.Drawing.Size(91, 20);
            this.numNodeId.TabIndex = 1;
            this.numNodeId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Node ID:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Index:";
            // 
            // txtbxIndex
            // 
            this.txtbxIndex.Location = new System.Drawing.Point(100, 29);
            this.txtbxIndex.Name = "txtbxIndex";
            this.txtbxIndex.Size = new System.Drawing.Size(91, 20);
            this.txtbxIndex.TabIndex = 3;
            this.txtbxIndex.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Subindex:";
            // 
            // txtbxSubindex
            // 
            this.txtbxSubindex.Location = new System.Drawing.Point(100, 55);
            this.txtbxSubindex.Name = "txtbxSubindex";
            this.txtbxSubindex.Size = new System.Drawing.Size(91, 20);
            this.txtbxSubindex.TabIndex = 5;
            this.txtbxSubindex.Text = "0";
            // 
            // cmbobxSize
            // 
            this.cmbobxSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbobxSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbobxSize.FormattingEnabled = true;
            this.cmbobxSize.Items.AddRange(new object[] {
            "1",
            "2",
            "4"});
            this.cmbobxSize.Location = new System.Drawing.Point(100, 81);
            this.cmbobxSize.Name = "cmbobxSize";
            this.cmbobxSize.Size = new System.Drawing.Size(91, 21);
            this.cmbobxSize.TabIndex = 7;
            // 
            // txtbxValue
            // 
            this.txtbxValue.Location = new System.Drawing.Point(100, 108);
            this.txtbxValue.Name = "txtbxValue";
            this.txtbxValue.Size = new System.Drawing.Size(91, 20);
            this.txtbxValue.TabIndex = 9;
            this.txtbxValue.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Value:";
            // 
            // btnSdoUl
            // 
            this.btnSdoUl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSdoUl.Location = new System.Drawing.Point(3, 142);
            this.btnSdoUl.Name = "btnSdoUl";
            this.btnSdoUl.Size = new System.Drawing.Size(91, 23);
            this.btnSdoUl.TabIndex = 10;
            this.btnSdoUl.Text = "&Upload";
            this.btnSdoUl.UseVisualStyleBackColor = true;
            this.btnSdoUl.Click += new System.EventHandler(this.btnSdoUl_Click);
            // 
            // tabPageNmt
            // 
            this.tabPageNmt.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageNmt.Controls.Add(this.btnResetComm);
            this.tabPageNmt.Controls.Add(this.btnResetNode);
            this.tabPageNmt.Controls.Add(this.btnEnterPreOp);
            this.tabPageNmt.Controls.Add(this.btnStopRemoteNode);
            this.tabPageNmt.Controls.Add(this.btnStartRemoteNode);
            this.tabPageNmt.Controls.Add(this.numNmtNodeId);
            this.tabPageNmt.Controls.Add(this.label9);
            this.tabPageNmt.Location = new System.Drawing.Point(4, 22);
            this.tabPageNmt.Name = "tabPageNmt";
            this.tabPageNmt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNmt.Size = new System.Drawing.Size(379, 198);
            this.tabPageNmt.TabIndex = 2;
            this.tabPageNmt.Text = "NMT";
            // 
            // btnResetComm
            // 
            this.btnResetComm.Location = new System.Drawing.Point(12, 156);
            this.btnResetComm.Name = "btnResetComm";
            this.btnResetComm.Size = new System.Drawing.Size(133, 23);
            this.btnResetComm.TabIndex = 9;
            this.btnResetComm.Tag = "130";
            this.btnResetComm.Text = "Reset Communication";
            this.btnResetComm.UseVisualStyleBackColor = true;
            this.btnResetComm.Click += new System.EventHandler(this.nmtCommand_Click);
            // 
            // btnResetNode
            // 
            this.btnResetNode.Location = new System.Drawing.Point(12, 126);
            this.btnResetNode.Name = "btnResetNode";
            this.btnResetNode.Size = new System.Drawing.Size(133, 23);
            this.btnResetNode.TabIndex = 8;
            this.btnResetNode.Tag = "129";
            this.btnResetNode.Text = "Reset Node";
            this.btnResetNode.UseVisualStyleBackColor = true;
            this.btnResetNode.Click += new System.EventHandler(this.nmtCommand_Click);
            // 
            // btnEnterPreOp
            // 
            this.btnEnterPreOp.Location = new System.Drawing.Point(12, 96);
            this.btnEnterPreOp.Name = "btnEnterPreOp";
            this.btnEnterPreOp.Size = new System.Drawing.Size(133, 23);
            this.btnEnterPreOp.TabIndex = 7;
            this.btnEnterPreOp.Tag = "128";
            this.btnEnterPreOp.Text = "Enter PreOperational";
            this.btnEnterPreOp.UseVisualStyleBackColor = true;
            this.btnEnterPreOp.Click += new System.EventHandler(this.nmtCommand_Click);
            // 
            // btnStopRemoteNode
            // 
            this.btnStopRemoteNode.Location = new System.Drawing.Point(12, 66);
            this.btnStopRemoteNode.Name = "btnStopRemoteNode";
            this.btnStopRemoteNode.Size = new System.Drawing.Size(133, 23);
            this.btnStopRemoteNode.TabIndex = 6;
            this.btnStopRemoteNode.Tag = "2";
            this.btnStopRemoteNode.Text = "Stop Remote Node";
            this.btnStopRemoteNode.UseVisualStyleBackColor = true;
            this.btnStopRemoteNode.Click += new System.EventHandler(this.nmtCommand_Click);
            // 
            // btnStartRemoteNode
            // 
            this.btnStartRemoteNode.Location = new System.Drawing.Point(12, 36);
            this.btnStartRemoteNode.Name = "btnStartRemoteNode";
            this.btnStartRemoteNode.Size = new System.Drawing.Size(133, 23);
            this.btnStartRemoteNode.TabIndex = 5;
            this.btnStartRemoteNode.Tag = "1";
            this.btnStartRemoteNode.Text = "Start Remote Node";
            this.btnStartRemoteNode.UseVisualStyleBackColor = true;
            this.btnStartRemoteNode.Click += new System.EventHandler(this.nmtCommand_Click);
            // 
            // numNmtNodeId
            // 
            this.numNmtNodeId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numNmtNodeId.Location = new System.Drawing.Point(65, 10);
            this.numNmtNodeId.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numNmtNodeId.Name = "numNmtNodeId";
            this.numNmtNodeId.Size = new System.Drawing.Size(64, 20);
            this.numNmtNodeId.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Node ID:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CanTransmission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 224);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CanTransmission";
            this.ShowInTaskbar = false;
            this.Text = "CAN Transmission";
            this.tabControl1.ResumeLayout(false);
            this.tabPageRawCan.ResumeLayout(false);
            this.tabPageRawCan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).EndInit();
            this.tabPageSdo.ResumeLayout(false);
            this.tableLayoutPanelSdo.ResumeLayout(false);
            this.tableLayoutPanelSdo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNodeId)).EndInit();
            this.tabPageNmt.ResumeLayout(false);
            this.tabPageNmt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNmtNodeId)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TabControl tabControl1;
        private TabPage tabPageRawCan;
        private Label labByte7;
        private Label labByte6;
        private Label labByte5;
        private Label labByte4;
        private Label labByte3;
        private Label labByte2;
        private Label labByte1;
        private Label labByte0;
        private Button btnSendCan;
        private Label label8;
        private Label label7;
        private Label label6;
        private TextBox txtbxByte7;
        private TextBox txtbxByte6;
        private TextBox txtbxByte5;
        private TextBox txtbxByte4;
        private TextBox txtbxByte3;
        private TextBox txtbxByte2;
        private TextBox txtbxByte1;
        private NumericUpDown numLength;
        private TextBox txtbxByte0;
        private TextBox txtbxCobId;
        private TabPage tabPageSdo; 
        private TableLayoutPanel tableLayoutPanelSdo;
        private Button btnSdoDl;
        private Label label4;
        private NumericUpDown numNodeId;
        private Label label1;
        private Label label2;
        private TextBox txtbxIndex;
        private Label label3;
        private TextBox txtbxSubindex;
        private ComboBox cmbobxSize;
        private TextBox txtbxValue;
        private Label label5;
        private Button btnSdoUl;
        private TabPage tabPageNmt;
        private NumericUpDown numNmtNodeId;
        private Label label9;
        private Button btnResetComm;
        private Button btnResetNode;
        private Button btnEnterPreOp;
        private Button btnStopRemoteNode;
        private Button btnStartRemoteNode;
    }
}
