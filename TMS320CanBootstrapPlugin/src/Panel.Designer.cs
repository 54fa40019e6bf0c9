using System;
using System.Windows.Forms;


namespace TMS320CanBootstrapPlugin
{
  public partial class Panel
  {
    private System.ComponentModel.IContainer components = null;
    private Label labPluginTitle;
    private Label labPluginVersion;
    private GroupBox grbUpdate;
    private GroupBox grpbxProgress;
    private TextBox tbxStatusInfo;
    private ProgressBar progrBarStatus;
    private GroupBox grpbxLogOut;
    private Button btnClearLog;
    private TextBox tbxLogOutput;
    private GroupBox grpbxBootstrapBin;
    private TextBox tbxFileAge;
    private TextBox tbxFileLastWriteTime;
    private TextBox tbxFileSize;
    private TextBox tbxFileName;
    private Button btnOpenBin;
    private GroupBox grpbxCmds;
    private Button btnDownloadBootstrapBin;
    private TextBox tbxLec;
    private Label lblLec;
    private CheckBox chbxBoff;
    private CheckBox chbxEwarn;
    private CheckBox chbxEpass;
    private CheckBox chbxTxok;
    private CheckBox chbxRxok;
    private TextBox tbxTec;
    private TextBox tbxRec;
    private Label lblTec;
    private Label lblRec;
    private Button btnReadCanRegs;
    private Button btnClearCanStsRegs;
    private Label label1;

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
      System.Windows.Forms.TextBox tbxStatusInfoLab;
      System.Windows.Forms.TextBox tbxLblAge;
      System.Windows.Forms.TextBox tbxLblChanged;
      System.Windows.Forms.TextBox tbxLblFileSize;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel));
      this.labPluginTitle = new System.Windows.Forms.Label();
      this.labPluginVersion = new System.Windows.Forms.Label();
      this.grbUpdate = new System.Windows.Forms.GroupBox();
      this.grpbxCmds = new System.Windows.Forms.GroupBox();
      this.tbxLec = new System.Windows.Forms.TextBox();
      this.lblLec = new System.Windows.Forms.Label();
      this.chbxBoff = new System.Windows.Forms.CheckBox();
      this.chbxEwarn = new System.Windows.Forms.CheckBox();
      this.chbxEpass = new System.Windows.Forms.CheckBox();
      this.chbxTxok = new System.Windows.Forms.CheckBox();
      this.chbxRxok = new System.Windows.Forms.CheckBox();
      this.tbxTec = new System.Windows.Forms.TextBox();
      this.tbxRec = new System.Windows.Forms.TextBox();
      this.lblTec = new System.Windows.Forms.Label();
      this.lblRec = new System.Windows.Forms.Label();
      this.btnReadCanRegs = new System.Windows.Forms.Button();
      this.btnClearCanStsRegs = new System.Windows.Forms.Button();
      this.btnDownloadBootstrapBin = new System.Windows.Forms.Button();
      this.grpbxProgress = new System.Windows.Forms.GroupBox();
      tbxStatusInfoLab = new System.Windows.Forms.TextBox();
      this.tbxStatusInfo = new System.Windows.Forms.TextBox();
      this.progrBarStatus = new System.Windows.Forms.ProgressBar();
      this.grpbxLogOut = new System.Windows.Forms.GroupBox();
      this.btnClearLog = new System.Windows.Forms.Button();
      this.tbxLogOutput = new System.Windows.Forms.TextBox();
      this.grpbxBootstrapBin = new System.Windows.Forms.GroupBox();
      this.tbxFileAge = new System.Windows.Forms.TextBox();
      tbxLblAge = new System.Windows.Forms.TextBox();
      this.tbxFileLastWriteTime = new System.Windows.Forms.TextBox();
      this.tbxFileSize = new System.Windows.Forms.TextBox();
      this.tbxFileName = new System.Windows.Forms.TextBox();
      tbxLblChanged = new System.Windows.Forms.TextBox();
      this.btnOpenBin = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      tbxLblFileSize = new System.Windows.Forms.TextBox();
      this.grbUpdate.SuspendLayout();
      this.grpbxCmds.SuspendLayout();
      this.grpbxProgress.SuspendLayout();
      this.grpbxLogOut.SuspendLayout();
      this.grpbxBootstrapBin.SuspendLayout();
      this.SuspendLayout();
      // 
      // labPluginTitle
      // 
      this.labPluginTitle.AutoSize = true;
      this.labPluginTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
      this.labPluginTitle.Location = new System.Drawing.Point(12, 9);
      this.labPluginTitle.Name = "labPluginTitle";
      this.labPluginTitle.Size = new System.Drawing.Size(236, 24);
      this.labPluginTitle.TabIndex = 8;
      this.labPluginTitle.Text = "TMS320 CAN Bootstrap";
      // 
      // labPluginVersion
      // 
      this.labPluginVersion.AutoSize = true;
      this.labPluginVersion.Location = new System.Drawing.Point(255, 17);
      this.labPluginVersion.Name = "labPluginVersion";
      this.labPluginVersion.Size = new System.Drawing.Size(41, 13);
      this.labPluginVersion.TabIndex = 25;
      this.labPluginVersion.Text = "version";
      // 
      // grbUpdate
      // 
      this.grbUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grbUpdate.BackColor = System.Drawing.SystemColors.Control;
      this.grbUpdate.Controls.Add(this.grpbxCmds);
      this.grbUpdate.Controls.Add(this.grpbxProgress);
      this.grbUpdate.Controls.Add(this.grpbxLogOut);
      this.grbUpdate.Controls.Add(this.grpbxBootstrapBin);
      this.grbUpdate.Location = new System.Drawing.Point(3, 63);
      this.grbUpdate.Name = "grbUpdate";
      this.grbUpdate.Size = new System.Drawing.Size(682, 534);
      this.grbUpdate.TabIndex = 26;
      this.grbUpdate.TabStop = false;
      // 
      // grpbxCmds
      // 
      this.grpbxCmds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpbxCmds.Controls.Add(this.tbxLec);
      this.grpbxCmds.Controls.Add(this.lblLec);
      this.grpbxCmds.Controls.Add(this.chbxBoff);
      this.grpbxCmds.Controls.Add(this.chbxEwarn);
      this.grpbxCmds.Controls.Add(this.chbxEpass);
      this.grpbxCmds.Controls.Add(this.chbxTxok);
      this.grpbxCmds.Controls.Add(this.chbxRxok);
      this.grpbxCmds.Controls.Add(this.tbxTec);
      this.grpbxCmds.Controls.Add(this.tbxRec);
      this.grpbxCmds.Controls.Add(this.lblTec);
      this.grpbxCmds.Controls.Add(this.lblRec);
      this.grpbxCmds.Controls.Add(this.btnReadCanRegs);
      this.grpbxCmds.Controls.Add(this.btnClearCanStsRegs);
      this.grpbxCmds.Controls.Add(this.btnDownloadBootstrapBin);
      this.grpbxCmds.Location = new System.Drawing.Point(6, 98);
      this.grpbxCmds.Name = "grpbxCmds";
      this.grpbxCmds.Size = new System.Drawing.Size(670, 79);
      this.grpbxCmds.TabIndex = 2;
      this.grpbxCmds.TabStop = false;
      this.grpbxCmds.Text = "Commands";
      // 
      // tbxLec
      // 
      this.tbxLec.Location = new System.Drawing.Point(354, 49);
      this.tbxLec.Name = "tbxLec";
      this.tbxLec.ReadOnly = true;
      this.tbxLec.Size = new System.Drawing.Size(310, 20);
      this.tbxLec.TabIndex = 17;
      this.tbxLec.TabStop = false;
      // 
      // lblLec
      // 
      this.lblLec.AutoSize = true;
      this.lblLec.Location = new System.Drawing.Point(321, 53);
      this.lblLec.Name = "lblLec";
      this.lblLec.Size = new System.Drawing.Size(27, 13);
      this.lblLec.TabIndex = 16;
      this.lblLec.Text = "LEC";
      // 
      // chbxBoff
      // 
      this.chbxBoff.AutoCheck = false;
      this.chbxBoff.AutoSize = true;
      this.chbxBoff.Location = new System.Drawing.Point(600, 21);
      this.chbxBoff.Name = "chbxBoff";
      this.chbxBoff.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chbxBoff.Size = new System.Drawing.Size(53, 17);
      this.chbxBoff.TabIndex = 15;
      this.chbxBoff.TabStop = false;
      this.chbxBoff.Text = "BOFF";
      this.chbxBoff.UseVisualStyleBackColor = true;
      // 
      // chbxEwarn
      // 
      this.chbxEwarn.AutoCheck = false;
      this.chbxEwarn.AutoSize = true;
      this.chbxEwarn.Location = new System.Drawing.Point(530, 21);
      this.chbxEwarn.Name = "chbxEwarn";
      this.chbxEwarn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chbxEwarn.Size = new System.Drawing.Size(67, 17);
      this.chbxEwarn.TabIndex = 14;
      this.chbxEwarn.TabStop = false;
      this.chbxEwarn.Text = "EWARN";
      this.chbxEwarn.UseVisualStyleBackColor = true;
      // 
      // chbxEpass
      // 
      this.chbxEpass.AutoCheck = false;
      this.chbxEpass.AutoSize = true;
      this.chbxEpass.Location = new System.Drawing.Point(460, 21);
      this.chbxEpass.Name = "chbxEpass";
      this.chbxEpass.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chbxEpass.Size = new System.Drawing.Size(61, 17);
      this.chbxEpass.TabIndex = 13;
      this.chbxEpass.TabStop = false;
      this.chbxEpass.Text = "EPASS";
      this.chbxEpass.UseVisualStyleBackColor = true;
      // 
      // chbxTxok
      // 
      this.chbxTxok.AutoCheck = false;
      this.chbxTxok.AutoSize = true;
      this.chbxTxok.Location = new System.Drawing.Point(390, 21);
      this.chbxTxok.Name = "chbxTxok";
      this.chbxTxok.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chbxTxok.Size = new System.Drawing.Size(53, 17);
      this.chbxTxok.TabIndex = 12;
      this.chbxTxok.TabStop = false;
      this.chbxTxok.Text = "TxOK";
      this.chbxTxok.UseVisualStyleBackColor = true;
      // 
      // chbxRxok
      // 
      this.chbxRxok.AutoCheck = false;
      this.chbxRxok.AutoSize = true;
      this.chbxRxok.Location = new System.Drawing.Point(320, 21);
      this.chbxRxok.Name = "chbxRxok";
      this.chbxRxok.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chbxRxok.Size = new System.Drawing.Size(54, 17);
      this.chbxRxok.TabIndex = 11;
      this.chbxRxok.TabStop = false;
      this.chbxRxok.Text = "RxOK";
      this.chbxRxok.UseVisualStyleBackColor = true;
      // 
      // tbxTec
      // 
      this.tbxTec.Location = new System.Drawing.Point(260, 50);
      this.tbxTec.Name = "tbxTec";
      this.tbxTec.ReadOnly = true;
      this.tbxTec.Size = new System.Drawing.Size(50, 20);
      this.tbxTec.TabIndex = 10;
      this.tbxTec.TabStop = false;
      // 
      // tbxRec
      // 
      this.tbxRec.Location = new System.Drawing.Point(260, 20);
      this.tbxRec.Name = "tbxRec";
      this.tbxRec.ReadOnly = true;
      this.tbxRec.Size = new System.Drawing.Size(50, 20);
      this.tbxRec.TabIndex = 9;
      this.tbxRec.TabStop = false;
      // 
      // lblTec
      // 
      this.lblTec.AutoSize = true;
      this.lblTec.Location = new System.Drawing.Point(225, 53);
      this.lblTec.Name = "lblTec";
      this.lblTec.Size = new System.Drawing.Size(28, 13);
      this.lblTec.TabIndex = 8;
      this.lblTec.Text = "TEC";
      // 
      // lblRec
      // 
      this.lblRec.AutoSize = true;
      this.lblRec.Location = new System.Drawing.Point(225, 23);
      this.lblRec.Name = "lblRec";
      this.lblRec.Size = new System.Drawing.Size(29, 13);
      this.lblRec.TabIndex = 7;
      this.lblRec.Text = "REC";
      // 
      // btnReadCanRegs
      // 
      this.btnReadCanRegs.Location = new System.Drawing.Point(112, 49);
      this.btnReadCanRegs.Name = "btnReadCanRegs";
      this.btnReadCanRegs.Size = new System.Drawing.Size(100, 24);
      this.btnReadCanRegs.TabIndex = 3;
      this.btnReadCanRegs.Text = "Read CAN Regs";
      this.btnReadCanRegs.UseVisualStyleBackColor = true;
      this.btnReadCanRegs.Click += new System.EventHandler(this.btnReadCanRegs_Click);
      // 
      // btnClearCanStsRegs
      // 
      this.btnClearCanStsRegs.Location = new System.Drawing.Point(112, 19);
      this.btnClearCanStsRegs.Name = "btnClearCanStsRegs";
      this.btnClearCanStsRegs.Size = new System.Drawing.Size(100, 24);
      this.btnClearCanStsRegs.TabIndex = 2;
      this.btnClearCanStsRegs.Text = "Clear STS";
      this.btnClearCanStsRegs.UseVisualStyleBackColor = true;
      this.btnClearCanStsRegs.Click += new System.EventHandler(this.btnClearCanStsRegs_Click);
      // 
      // btnDownloadBootstrapBin
      // 
      this.btnDownloadBootstrapBin.Location = new System.Drawing.Point(6, 19);
      this.btnDownloadBootstrapBin.Name = "btnDownloadBootstrapBin";
      this.btnDownloadBootstrapBin.Size = new System.Drawing.Size(100, 24);
      this.btnDownloadBootstrapBin.TabIndex = 1;
      this.btnDownloadBootstrapBin.Text = "Download";
      this.btnDownloadBootstrapBin.UseVisualStyleBackColor = true;
      this.btnDownloadBootstrapBin.Click += new System.EventHandler(this.btnDownloadBootstrapBin_Click);
      // 
      // grpbxProgress
      // 
      this.grpbxProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpbxProgress.Controls.Add(this.tbxStatusInfo);
      this.grpbxProgress.Controls.Add(tbxStatusInfoLab);
      this.grpbxProgress.Controls.Add(this.progrBarStatus);
      this.grpbxProgress.Location = new System.Drawing.Point(6, 183);
      this.grpbxProgress.Name = "grpbxProgress";
      this.grpbxProgress.Size = new System.Drawing.Size(670, 69);
      this.grpbxProgress.TabIndex = 3;
      this.grpbxProgress.TabStop = false;
      this.grpbxProgress.Text = "Progress";
      // 
      // tbxStatusInfoLab
      // 
      tbxStatusInfoLab.Location = new System.Drawing.Point(6, 19);
      tbxStatusInfoLab.Name = "tbxStatusInfoLab";
      tbxStatusInfoLab.ReadOnly = true;
      tbxStatusInfoLab.Size = new System.Drawing.Size(93, 20);
      tbxStatusInfoLab.TabIndex = 118;
      tbxStatusInfoLab.TabStop = false;
      tbxStatusInfoLab.Text = "Status Info";
      tbxStatusInfoLab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbxStatusInfo
      // 
      this.tbxStatusInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbxStatusInfo.Location = new System.Drawing.Point(105, 19);
      this.tbxStatusInfo.Name = "tbxStatusInfo";
      this.tbxStatusInfo.ReadOnly = true;
      this.tbxStatusInfo.Size = new System.Drawing.Size(559, 20);
      this.tbxStatusInfo.TabIndex = 120;
      this.tbxStatusInfo.TabStop = false;
      // 
      // progrBarStatus
      // 
      this.progrBarStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.progrBarStatus.Location = new System.Drawing.Point(7, 45);
      this.progrBarStatus.Name = "progrBarStatus";
      this.progrBarStatus.Size = new System.Drawing.Size(657, 18);
      this.progrBarStatus.TabIndex = 108;
      // 
      // grpbxLogOut
      // 
      this.grpbxLogOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpbxLogOut.Controls.Add(this.btnClearLog);
      this.grpbxLogOut.Controls.Add(this.tbxLogOutput);
      this.grpbxLogOut.Location = new System.Drawing.Point(6, 258);
      this.grpbxLogOut.Name = "grpbxLogOut";
      this.grpbxLogOut.Size = new System.Drawing.Size(670, 270);
      this.grpbxLogOut.TabIndex = 4;
      this.grpbxLogOut.TabStop = false;
      this.grpbxLogOut.Text = "Log";
      // 
      // btnClearLog
      // 
      this.btnClearLog.Location = new System.Drawing.Point(6, 19);
      this.btnClearLog.Name = "btnClearLog";
      this.btnClearLog.Size = new System.Drawing.Size(100, 22);
      this.btnClearLog.TabIndex = 1;
      this.btnClearLog.Text = "Clear Log";
      this.btnClearLog.UseVisualStyleBackColor = true;
      this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
      // 
      // tbxLogOutput
      // 
      this.tbxLogOutput.AllowDrop = true;
      this.tbxLogOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbxLogOutput.BackColor = System.Drawing.SystemColors.Control;
      this.tbxLogOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbxLogOutput.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbxLogOutput.Location = new System.Drawing.Point(6, 47);
      this.tbxLogOutput.MinimumSize = new System.Drawing.Size(613, 100);
      this.tbxLogOutput.Multiline = true;
      this.tbxLogOutput.Name = "tbxLogOutput";
      this.tbxLogOutput.ReadOnly = true;
      this.tbxLogOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.tbxLogOutput.Size = new System.Drawing.Size(658, 217);
      this.tbxLogOutput.TabIndex = 2;
      this.tbxLogOutput.TabStop = false;
      // 
      // grpbxBootstrapBin
      // 
      this.grpbxBootstrapBin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpbxBootstrapBin.Controls.Add(this.tbxFileAge);
      this.grpbxBootstrapBin.Controls.Add(tbxLblAge);
      this.grpbxBootstrapBin.Controls.Add(this.tbxFileLastWriteTime);
      this.grpbxBootstrapBin.Controls.Add(tbxLblChanged);
      this.grpbxBootstrapBin.Controls.Add(this.tbxFileSize);
      this.grpbxBootstrapBin.Controls.Add(tbxLblFileSize);
      this.grpbxBootstrapBin.Controls.Add(this.tbxFileName);
      this.grpbxBootstrapBin.Controls.Add(this.btnOpenBin);
      this.grpbxBootstrapBin.Location = new System.Drawing.Point(6, 19);
      this.grpbxBootstrapBin.Name = "grpbxBootstrapBin";
      this.grpbxBootstrapBin.Size = new System.Drawing.Size(670, 73);
      this.grpbxBootstrapBin.TabIndex = 1;
      this.grpbxBootstrapBin.TabStop = false;
      this.grpbxBootstrapBin.Text = "Bootstrap Binary";
      // 
      // tbxFileAge
      // 
      this.tbxFileAge.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tbxFileAge.Location = new System.Drawing.Point(506, 47);
      this.tbxFileAge.Name = "tbxFileAge";
      this.tbxFileAge.ReadOnly = true;
      this.tbxFileAge.Size = new System.Drawing.Size(158, 20);
      this.tbxFileAge.TabIndex = 119;
      this.tbxFileAge.TabStop = false;
      // 
      // tbxLblAge
      // 
      tbxLblAge.Location = new System.Drawing.Point(430, 47);
      tbxLblAge.Name = "tbxLblAge";
      tbxLblAge.ReadOnly = true;
      tbxLblAge.Size = new System.Drawing.Size(70, 20);
      tbxLblAge.TabIndex = 118;
      tbxLblAge.TabStop = false;
      tbxLblAge.Text = "Age";
      // 
      // tbxFileLastWriteTime
      // 
      this.tbxFileLastWriteTime.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tbxFileLastWriteTime.Location = new System.Drawing.Point(266, 47);
      this.tbxFileLastWriteTime.Name = "tbxFileLastWriteTime";
      this.tbxFileLastWriteTime.ReadOnly = true;
      this.tbxFileLastWriteTime.Size = new System.Drawing.Size(158, 20);
      this.tbxFileLastWriteTime.TabIndex = 117;
      this.tbxFileLastWriteTime.TabStop = false;
      // 
      // tbxFileSize
      // 
      this.tbxFileSize.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tbxFileSize.Location = new System.Drawing.Point(104, 47);
      this.tbxFileSize.Name = "tbxFileSize";
      this.tbxFileSize.ReadOnly = true;
      this.tbxFileSize.Size = new System.Drawing.Size(80, 20);
      this.tbxFileSize.TabIndex = 115;
      this.tbxFileSize.TabStop = false;
      // 
      // tbxFileName
      // 
      this.tbxFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbxFileName.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tbxFileName.Location = new System.Drawing.Point(38, 21);
      this.tbxFileName.Name = "tbxFileName";
      this.tbxFileName.ReadOnly = true;
      this.tbxFileName.Size = new System.Drawing.Size(626, 20);
      this.tbxFileName.TabIndex = 113;
      this.tbxFileName.TabStop = false;
      // 
      // tbxLblChanged
      // 
      tbxLblChanged.Location = new System.Drawing.Point(190, 47);
      tbxLblChanged.Name = "tbxLblChanged";
      tbxLblChanged.ReadOnly = true;
      tbxLblChanged.Size = new System.Drawing.Size(70, 20);
      tbxLblChanged.TabIndex = 116;
      tbxLblChanged.TabStop = false;
      tbxLblChanged.Text = "Changed";
      // 
      // btnOpenBin
      // 
      this.btnOpenBin.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenBin.Image")));
      this.btnOpenBin.Location = new System.Drawing.Point(6, 19);
      this.btnOpenBin.Name = "btnOpenBin";
      this.btnOpenBin.Size = new System.Drawing.Size(26, 23);
      this.btnOpenBin.TabIndex = 1;
      this.btnOpenBin.UseVisualStyleBackColor = true;
      this.btnOpenBin.Click += new System.EventHandler(this.btnOpenBin_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.Color.Red;
      this.label1.Location = new System.Drawing.Point(12, 36);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(297, 24);
      this.label1.TabIndex = 27;
      this.label1.Text = "For Manufacturing Use Only!";
      // 
      // tbxLblFileSize
      // 
      tbxLblFileSize.Location = new System.Drawing.Point(38, 47);
      tbxLblFileSize.Name = "tbxLblFileSize";
      tbxLblFileSize.ReadOnly = true;
      tbxLblFileSize.Size = new System.Drawing.Size(60, 20);
      tbxLblFileSize.TabIndex = 114;
      tbxLblFileSize.TabStop = false;
      tbxLblFileSize.Text = "File Size";
      // 
      // Panel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.Controls.Add(this.label1);
      this.Controls.Add(this.grbUpdate);
      this.Controls.Add(this.labPluginVersion);
      this.Controls.Add(this.labPluginTitle);
      this.Name = "Panel";
      this.Size = new System.Drawing.Size(688, 600);
      this.Load += new System.EventHandler(this.Panel_Load);
      this.grbUpdate.ResumeLayout(false);
      this.grpbxCmds.ResumeLayout(false);
      this.grpbxCmds.PerformLayout();
      this.grpbxProgress.ResumeLayout(false);
      this.grpbxProgress.PerformLayout();
      this.grpbxLogOut.ResumeLayout(false);
      this.grpbxLogOut.PerformLayout();
      this.grpbxBootstrapBin.ResumeLayout(false);
      this.grpbxBootstrapBin.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
