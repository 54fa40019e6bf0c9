using System;
using System.Windows.Forms;

namespace DS401DevicePlugin
{
    public partial class CanOpenIoProfile : VelbeFen.CanPlugin.CanPluginBase
    {
        /// <summary>
        /// Digital outputs 9-16 reuse Tags 1-8; a separate click handler distinguishes the groups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labPluginVersion = new System.Windows.Forms.Label();
            this.labPluginTitle = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.grpDeviceErrorStatus = new System.Windows.Forms.GroupBox();
            this.tbStatusRegister = new System.Windows.Forms.TextBox();
            this.labStatusRegister = new System.Windows.Forms.Label();
            this.tbErrorRegister = new System.Windows.Forms.TextBox();
            this.tbNmtState = new System.Windows.Forms.TextBox();
            this.rtbErrorRegisterOutputs = new System.Windows.Forms.RichTextBox();
            this.labErrorRegister = new System.Windows.Forms.Label();
            this.labNmtState = new System.Windows.Forms.Label();
            this.grpTimer = new System.Windows.Forms.GroupBox();
            this.picAutoUpdate = new System.Windows.Forms.PictureBox();
            this.labTimerInterval = new System.Windows.Forms.Label();
            this.labTimerMillisekunden = new System.Windows.Forms.Label();
            this.numTimerInterval = new System.Windows.Forms.NumericUpDown();
            this.btnTimerSwitch = new System.Windows.Forms.Button();
            this.grpDeviceInformations = new System.Windows.Forms.GroupBox();
            this.labTemperature = new System.Windows.Forms.Label();
            this.tbTemperature = new System.Windows.Forms.TextBox();
            this.tbPowerSupply = new System.Windows.Forms.TextBox();
            this.labPowerSupply = new System.Windows.Forms.Label();
            this.labFirmwareVersion = new System.Windows.Forms.Label();
            this.tbFirmwareVersion = new System.Windows.Forms.TextBox();
            this.labHardwareVersion = new System.Windows.Forms.Label();
            this.tbHardwareVersion = new System.Windows.Forms.TextBox();
            this.tbDeviceType = new System.Windows.Forms.TextBox();
            this.labDeviceType = new System.Windows.Forms.Label();
            this.grpAnalogOutputModule = new System.Windows.Forms.GroupBox();
            this.panAnalogOutputModule = new System.Windows.Forms.Panel();
            this.picAnalogOutputSettings = new System.Windows.Forms.PictureBox();
            this.labAnalogOutput06NotAvailable = new System.Windows.Forms.Label();
            this.labAnalogOutput07NotAvailable = new System.Windows.Forms.Label();
            this.labAnalogOutput08NotAvailable = new System.Windows.Forms.Label();
            this.labAnalogOutput05NotAvailable = new System.Windows.Forms.Label();
            this.labAnalogOutput04NotAvailable = new System.Windows.Forms.Label();
            this.labAnalogOutput03NotAvailable = new System.Windows.Forms.Label();
            this.labAnalogOutput02NotAvailable = new System.Windows.Forms.Label();
            this.labAnalogOutput01NotAvailable = new System.Windows.Forms.Label();
            this.cmbAnalogOutputs = new System.Windows.Forms.ComboBox();
            this.labAnalogOutputMinValue08 = new System.Windows.Forms.Label();
            this.labAnalogOutputMinValue07 = new System.Windows.Forms.Label();
            this.labAnalogOutputMinValue06 = new System.Windows.Forms.Label();
            this.labAnalogOutputMaxValue08 = new System.Windows.Forms.Label();
            this.labAnalogOutputMaxValue07 = new System.Windows.Forms.Label();
            this.labAnalogOutputMaxValue06 = new System.Windows.Forms.Label();
            this.labAnalogOutputMinValue05 = new System.Windows.Forms.Label();
            this.labAnalogOutputMaxValue05 = new System.Windows.Forms.Label();
            this.labAnalogOutputMaxValue04 = new System.Windows.Forms.Label();
            this.labAnalogOutputMinValue04 = new System.Windows.Forms.Label();
            this.labAnalogOutputMaxValue03 = new System.Windows.Forms.Label();
            this.labAnalogOutputMinValue03 = new System.Windows.Forms.Label();
            this.labAnalogOutputMaxValue02 = new System.Windows.Forms.Label();
            this.labAnalogOutputMinValue02 = new System.Windows.Forms.Label();
            this.labAnalogOutputMinValue01 = new System.Windows.Forms.Label();
            this.labAnalogOutputMaxValue01 = new System.Windows.Forms.Label();
            this.labAnalogOutput08 = new System.Windows.Forms.Label();
            this.labAnalogOutput07 = new System.Windows.Forms.Label();
            this.labAnalogOutput06 = new System.Windows.Forms.Label();
            this.labAnalogOutput05 = new System.Windows.Forms.Label();
            this.labAnalogOutput04 = new System.Windows.Forms.Label();
            this.labAnalogOutput03 = new System.Windows.Forms.Label();
            this.labAnalogOutput02 = new System.Windows.Forms.Label();
            this.labAnalogOutput01 = new System.Windows.Forms.Label();
            this.numAnalogOutputValue08 = new System.Windows.Forms.NumericUpDown();
            this.trbAnalogOutput08 = new System.Windows.Forms.TrackBar();
            this.numAnalogOutputValue07 = new System.Windows.Forms.NumericUpDown();
            this.trbAnalogOutput07 = new System.Windows.Forms.TrackBar();
            this.numAnalogOutputValue06 = new System.Windows.Forms.NumericUpDown();
            this.trbAnalogOutput06 = new System.Windows.Forms.TrackBar();
            this.numAnalogOutputValue05 = new System.Windows.Forms.NumericUpDown();
            this.trbAnalogOutput05 = new System.Windows.Forms.TrackBar();
            this.numAnalogOutputValue04 = new System.Windows.Forms.NumericUpDown();
            this.trbAnalogOutput04 = new System.Windows.Forms.TrackBar();
            this.numAnalogOutputValue03 = new System.Windows.Forms.NumericUpDown();
            this.trbAnalogOutput03 = new System.Windows.Forms.TrackBar();
            this.numAnalogOutputValue02 = new System.Windows.Forms.NumericUpDown();
            this.trbAnalogOutput02 = new System.Windows.Forms.TrackBar();
            this.numAnalogOutputValue01 = new System.Windows.Forms.NumericUpDown();
            this.trbAnalogOutput01 = new System.Windows.Forms.TrackBar();
            this.labAnalogOutputNotAvailable = new System.Windows.Forms.Label();
            this.grpAnalogInputModule = new System.Windows.Forms.GroupBox();
            this.panAnalogInputModule = new System.Windows.Forms.Panel();
            this.picAnalogInputSettings = new System.Windows.Forms.PictureBox();
            this.tbAnalogInputValue08 = new System.Windows.Forms.TextBox();
            this.tbAnalogInputValue07 = new System.Windows.Forms.TextBox();
            this.tbAnalogInputValue06 = new System.Windows.Forms.TextBox();
            this.tbAnalogInputValue05 = new System.Windows.Forms.TextBox();
            this.tbAnalogInputValue04 = new System.Windows.Forms.TextBox();
            this.tbAnalogInputValue03 = new System.Windows.Forms.TextBox();
            this.tbAnalogInputValue02 = new System.Windows.Forms.TextBox();
            this.tbAnalogInputValue01 = new System.Windows.Forms.TextBox();
            this.cmbAnalogInputs = new System.Windows.Forms.ComboBox();
            this.labAnalogInputMinValue08 = new System.Windows.Forms.Label();
            this.labAnalogInputMinValue07 = new System.Windows.Forms.Label();
            this.labAnalogInputMinValue06 = new System.Windows.Forms.Label();
            this.labAnalogInputMaxValue08 = new System.Windows.Forms.Label();
            this.labAnalogInputMaxValue07 = new System.Windows.Forms.Label();
            this.labAnalogInputMaxValue06 = new System.Windows.Forms.Label();
            this.labAnalogInputMinValue05 = new System.Windows.Forms.Label();
            this.labAnalogInputMaxValue05 = new System.Windows.Forms.Label();
            this.labAnalogInputMaxValue04 = new System.Windows.Forms.Label();
            this.labAnalogInputMinValue04 = new System.Windows.Forms.Label();
            this.labAnalogInputMaxValue03 = new System.Windows.Forms.Label();
            this.labAnalogInputMinValue03 = new System.Windows.Forms.Label();
            this.labAnalogInputMaxValue02 = new System.Windows.Forms.Label();
            this.labAnalogInputMinValue02 = new System.Windows.Forms.Label();
            this.labAnalogInputMinValue01 = new System.Windows.Forms.Label();
            this.labAnalogInputMaxValue01 = new System.Windows.Forms.Label();
            this.labAnalogInput08 = new System.Windows.Forms.Label();
            this.labAnalogInput07 = new System.Windows.Forms.Label();
            this.labAnalogInput06 = new System.Windows.Forms.Label();
            this.labAnalogInput05 = new System.Windows.Forms.Label();
            this.labAnalogInput04 = new System.Windows.Forms.Label();
            this.labAnalogInput03 = new System.Windows.Forms.Label();
            this.labAnalogInput02 = new System.Windows.Forms.Label();
            this.labAnalogInput01 = new System.Windows.Forms.Label();
            this.trbAnalogInput08 = new System.Windows.Forms.TrackBar();
            this.trbAnalogInput07 = new System.Windows.Forms.TrackBar();
            this.trbAnalogInput06 = new System.Windows.Forms.TrackBar();
            this.trbAnalogInput05 = new System.Windows.Forms.TrackBar();
            this.trbAnalogInput04 = new System.Windows.Forms.TrackBar();
            this.trbAnalogInput03 = new System.Windows.Forms.TrackBar();
            this.trbAnalogInput02 = new System.Windows.Forms.TrackBar();
            this.trbAnalogInput01 = new System.Windows.Forms.TrackBar();
            this.labAnalogInputNotAvailable = new System.Windows.Forms.Label();
            this.grpDigitalOutputModule = new System.Windows.Forms.GroupBox();
            this.panDigitalOutputModule = new System.Windows.Forms.Panel();
            this.picDigitalOutputSettings = new System.Windows.Forms.PictureBox();
            this.cmbDigitalOutputs = new System.Windows.Forms.ComboBox();
            this.picDigitalOutput08 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput10 = new System.Windows.Forms.Label();
            this.picDigitalOutput07 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput11 = new System.Windows.Forms.Label();
            this.picDigitalOutput06 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput12 = new System.Windows.Forms.Label();
            this.picDigitalOutput05 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput13 = new System.Windows.Forms.Label();
            this.picDigitalOutput04 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput14 = new System.Windows.Forms.Label();
            this.picDigitalOutput03 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput15 = new System.Windows.Forms.Label();
            this.picDigitalOutput16 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput16 = new System.Windows.Forms.Label();
            this.picDigitalOutput15 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput09 = new System.Windows.Forms.Label();
            this.picDigitalOutput09 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput02 = new System.Windows.Forms.Label();
            this.picDigitalOutput10 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput03 = new System.Windows.Forms.Label();
            this.picDigitalOutput11 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput04 = new System.Windows.Forms.Label();
            this.picDigitalOutput12 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput05 = new System.Windows.Forms.Label();
            this.picDigitalOutput13 = new System.Windows.Forms.PictureBox();
            this.picDigitalOutput02 = new System.Windows.Forms.PictureBox();
            this.picDigitalOutput14 = new System.Windows.Forms.PictureBox();
            this.picDigitalOutput01 = new System.Windows.Forms.PictureBox();
            this.labDigitalOutput01 = new System.Windows.Forms.Label();
            this.labDigitalOutput06 = new System.Windows.Forms.Label();
            this.labDigitalOutput08 = new System.Windows.Forms.Label();
            this.labDigitalOutput07 = new System.Windows.Forms.Label();
            this.labDigitalOutputNotAvailable = new System.Windows.Forms.Label();
            this.grpDigitalInputModule = new System.Windows.Forms.GroupBox();
            this.panDigitalInputModule = new System.Windows.Forms.Panel();
            this.picDigitalInputSettings = new System.Windows.Forms.PictureBox();
            this.cmbDigitalInputs = new System.Windows.Forms.ComboBox();
            this.labDigitalInput10 = new System.Windows.Forms.Label();
            this.labDigitalInput11 = new System.Windows.Forms.Label();
            this.labDigitalInput12 = new System.Windows.Forms.Label();
            this.labDigitalInput13 = new System.Windows.Forms.Label();
            this.labDigitalInput14 = new System.Windows.Forms.Label();
            this.labDigitalInput15 = new System.Windows.Forms.Label();
            this.labDigitalInput16 = new System.Windows.Forms.Label();
            this.labDigitalInput09 = new System.Windows.Forms.Label();
            this.labDigitalInput02 = new System.Windows.Forms.Label();
            this.labDigitalInput03 = new System.Windows.Forms.Label();
            this.labDigitalInput04 = new System.Windows.Forms.Label();
            this.labDigitalInput05 = new System.Windows.Forms.Label();
            this.picDigitalInput02 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput01 = new System.Windows.Forms.PictureBox();
            this.labDigitalInput06 = new System.Windows.Forms.Label();
            this.labDigitalInput07 = new System.Windows.Forms.Label();
            this.labDigitalInput08 = new System.Windows.Forms.Label();
            this.labDigitalInput01 = new System.Windows.Forms.Label();
            this.picDigitalInput14 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput13 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput12 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput11 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput10 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput09 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput15 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput16 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput03 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput04 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput05 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput06 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput07 = new System.Windows.Forms.PictureBox();
            this.picDigitalInput08 = new System.Windows.Forms.PictureBox();
            this.labDigitalInputNotAvailable = new System.Windows.Forms.Label();
            this.timerRead = new System.Windows.Forms.Timer(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControl.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.grpDeviceErrorStatus.SuspendLayout();
            this.grpTimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimerInterval)).BeginInit();
            this.grpDeviceInformations.SuspendLayout();
            this.grpAnalogOutputModule.SuspendLayout();
            this.panAnalogOutputModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAnalogOutputSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput01)).BeginInit();
            this.grpAnalogInputModule.SuspendLayout();
            this.panAnalogInputModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAnalogInputSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput01)).BeginInit();
            this.grpDigitalOutputModule.SuspendLayout();
            this.panDigitalOutputModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutputSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput01)).BeginInit();
            this.grpDigitalInputModule.SuspendLayout();
            this.panDigitalInputModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInputSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // labPluginVersion
            // 
            this.labPluginVersion.AutoSize = true;
            this.labPluginVersion.Location = new System.Drawing.Point(253, 17);
            this.labPluginVersion.Name = "labPluginVersion";
            this.labPluginVersion.Size = new System.Drawing.Size(78, 13);
            this.labPluginVersion.TabIndex = 0;
            this.labPluginVersion.Text = "Version ?.?.?.?";
            // 
            // labPluginTitle
            // 
            this.labPluginTitle.AutoSize = true;
            this.labPluginTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labPluginTitle.Location = new System.Drawing.Point(12, 9);
            this.labPluginTitle.Name = "labPluginTitle";
            this.labPluginTitle.Size = new System.Drawing.Size(229, 25);
            this.labPluginTitle.TabIndex = 1;
            this.labPluginTitle.Text = "DS401 I/O Device Plugin";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabGeneral);
            this.errorProvider.SetIconAlignment(this.tabControl, System.Windows.Forms.ErrorIconAlignment.BottomLeft);
            this.tabControl.Location = new System.Drawing.Point(17, 51);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(732, 786);
            this.tabControl.TabIndex = 2;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.tabGeneral.Controls.Add(this.grpDeviceErrorStatus);
            this.tabGeneral.Controls.Add(this.grpTimer);
            this.tabGeneral.Controls.Add(this.grpDeviceInformations);
            this.tabGeneral.Controls.Add(this.grpAnalogOutputModule);
            this.tabGeneral.Controls.Add(this.grpAnalogInputModule);
            this.tabGeneral.Controls.Add(this.grpDigitalOutputModule);
            this.tabGeneral.Controls.Add(this.grpDigitalInputModule);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(724, 760);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            // 
            // grpDeviceErrorStatus
            // 
            this.grpDeviceErrorStatus.Controls.Add(this.tbStatusRegister);
            this.grpDeviceErrorStatus.Controls.Add(this.labStatusRegister);
            this.grpDeviceErrorStatus.Controls.Add(this.tbErrorRegister);
            this.grpDeviceErrorStatus.Controls.Add(this.tbNmtState);
            this.grpDeviceErrorStatus.Controls.Add(this.rtbErrorRegisterOutputs);
            this.grpDeviceErrorStatus.Controls.Add(this.labErrorRegister);
            this.grpDeviceErrorStatus.Controls.Add(this.labNmtState);
            this.grpDeviceErrorStatus.Location = new System.Drawing.Point(287, 16);
            this.grpDeviceErrorStatus.Name = "grpDeviceErrorStatus";
            this.grpDeviceErrorStatus.Size = new System.Drawing.Size(421, 144);
            this.grpDeviceErrorStatus.TabIndex = 13;
            this.grpDeviceErrorStatus.TabStop = false;
            this.grpDeviceErrorStatus.Text = "Device Error / Status";
            // 
            // tbStatusRegister
            // 
            this.tbStatusRegister.Location = new System.Drawing.Point(264, 39);
            this.tbStatusRegister.Name = "tbStatusRegister";
            this.tbStatusRegister.ReadOnly = true;
            this.tbStatusRegister.Size = new System.Drawing.Size(142, 20);
            this.tbStatusRegister.TabIndex = 6;
            // 
            // labStatusRegister
            // 
            this.labStatusRegister.AutoSize = true;
            this.labStatusRegister.Location = new System.Drawing.Point(261, 16);
            this.labStatusRegister.Name = "labStatusRegister";
            this.labStatusRegister.Size = new System.Drawing.Size(113, 13);
            this.labStatusRegister.TabIndex = 5;
            this.labStatusRegister.Text = "Status Reg (0x1002.0)";
            // 
            // tbErrorRegister
            // 
            this.tbErrorRegister.Location = new System.Drawing.Point(128, 39);
            this.tbErrorRegister.Name = "tbErrorRegister";
            this.tbErrorRegister.ReadOnly = true;
            this.tbErrorRegister.Size = new System.Drawing.Size(115, 20);
            this.tbErrorRegister.TabIndex = 4;
            // 
            // tbNmtState
            // 
            this.tbNmtState.Location = new System.Drawing.Point(128, 13);
            this.tbNmtState.Name = "tbNmtState";
            this.tbNmtState.ReadOnly = true;
            this.tbNmtState.Size = new System.Drawing.Size(115, 20);
            this.tbNmtState.TabIndex = 3;
            // 
            // rtbErrorRegisterOutputs
            // 
            this.rtbErrorRegisterOutputs.ForeColor = System.Drawing.Color.Red;
            this.rtbErrorRegisterOutputs.Location = new System.Drawing.Point(17, 65);
            this.rtbErrorRegisterOutputs.Name = "rtbErrorRegisterOutputs";
            this.rtbErrorRegisterOutputs.ReadOnly = true;
            this.rtbErrorRegisterOutputs.Size = new System.Drawing.Size(389, 72);
            this.rtbErrorRegisterOutputs.TabIndex = 2;
            this.rtbErrorRegisterOutputs.Text = "";
            // 
            // labErrorRegister
            // 
            this.labErrorRegister.AutoSize = true;
            this.labErrorRegister.Location = new System.Drawing.Point(14, 42);
            this.labErrorRegister.Name = "labErrorRegister";
            this.labErrorRegister.Size = new System.Drawing.Size(105, 13);
            this.labErrorRegister.TabIndex = 1;
            this.labErrorRegister.Text = "Error Reg (0x1001.0)";
            // 
            // labNmtState
            // 
            this.labNmtState.AutoSize = true;
            this.labNmtState.Location = new System.Drawing.Point(14, 16);
            this.labNmtState.Name = "labNmtState";
            this.labNmtState.Size = new System.Drawing.Size(59, 13);
            this.labNmtState.TabIndex = 0;
            this.labNmtState.Text = "NMT State";
            // 
            // grpTimer
            // 
            this.grpTimer.Controls.Add(this.picAutoUpdate);
            this.grpTimer.Controls.Add(this.labTimerInterval);
            this.grpTimer.Controls.Add(this.labTimerMillisekunden);
            this.grpTimer.Controls.Add(this.numTimerInterval);
            this.grpTimer.Controls.Add(this.btnTimerSwitch);
            this.grpTimer.Location = new System.Drawing.Point(16, 692);
            this.grpTimer.Name = "grpTimer";
            this.grpTimer.Size = new System.Drawing.Size(692, 52);
            this.grpTimer.TabIndex = 12;
            this.grpTimer.TabStop = false;
            this.grpTimer.Text = "Auto Update";
            // 
            // picAutoUpdate
            // 
            this.picAutoUpdate.Image = Resource.dots_loading;
            this.picAutoUpdate.Location = new System.Drawing.Point(120, 23);
            this.picAutoUpdate.Name = "picAutoUpdate";
            this.picAutoUpdate.Size = new System.Drawing.Size(21, 23);
            this.picAutoUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAutoUpdate.TabIndex = 16;
            this.picAutoUpdate.TabStop = false;
            // 
            // labTimerInterval
            // 
            this.labTimerInterval.Location = new System.Drawing.Point(151, 24);
            this.labTimerInterval.Name = "labTimerInterval";
            this.labTimerInterval.Size = new System.Drawing.Size(48, 20);
            this.labTimerInterval.TabIndex = 15;
            this.labTimerInterval.Text = "Interval:";
            this.labTimerInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labTimerMillisekunden
            // 
            this.labTimerMillisekunden.Location = new System.Drawing.Point(310, 24);
            this.labTimerMillisekunden.Name = "labTimerMillisekunden";
            this.labTimerMillisekunden.Size = new System.Drawing.Size(22, 20);
            this.labTimerMillisekunden.TabIndex = 14;
            this.labTimerMillisekunden.Text = "ms";
            this.labTimerMillisekunden.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTimerInterval
            // 
            this.numTimerInterval.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numTimerInterval.Location = new System.Drawing.Point(205, 24);
            this.numTimerInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numTimerInterval.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numTimerInterval.Name = "numTimerInterval";
            this.numTimerInterval.ReadOnly = true;
            this.numTimerInterval.Size = new System.Drawing.Size(99, 20);
            this.numTimerInterval.TabIndex = 13;
            this.numTimerInterval.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // btnTimerSwitch
            // 
            this.btnTimerSwitch.BackColor = System.Drawing.Color.Transparent;
            this.btnTimerSwitch.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnTimerSwitch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTimerSwitch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimerSwitch.Location = new System.Drawing.Point(13, 23);
            this.btnTimerSwitch.Name = "btnTimerSwitch";
            this.btnTimerSwitch.Size = new System.Drawing.Size(100, 23);
            this.btnTimerSwitch.TabIndex = 0;
            this.btnTimerSwitch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTimerSwitch.UseVisualStyleBackColor = false;
            this.btnTimerSwitch.Click += new System.EventHandler(this.btnTimerSwitch_Click);
            // 
            // grpDeviceInformations
            // 
            this.grpDeviceInformations.Controls.Add(this.labTemperature);
            this.grpDeviceInformations.Controls.Add(this.tbTemperature);
            this.grpDeviceInformations.Controls.Add(this.tbPowerSupply);
            this.grpDeviceInformations.Controls.Add(this.labPowerSupply);
            this.grpDeviceInformations.Controls.Add(this.labFirmwareVersion);
            this.grpDeviceInformations.Controls.Add(this.tbFirmwareVersion);
            this.grpDeviceInformations.Controls.Add(this.labHardwareVersion);
            this.grpDeviceInformations.Controls.Add(this.tbHardwareVersion);
            this.grpDeviceInformations.Controls.Add(this.tbDeviceType);
            this.grpDeviceInformations.Controls.Add(this.labDeviceType);
            this.grpDeviceInformations.Location = new System.Drawing.Point(16, 16);
            this.grpDeviceInformations.Name = "grpDeviceInformations";
            this.grpDeviceInformations.Size = new System.Drawing.Size(256, 144);
            this.grpDeviceInformations.TabIndex = 9;
            this.grpDeviceInformations.TabStop = false;
            this.grpDeviceInformations.Text = "Device Informations";
            // 
            // labTemperature
            // 
            this.labTemperature.AutoSize = true;
            this.labTemperature.Location = new System.Drawing.Point(11, 120);
            this.labTemperature.Name = "labTemperature";
            this.labTemperature.Size = new System.Drawing.Size(67, 13);
            this.labTemperature.TabIndex = 9;
            this.labTemperature.Text = "Temperature";
            // 
            // tbTemperature
            // 
            this.tbTemperature.Location = new System.Drawing.Point(111, 117);
            this.tbTemperature.Name = "tbTemperature";
            this.tbTemperature.ReadOnly = true;
            this.tbTemperature.Size = new System.Drawing.Size(130, 20);
            this.tbTemperature.TabIndex = 9;
            // 
            // tbPowerSupply
            // 
            this.tbPowerSupply.Location = new System.Drawing.Point(111, 91);
            this.tbPowerSupply.Name = "tbPowerSupply";
            this.tbPowerSupply.ReadOnly = true;
            this.tbPowerSupply.Size = new System.Drawing.Size(130, 20);
            this.tbPowerSupply.TabIndex = 8;
            // 
            // labPowerSupply
            // 
            this.labPowerSupply.AutoSize = true;
            this.labPowerSupply.Location = new System.Drawing.Point(11, 94);
            this.labPowerSupply.Name = "labPowerSupply";
            this.labPowerSupply.Size = new System.Drawing.Size(72, 13);
            this.labPowerSupply.TabIndex = 7;
            this.labPowerSupply.Text = "Power Supply";
            // 
            // labFirmwareVersion
            // 
            this.labFirmwareVersion.AutoSize = true;
            this.labFirmwareVersion.Location = new System.Drawing.Point(11, 68);
            this.labFirmwareVersion.Name = "labFirmwareVersion";
            this.labFirmwareVersion.Size = new System.Drawing.Size(87, 13);
            this.labFirmwareVersion.TabIndex = 6;
            this.labFirmwareVersion.Text = "Firmware Version";
            // 
            // tbFirmwareVersion
            // 
            this.tbFirmwareVersion.Location = new System.Drawing.Point(111, 65);
            this.tbFirmwareVersion.Name = "tbFirmwareVersion";
            this.tbFirmwareVersion.ReadOnly = true;
            this.tbFirmwareVersion.Size = new System.Drawing.Size(130, 20);
            this.tbFirmwareVersion.TabIndex = 5;
            // 
            // labHardwareVersion
            // 
            this.labHardwareVersion.AutoSize = true;
            this.labHardwareVersion.Location = new System.Drawing.Point(11, 42);
            this.labHardwareVersion.Name = "labHardwareVersion";
            this.labHardwareVersion.Size = new System.Drawing.Size(91, 13);
            this.labHardwareVersion.TabIndex = 4;
            this.labHardwareVersion.Text = "Hardware Version";
            // 
            // tbHardwareVersion
            // 
            this.tbHardwareVersion.Location = new System.Drawing.Point(111, 39);
            this.tbHardwareVersion.Name = "tbHardwareVersion";
            this.tbHardwareVersion.ReadOnly = true;
            this.tbHardwareVersion.Size = new System.Drawing.Size(130, 20);
            this.tbHardwareVersion.TabIndex = 3;
            // 
            // tbDeviceType
            // 
            this.tbDeviceType.Location = new System.Drawing.Point(111, 13);
            this.tbDeviceType.Name = "tbDeviceType";
            this.tbDeviceType.ReadOnly = true;
            this.tbDeviceType.Size = new System.Drawing.Size(130, 20);
            this.tbDeviceType.TabIndex = 1;
            // 
            // labDeviceType
            // 
            this.labDeviceType.AutoSize = true;
            this.labDeviceType.Location = new System.Drawing.Point(11, 16);
            this.labDeviceType.Name = "labDeviceType";
            this.labDeviceType.Size = new System.Drawing.Size(68, 13);
            this.labDeviceType.TabIndex = 0;
            this.labDeviceType.Text = "Device Type";
            // 
            // grpAnalogOutputModule
            // 
            this.grpAnalogOutputModule.Controls.Add(this.panAnalogOutputModule);
            this.grpAnalogOutputModule.Controls.Add(this.labAnalogOutputNotAvailable);
            this.grpAnalogOutputModule.Location = new System.Drawing.Point(370, 334);
            this.grpAnalogOutputModule.Name = "grpAnalogOutputModule";
            this.grpAnalogOutputModule.Size = new System.Drawing.Size(338, 347);
            this.grpAnalogOutputModule.TabIndex = 9;
            this.grpAnalogOutputModule.TabStop = false;
            this.grpAnalogOutputModule.Text = "Analog Output Module (16Bit)";
            // 
            // panAnalogOutputModule
            // 
            this.panAnalogOutputModule.BackColor = System.Drawing.Color.Transparent;
            this.panAnalogOutputModule.Controls.Add(this.picAnalogOutputSettings);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput06NotAvailable);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput07NotAvailable);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput08NotAvailable);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput05NotAvailable);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput04NotAvailable);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput03NotAvailable);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput02NotAvailable);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput01NotAvailable);
            this.panAnalogOutputModule.Controls.Add(this.cmbAnalogOutputs);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMinValue08);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMinValue07);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMinValue06);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMaxValue08);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMaxValue07);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMaxValue06);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMinValue05);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMaxValue05);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMaxValue04);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMinValue04);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMaxValue03);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMinValue03);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMaxValue02);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMinValue02);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMinValue01);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutputMaxValue01);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput08);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput07);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput06);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput05);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput04);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput03);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput02);
            this.panAnalogOutputModule.Controls.Add(this.labAnalogOutput01);
            this.panAnalogOutputModule.Controls.Add(this.numAnalogOutputValue08);
            this.panAnalogOutputModule.Controls.Add(this.trbAnalogOutput08);
            this.panAnalogOutputModule.Controls.Add(this.numAnalogOutputValue07);
            this.panAnalogOutputModule.Controls.Add(this.trbAnalogOutput07);
            this.panAnalogOutputModule.Controls.Add(this.numAnalogOutputValue06);
            this.panAnalogOutputModule.Controls.Add(this.trbAnalogOutput06);
            this.panAnalogOutputModule.Controls.Add(this.numAnalogOutputValue05);
            this.panAnalogOutputModule.Controls.Add(this.trbAnalogOutput05);
            this.panAnalogOutputModule.Controls.Add(this.numAnalogOutputValue04);
            this.panAnalogOutputModule.Controls.Add(this.trbAnalogOutput04);
            this.panAnalogOutputModule.Controls.Add(this.numAnalogOutputValue03);
            this.panAnalogOutputModule.Controls.Add(this.trbAnalogOutput03);
            this.panAnalogOutputModule.Controls.Add(this.numAnalogOutputValue02);
            this.panAnalogOutputModule.Controls.Add(this.trbAnalogOutput02);
            this.panAnalogOutputModule.Controls.Add(this.numAnalogOutputValue01);
            this.panAnalogOutputModule.Controls.Add(this.trbAnalogOutput01);
            this.panAnalogOutputModule.Location = new System.Drawing.Point(0, 0);
            this.panAnalogOutputModule.Name = "panAnalogOutputModule";
            this.panAnalogOutputModule.Size = new System.Drawing.Size(338, 347);
            this.panAnalogOutputModule.TabIndex = 0;
            // 
            // picAnalogOutputSettings
            // 
            this.picAnalogOutputSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAnalogOutputSettings.Image = Resource.Gear;
            this.picAnalogOutputSettings.Location = new System.Drawing.Point(6, 321);
            this.picAnalogOutputSettings.Name = "picAnalogOutputSettings";
            this.picAnalogOutputSettings.Size = new System.Drawing.Size(20, 20);
            this.picAnalogOutputSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAnalogOutputSettings.TabIndex = 154;
            this.picAnalogOutputSettings.TabStop = false;
            this.picAnalogOutputSettings.Click += new System.EventHandler(this.picAnalogOutputSettings_Click);
            // 
            // labAnalogOutput06NotAvailable
            // 
            this.labAnalogOutput06NotAvailable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.labAnalogOutput06NotAvailable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.errorProvider.SetIconAlignment(this.labAnalogOutput06NotAvailable, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.labAnalogOutput06NotAvailable.Location = new System.Drawing.Point(100, 276);
            this.labAnalogOutput06NotAvailable.Name = "labAnalogOutput06NotAvailable";
            this.labAnalogOutput06NotAvailable.Size = new System.Drawing.Size(27, 15);
            this.labAnalogOutput06NotAvailable.TabIndex = 153;
            this.labAnalogOutput06NotAvailable.Text = "N/A";
            this.labAnalogOutput06NotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutput07NotAvailable
            // 
            this.labAnalogOutput07NotAvailable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.labAnalogOutput07NotAvailable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.errorProvider.SetIconAlignment(this.labAnalogOutput07NotAvailable, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.labAnalogOutput07NotAvailable.Location = new System.Drawing.Point(180, 276);
            this.labAnalogOutput07NotAvailable.Name = "labAnalogOutput07NotAvailable";
            this.labAnalogOutput07NotAvailable.Size = new System.Drawing.Size(27, 15);
            this.labAnalogOutput07NotAvailable.TabIndex = 152;
            this.labAnalogOutput07NotAvailable.Text = "N/A";
            this.labAnalogOutput07NotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutput08NotAvailable
            // 
            this.labAnalogOutput08NotAvailable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.labAnalogOutput08NotAvailable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.errorProvider.SetIconAlignment(this.labAnalogOutput08NotAvailable, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.labAnalogOutput08NotAvailable.Location = new System.Drawing.Point(262, 276);
            this.labAnalogOutput08NotAvailable.Name = "labAnalogOutput08NotAvailable";
            this.labAnalogOutput08NotAvailable.Size = new System.Drawing.Size(27, 15);
            this.labAnalogOutput08NotAvailable.TabIndex = 151;
            this.labAnalogOutput08NotAvailable.Text = "N/A";
            this.labAnalogOutput08NotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutput05NotAvailable
            // 
            this.labAnalogOutput05NotAvailable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.labAnalogOutput05NotAvailable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.errorProvider.SetIconAlignment(this.labAnalogOutput05NotAvailable, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.labAnalogOutput05NotAvailable.Location = new System.Drawing.Point(20, 276);
            this.labAnalogOutput05NotAvailable.Name = "labAnalogOutput05NotAvailable";
            this.labAnalogOutput05NotAvailable.Size = new System.Drawing.Size(27, 15);
            this.labAnalogOutput05NotAvailable.TabIndex = 150;
            this.labAnalogOutput05NotAvailable.Text = "N/A";
            this.labAnalogOutput05NotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutput04NotAvailable
            // 
            this.labAnalogOutput04NotAvailable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.labAnalogOutput04NotAvailable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.errorProvider.SetIconAlignment(this.labAnalogOutput04NotAvailable, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.labAnalogOutput04NotAvailable.Location = new System.Drawing.Point(262, 126);
            this.labAnalogOutput04NotAvailable.Name = "labAnalogOutput04NotAvailable";
            this.labAnalogOutput04NotAvailable.Size = new System.Drawing.Size(27, 15);
            this.labAnalogOutput04NotAvailable.TabIndex = 149;
            this.labAnalogOutput04NotAvailable.Text = "N/A";
            this.labAnalogOutput04NotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAnalogOutput04NotAvailable.Visible = false;
            // 
            // labAnalogOutput03NotAvailable
            // 
            this.labAnalogOutput03NotAvailable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.labAnalogOutput03NotAvailable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.errorProvider.SetIconAlignment(this.labAnalogOutput03NotAvailable, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.labAnalogOutput03NotAvailable.Location = new System.Drawing.Point(180, 126);
            this.labAnalogOutput03NotAvailable.Name = "labAnalogOutput03NotAvailable";
            this.labAnalogOutput03NotAvailable.Size = new System.Drawing.Size(27, 15);
            this.labAnalogOutput03NotAvailable.TabIndex = 148;
            this.labAnalogOutput03NotAvailable.Text = "N/A";
            this.labAnalogOutput03NotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAnalogOutput03NotAvailable.Visible = false;
            // 
            // labAnalogOutput02NotAvailable
            // 
            this.labAnalogOutput02NotAvailable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.labAnalogOutput02NotAvailable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.errorProvider.SetIconAlignment(this.labAnalogOutput02NotAvailable, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.labAnalogOutput02NotAvailable.Location = new System.Drawing.Point(100, 126);
            this.labAnalogOutput02NotAvailable.Name = "labAnalogOutput02NotAvailable";
            this.labAnalogOutput02NotAvailable.Size = new System.Drawing.Size(27, 15);
            this.labAnalogOutput02NotAvailable.TabIndex = 147;
            this.labAnalogOutput02NotAvailable.Text = "N/A";
            this.labAnalogOutput02NotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAnalogOutput02NotAvailable.Visible = false;
            // 
            // labAnalogOutput01NotAvailable
            // 
            this.labAnalogOutput01NotAvailable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.labAnalogOutput01NotAvailable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.errorProvider.SetIconAlignment(this.labAnalogOutput01NotAvailable, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.labAnalogOutput01NotAvailable.Location = new System.Drawing.Point(20, 126);
            this.labAnalogOutput01NotAvailable.Name = "labAnalogOutput01NotAvailable";
            this.labAnalogOutput01NotAvailable.Size = new System.Drawing.Size(27, 15);
            this.labAnalogOutput01NotAvailable.TabIndex = 146;
            this.labAnalogOutput01NotAvailable.Text = "N/A";
            this.labAnalogOutput01NotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAnalogOutput01NotAvailable.Visible = false;
            // 
            // cmbAnalogOutputs
            // 
            this.cmbAnalogOutputs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnalogOutputs.FormattingEnabled = true;
            this.cmbAnalogOutputs.Location = new System.Drawing.Point(139, 320);
            this.cmbAnalogOutputs.Name = "cmbAnalogOutputs";
            this.cmbAnalogOutputs.Size = new System.Drawing.Size(180, 21);
            this.cmbAnalogOutputs.TabIndex = 139;
            this.cmbAnalogOutputs.SelectedIndexChanged += new System.EventHandler(this.cmbAnalogOutputs_SelectedIndexChanged);
            // 
            // labAnalogOutputMinValue08
            // 
            this.labAnalogOutputMinValue08.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMinValue08.Location = new System.Drawing.Point(300, 251);
            this.labAnalogOutputMinValue08.Name = "labAnalogOutputMinValue08";
            this.labAnalogOutputMinValue08.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMinValue08.TabIndex = 145;
            this.labAnalogOutputMinValue08.Text = "Min";
            this.labAnalogOutputMinValue08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMinValue07
            // 
            this.labAnalogOutputMinValue07.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMinValue07.Location = new System.Drawing.Point(218, 251);
            this.labAnalogOutputMinValue07.Name = "labAnalogOutputMinValue07";
            this.labAnalogOutputMinValue07.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMinValue07.TabIndex = 144;
            this.labAnalogOutputMinValue07.Text = "Min";
            this.labAnalogOutputMinValue07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMinValue06
            // 
            this.labAnalogOutputMinValue06.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMinValue06.Location = new System.Drawing.Point(138, 251);
            this.labAnalogOutputMinValue06.Name = "labAnalogOutputMinValue06";
            this.labAnalogOutputMinValue06.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMinValue06.TabIndex = 143;
            this.labAnalogOutputMinValue06.Text = "Min";
            this.labAnalogOutputMinValue06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMaxValue08
            // 
            this.labAnalogOutputMaxValue08.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMaxValue08.Location = new System.Drawing.Point(300, 172);
            this.labAnalogOutputMaxValue08.Name = "labAnalogOutputMaxValue08";
            this.labAnalogOutputMaxValue08.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMaxValue08.TabIndex = 142;
            this.labAnalogOutputMaxValue08.Text = "Max";
            this.labAnalogOutputMaxValue08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMaxValue07
            // 
            this.labAnalogOutputMaxValue07.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMaxValue07.Location = new System.Drawing.Point(218, 172);
            this.labAnalogOutputMaxValue07.Name = "labAnalogOutputMaxValue07";
            this.labAnalogOutputMaxValue07.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMaxValue07.TabIndex = 141;
            this.labAnalogOutputMaxValue07.Text = "Max";
            this.labAnalogOutputMaxValue07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMaxValue06
            // 
            this.labAnalogOutputMaxValue06.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMaxValue06.Location = new System.Drawing.Point(138, 172);
            this.labAnalogOutputMaxValue06.Name = "labAnalogOutputMaxValue06";
            this.labAnalogOutputMaxValue06.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMaxValue06.TabIndex = 140;
            this.labAnalogOutputMaxValue06.Text = "Max";
            this.labAnalogOutputMaxValue06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMinValue05
            // 
            this.labAnalogOutputMinValue05.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMinValue05.Location = new System.Drawing.Point(58, 251);
            this.labAnalogOutputMinValue05.Name = "labAnalogOutputMinValue05";
            this.labAnalogOutputMinValue05.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMinValue05.TabIndex = 138;
            this.labAnalogOutputMinValue05.Text = "Min";
            this.labAnalogOutputMinValue05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMaxValue05
            // 
            this.labAnalogOutputMaxValue05.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMaxValue05.Location = new System.Drawing.Point(58, 172);
            this.labAnalogOutputMaxValue05.Name = "labAnalogOutputMaxValue05";
            this.labAnalogOutputMaxValue05.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMaxValue05.TabIndex = 137;
            this.labAnalogOutputMaxValue05.Text = "Max";
            this.labAnalogOutputMaxValue05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMaxValue04
            // 
            this.labAnalogOutputMaxValue04.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMaxValue04.Location = new System.Drawing.Point(300, 22);
            this.labAnalogOutputMaxValue04.Name = "labAnalogOutputMaxValue04";
            this.labAnalogOutputMaxValue04.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMaxValue04.TabIndex = 136;
            this.labAnalogOutputMaxValue04.Text = "Max";
            this.labAnalogOutputMaxValue04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMinValue04
            // 
            this.labAnalogOutputMinValue04.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMinValue04.Location = new System.Drawing.Point(300, 101);
            this.labAnalogOutputMinValue04.Name = "labAnalogOutputMinValue04";
            this.labAnalogOutputMinValue04.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMinValue04.TabIndex = 135;
            this.labAnalogOutputMinValue04.Text = "Min";
            this.labAnalogOutputMinValue04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMaxValue03
            // 
            this.labAnalogOutputMaxValue03.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMaxValue03.Location = new System.Drawing.Point(218, 22);
            this.labAnalogOutputMaxValue03.Name = "labAnalogOutputMaxValue03";
            this.labAnalogOutputMaxValue03.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMaxValue03.TabIndex = 134;
            this.labAnalogOutputMaxValue03.Text = "Max";
            this.labAnalogOutputMaxValue03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMinValue03
            // 
            this.labAnalogOutputMinValue03.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMinValue03.Location = new System.Drawing.Point(218, 102);
            this.labAnalogOutputMinValue03.Name = "labAnalogOutputMinValue03";
            this.labAnalogOutputMinValue03.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMinValue03.TabIndex = 133;
            this.labAnalogOutputMinValue03.Text = "Min";
            this.labAnalogOutputMinValue03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMaxValue02
            // 
            this.labAnalogOutputMaxValue02.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMaxValue02.Location = new System.Drawing.Point(138, 22);
            this.labAnalogOutputMaxValue02.Name = "labAnalogOutputMaxValue02";
            this.labAnalogOutputMaxValue02.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMaxValue02.TabIndex = 132;
            this.labAnalogOutputMaxValue02.Text = "Max";
            this.labAnalogOutputMaxValue02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMinValue02
            // 
            this.labAnalogOutputMinValue02.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMinValue02.Location = new System.Drawing.Point(138, 101);
            this.labAnalogOutputMinValue02.Name = "labAnalogOutputMinValue02";
            this.labAnalogOutputMinValue02.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMinValue02.TabIndex = 131;
            this.labAnalogOutputMinValue02.Text = "Min";
            this.labAnalogOutputMinValue02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMinValue01
            // 
            this.labAnalogOutputMinValue01.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMinValue01.Location = new System.Drawing.Point(58, 101);
            this.labAnalogOutputMinValue01.Name = "labAnalogOutputMinValue01";
            this.labAnalogOutputMinValue01.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMinValue01.TabIndex = 130;
            this.labAnalogOutputMinValue01.Text = "Min";
            this.labAnalogOutputMinValue01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutputMaxValue01
            // 
            this.labAnalogOutputMaxValue01.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutputMaxValue01.Location = new System.Drawing.Point(58, 22);
            this.labAnalogOutputMaxValue01.Name = "labAnalogOutputMaxValue01";
            this.labAnalogOutputMaxValue01.Size = new System.Drawing.Size(38, 20);
            this.labAnalogOutputMaxValue01.TabIndex = 129;
            this.labAnalogOutputMaxValue01.Text = "Max";
            this.labAnalogOutputMaxValue01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogOutput08
            // 
            this.labAnalogOutput08.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutput08.Location = new System.Drawing.Point(260, 295);
            this.labAnalogOutput08.Name = "labAnalogOutput08";
            this.labAnalogOutput08.Size = new System.Drawing.Size(47, 20);
            this.labAnalogOutput08.TabIndex = 128;
            this.labAnalogOutput08.Text = "8";
            this.labAnalogOutput08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogOutput07
            // 
            this.labAnalogOutput07.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutput07.Location = new System.Drawing.Point(179, 295);
            this.labAnalogOutput07.Name = "labAnalogOutput07";
            this.labAnalogOutput07.Size = new System.Drawing.Size(47, 20);
            this.labAnalogOutput07.TabIndex = 127;
            this.labAnalogOutput07.Text = "7";
            this.labAnalogOutput07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogOutput06
            // 
            this.labAnalogOutput06.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutput06.Location = new System.Drawing.Point(99, 295);
            this.labAnalogOutput06.Name = "labAnalogOutput06";
            this.labAnalogOutput06.Size = new System.Drawing.Size(47, 20);
            this.labAnalogOutput06.TabIndex = 126;
            this.labAnalogOutput06.Text = "6";
            this.labAnalogOutput06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogOutput05
            // 
            this.labAnalogOutput05.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutput05.Location = new System.Drawing.Point(18, 295);
            this.labAnalogOutput05.Name = "labAnalogOutput05";
            this.labAnalogOutput05.Size = new System.Drawing.Size(47, 20);
            this.labAnalogOutput05.TabIndex = 125;
            this.labAnalogOutput05.Text = "5";
            this.labAnalogOutput05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogOutput04
            // 
            this.labAnalogOutput04.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutput04.Location = new System.Drawing.Point(260, 145);
            this.labAnalogOutput04.Name = "labAnalogOutput04";
            this.labAnalogOutput04.Size = new System.Drawing.Size(47, 20);
            this.labAnalogOutput04.TabIndex = 124;
            this.labAnalogOutput04.Text = "4";
            this.labAnalogOutput04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogOutput03
            // 
            this.labAnalogOutput03.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutput03.Location = new System.Drawing.Point(178, 145);
            this.labAnalogOutput03.Name = "labAnalogOutput03";
            this.labAnalogOutput03.Size = new System.Drawing.Size(47, 20);
            this.labAnalogOutput03.TabIndex = 123;
            this.labAnalogOutput03.Text = "3";
            this.labAnalogOutput03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogOutput02
            // 
            this.labAnalogOutput02.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutput02.Location = new System.Drawing.Point(98, 145);
            this.labAnalogOutput02.Name = "labAnalogOutput02";
            this.labAnalogOutput02.Size = new System.Drawing.Size(47, 20);
            this.labAnalogOutput02.TabIndex = 122;
            this.labAnalogOutput02.Text = "2";
            this.labAnalogOutput02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogOutput01
            // 
            this.labAnalogOutput01.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogOutput01.Location = new System.Drawing.Point(18, 145);
            this.labAnalogOutput01.Name = "labAnalogOutput01";
            this.labAnalogOutput01.Size = new System.Drawing.Size(47, 20);
            this.labAnalogOutput01.TabIndex = 121;
            this.labAnalogOutput01.Text = "1";
            this.labAnalogOutput01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numAnalogOutputValue08
            // 
            this.numAnalogOutputValue08.Location = new System.Drawing.Point(261, 275);
            this.numAnalogOutputValue08.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.numAnalogOutputValue08.Name = "numAnalogOutputValue08";
            this.numAnalogOutputValue08.Size = new System.Drawing.Size(45, 20);
            this.numAnalogOutputValue08.TabIndex = 120;
            this.numAnalogOutputValue08.ValueChanged += new System.EventHandler(this.numAnalogOutputValue08_ValueChanged);
            this.numAnalogOutputValue08.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numAnalogOutputValue08_KeyPress);
            // 
            // trbAnalogOutput08
            // 
            this.trbAnalogOutput08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogOutput08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trbAnalogOutput08.LargeChange = 3277;
            this.trbAnalogOutput08.Location = new System.Drawing.Point(261, 170);
            this.trbAnalogOutput08.Maximum = 32767;
            this.trbAnalogOutput08.Minimum = -32768;
            this.trbAnalogOutput08.Name = "trbAnalogOutput08";
            this.trbAnalogOutput08.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogOutput08.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogOutput08.TabIndex = 119;
            this.trbAnalogOutput08.Tag = "8";
            this.trbAnalogOutput08.TickFrequency = 3277;
            this.trbAnalogOutput08.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trbAnalogOutput08.Scroll += new System.EventHandler(this.trbAnalogOutput08_Scroll);
            this.trbAnalogOutput08.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trbAnalogOutput_MouseUp);
            // 
            // numAnalogOutputValue07
            // 
            this.numAnalogOutputValue07.Location = new System.Drawing.Point(179, 275);
            this.numAnalogOutputValue07.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.numAnalogOutputValue07.Name = "numAnalogOutputValue07";
            this.numAnalogOutputValue07.Size = new System.Drawing.Size(45, 20);
            this.numAnalogOutputValue07.TabIndex = 118;
            this.numAnalogOutputValue07.ValueChanged += new System.EventHandler(this.numAnalogOutputValue07_ValueChanged);
            this.numAnalogOutputValue07.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numAnalogOutputValue07_KeyPress);
            // 
            // trbAnalogOutput07
            // 
            this.trbAnalogOutput07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogOutput07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trbAnalogOutput07.LargeChange = 3277;
            this.trbAnalogOutput07.Location = new System.Drawing.Point(179, 170);
            this.trbAnalogOutput07.Maximum = 32767;
            this.trbAnalogOutput07.Minimum = -32768;
            this.trbAnalogOutput07.Name = "trbAnalogOutput07";
            this.trbAnalogOutput07.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogOutput07.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogOutput07.TabIndex = 117;
            this.trbAnalogOutput07.Tag = "7";
            this.trbAnalogOutput07.TickFrequency = 3277;
            this.trbAnalogOutput07.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trbAnalogOutput07.Scroll += new System.EventHandler(this.trbAnalogOutput07_Scroll);
            this.trbAnalogOutput07.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trbAnalogOutput_MouseUp);
            // 
            // numAnalogOutputValue06
            // 
            this.numAnalogOutputValue06.Location = new System.Drawing.Point(99, 275);
            this.numAnalogOutputValue06.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.numAnalogOutputValue06.Name = "numAnalogOutputValue06";
            this.numAnalogOutputValue06.Size = new System.Drawing.Size(45, 20);
            this.numAnalogOutputValue06.TabIndex = 116;
            this.numAnalogOutputValue06.ValueChanged += new System.EventHandler(this.numAnalogOutputValue06_ValueChanged);
            this.numAnalogOutputValue06.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numAnalogOutputValue06_KeyPress);
            // 
            // trbAnalogOutput06
            // 
            this.trbAnalogOutput06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogOutput06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trbAnalogOutput06.LargeChange = 3277;
            this.trbAnalogOutput06.Location = new System.Drawing.Point(99, 170);
            this.trbAnalogOutput06.Maximum = 32767;
            this.trbAnalogOutput06.Minimum = -32768;
            this.trbAnalogOutput06.Name = "trbAnalogOutput06";
            this.trbAnalogOutput06.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogOutput06.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogOutput06.TabIndex = 115;
            this.trbAnalogOutput06.Tag = "6";
            this.trbAnalogOutput06.TickFrequency = 3277;
            this.trbAnalogOutput06.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trbAnalogOutput06.Scroll += new System.EventHandler(this.trbAnalogOutput06_Scroll);
            this.trbAnalogOutput06.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trbAnalogOutput_MouseUp);
            // 
            // numAnalogOutputValue05
            // 
            this.numAnalogOutputValue05.Location = new System.Drawing.Point(19, 275);
            this.numAnalogOutputValue05.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.numAnalogOutputValue05.Name = "numAnalogOutputValue05";
            this.numAnalogOutputValue05.Size = new System.Drawing.Size(45, 20);
            this.numAnalogOutputValue05.TabIndex = 114;
            this.numAnalogOutputValue05.ValueChanged += new System.EventHandler(this.numAnalogOutputValue05_ValueChanged);
            this.numAnalogOutputValue05.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numAnalogOutputValue05_KeyPress);
            // 
            // trbAnalogOutput05
            // 
            this.trbAnalogOutput05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogOutput05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trbAnalogOutput05.LargeChange = 3277;
            this.trbAnalogOutput05.Location = new System.Drawing.Point(19, 170);
            this.trbAnalogOutput05.Maximum = 32767;
            this.trbAnalogOutput05.Minimum = -32768;
            this.trbAnalogOutput05.Name = "trbAnalogOutput05";
            this.trbAnalogOutput05.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogOutput05.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogOutput05.TabIndex = 113;
            this.trbAnalogOutput05.Tag = "5";
            this.trbAnalogOutput05.TickFrequency = 3277;
            this.trbAnalogOutput05.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trbAnalogOutput05.Scroll += new System.EventHandler(this.trbAnalogOutput05_Scroll);
            this.trbAnalogOutput05.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trbAnalogOutput_MouseUp);
            // 
            // numAnalogOutputValue04
            // 
            this.numAnalogOutputValue04.Location = new System.Drawing.Point(261, 125);
            this.numAnalogOutputValue04.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.numAnalogOutputValue04.Name = "numAnalogOutputValue04";
            this.numAnalogOutputValue04.Size = new System.Drawing.Size(45, 20);
            this.numAnalogOutputValue04.TabIndex = 112;
            this.numAnalogOutputValue04.ValueChanged += new System.EventHandler(this.numAnalogOutputValue04_ValueChanged);
            this.numAnalogOutputValue04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numAnalogOutputValue04_KeyPress);
            // 
            // trbAnalogOutput04
            // 
            this.trbAnalogOutput04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogOutput04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trbAnalogOutput04.LargeChange = 3277;
            this.trbAnalogOutput04.Location = new System.Drawing.Point(261, 20);
            this.trbAnalogOutput04.Maximum = 32767;
            this.trbAnalogOutput04.Minimum = -32768;
            this.trbAnalogOutput04.Name = "trbAnalogOutput04";
            this.trbAnalogOutput04.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogOutput04.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogOutput04.TabIndex = 111;
            this.trbAnalogOutput04.Tag = "4";
            this.trbAnalogOutput04.TickFrequency = 3277;
            this.trbAnalogOutput04.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trbAnalogOutput04.Scroll += new System.EventHandler(this.trbAnalogOutput04_Scroll);
            this.trbAnalogOutput04.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trbAnalogOutput_MouseUp);
            // 
            // numAnalogOutputValue03
            // 
            this.numAnalogOutputValue03.Location = new System.Drawing.Point(179, 125);
            this.numAnalogOutputValue03.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.numAnalogOutputValue03.Name = "numAnalogOutputValue03";
            this.numAnalogOutputValue03.Size = new System.Drawing.Size(45, 20);
            this.numAnalogOutputValue03.TabIndex = 110;
            this.numAnalogOutputValue03.ValueChanged += new System.EventHandler(this.numAnalogOutputValue03_ValueChanged);
            this.numAnalogOutputValue03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numAnalogOutputValue03_KeyPress);
            // 
            // trbAnalogOutput03
            // 
            this.trbAnalogOutput03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogOutput03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trbAnalogOutput03.LargeChange = 3277;
            this.trbAnalogOutput03.Location = new System.Drawing.Point(179, 20);
            this.trbAnalogOutput03.Maximum = 32767;
            this.trbAnalogOutput03.Minimum = -32768;
            this.trbAnalogOutput03.Name = "trbAnalogOutput03";
            this.trbAnalogOutput03.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogOutput03.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogOutput03.TabIndex = 109;
            this.trbAnalogOutput03.Tag = "3";
            this.trbAnalogOutput03.TickFrequency = 3277;
            this.trbAnalogOutput03.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trbAnalogOutput03.Scroll += new System.EventHandler(this.trbAnalogOutput03_Scroll);
            this.trbAnalogOutput03.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trbAnalogOutput_MouseUp);
            // 
            // numAnalogOutputValue02
            // 
            this.numAnalogOutputValue02.Location = new System.Drawing.Point(99, 125);
            this.numAnalogOutputValue02.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.numAnalogOutputValue02.Name = "numAnalogOutputValue02";
            this.numAnalogOutputValue02.Size = new System.Drawing.Size(45, 20);
            this.numAnalogOutputValue02.TabIndex = 108;
            this.numAnalogOutputValue02.ValueChanged += new System.EventHandler(this.numAnalogOutputValue02_ValueChanged);
            this.numAnalogOutputValue02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numAnalogOutputValue02_KeyPress);
            // 
            // trbAnalogOutput02
            // 
            this.trbAnalogOutput02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogOutput02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trbAnalogOutput02.LargeChange = 3277;
            this.trbAnalogOutput02.Location = new System.Drawing.Point(99, 20);
            this.trbAnalogOutput02.Maximum = 32767;
            this.trbAnalogOutput02.Minimum = -32768;
            this.trbAnalogOutput02.Name = "trbAnalogOutput02";
            this.trbAnalogOutput02.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogOutput02.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogOutput02.TabIndex = 107;
            this.trbAnalogOutput02.Tag = "2";
            this.trbAnalogOutput02.TickFrequency = 3277;
            this.trbAnalogOutput02.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trbAnalogOutput02.Scroll += new System.EventHandler(this.trbAnalogOutput02_Scroll);
            this.trbAnalogOutput02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trbAnalogOutput_MouseUp);
            // 
            // numAnalogOutputValue01
            // 
            this.numAnalogOutputValue01.Location = new System.Drawing.Point(19, 125);
            this.numAnalogOutputValue01.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.numAnalogOutputValue01.Name = "numAnalogOutputValue01";
            this.numAnalogOutputValue01.Size = new System.Drawing.Size(45, 20);
            this.numAnalogOutputValue01.TabIndex = 106;
            this.numAnalogOutputValue01.ValueChanged += new System.EventHandler(this.numAnalogOutputValue01_ValueChanged);
            this.numAnalogOutputValue01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numAnalogOutputValue01_KeyPress);
            // 
            // trbAnalogOutput01
            // 
            this.trbAnalogOutput01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogOutput01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trbAnalogOutput01.LargeChange = 3277;
            this.trbAnalogOutput01.Location = new System.Drawing.Point(19, 20);
            this.trbAnalogOutput01.Maximum = 32767;
            this.trbAnalogOutput01.Minimum = -32768;
            this.trbAnalogOutput01.Name = "trbAnalogOutput01";
            this.trbAnalogOutput01.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogOutput01.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogOutput01.TabIndex = 105;
            this.trbAnalogOutput01.Tag = "1";
            this.trbAnalogOutput01.TickFrequency = 3277;
            this.trbAnalogOutput01.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trbAnalogOutput01.Scroll += new System.EventHandler(this.trbAnalogOutput01_Scroll);
            this.trbAnalogOutput01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trbAnalogOutput_MouseUp);
            // 
            // labAnalogOutputNotAvailable
            // 
            this.labAnalogOutputNotAvailable.Location = new System.Drawing.Point(131, 163);
            this.labAnalogOutputNotAvailable.Name = "labAnalogOutputNotAvailable";
            this.labAnalogOutputNotAvailable.Size = new System.Drawing.Size(80, 20);
            this.labAnalogOutputNotAvailable.TabIndex = 94;
            this.labAnalogOutputNotAvailable.Text = "Not available.";
            this.labAnalogOutputNotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpAnalogInputModule
            // 
            this.grpAnalogInputModule.Controls.Add(this.panAnalogInputModule);
            this.grpAnalogInputModule.Controls.Add(this.labAnalogInputNotAvailable);
            this.grpAnalogInputModule.Location = new System.Drawing.Point(16, 334);
            this.grpAnalogInputModule.Name = "grpAnalogInputModule";
            this.grpAnalogInputModule.Size = new System.Drawing.Size(338, 347);
            this.grpAnalogInputModule.TabIndex = 8;
            this.grpAnalogInputModule.TabStop = false;
            this.grpAnalogInputModule.Text = "Analog Input Module (16 Bit)";
            // 
            // panAnalogInputModule
            // 
            this.panAnalogInputModule.BackColor = System.Drawing.Color.Transparent;
            this.panAnalogInputModule.Controls.Add(this.picAnalogInputSettings);
            this.panAnalogInputModule.Controls.Add(this.tbAnalogInputValue08);
            this.panAnalogInputModule.Controls.Add(this.tbAnalogInputValue07);
            this.panAnalogInputModule.Controls.Add(this.tbAnalogInputValue06);
            this.panAnalogInputModule.Controls.Add(this.tbAnalogInputValue05);
            this.panAnalogInputModule.Controls.Add(this.tbAnalogInputValue04);
            this.panAnalogInputModule.Controls.Add(this.tbAnalogInputValue03);
            this.panAnalogInputModule.Controls.Add(this.tbAnalogInputValue02);
            this.panAnalogInputModule.Controls.Add(this.tbAnalogInputValue01);
            this.panAnalogInputModule.Controls.Add(this.cmbAnalogInputs);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMinValue08);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMinValue07);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMinValue06);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMaxValue08);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMaxValue07);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMaxValue06);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMinValue05);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMaxValue05);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMaxValue04);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMinValue04);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMaxValue03);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMinValue03);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMaxValue02);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMinValue02);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMinValue01);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInputMaxValue01);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInput08);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInput07);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInput06);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInput05);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInput04);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInput03);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInput02);
            this.panAnalogInputModule.Controls.Add(this.labAnalogInput01);
            this.panAnalogInputModule.Controls.Add(this.trbAnalogInput08);
            this.panAnalogInputModule.Controls.Add(this.trbAnalogInput07);
            this.panAnalogInputModule.Controls.Add(this.trbAnalogInput06);
            this.panAnalogInputModule.Controls.Add(this.trbAnalogInput05);
            this.panAnalogInputModule.Controls.Add(this.trbAnalogInput04);
            this.panAnalogInputModule.Controls.Add(this.trbAnalogInput03);
            this.panAnalogInputModule.Controls.Add(this.trbAnalogInput02);
            this.panAnalogInputModule.Controls.Add(this.trbAnalogInput01);
            this.panAnalogInputModule.Location = new System.Drawing.Point(0, 0);
            this.panAnalogInputModule.Name = "panAnalogInputModule";
            this.panAnalogInputModule.Size = new System.Drawing.Size(338, 347);
            this.panAnalogInputModule.TabIndex = 0;
            // 
            // picAnalogInputSettings
            // 
            this.picAnalogInputSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAnalogInputSettings.Image = Resource.Gear;
            this.picAnalogInputSettings.Location = new System.Drawing.Point(6, 321);
            this.picAnalogInputSettings.Name = "picAnalogInputSettings";
            this.picAnalogInputSettings.Size = new System.Drawing.Size(20, 20);
            this.picAnalogInputSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAnalogInputSettings.TabIndex = 113;
            this.picAnalogInputSettings.TabStop = false;
            this.picAnalogInputSettings.Click += new System.EventHandler(this.picAnalogInputSettings_Click);
            // 
            // tbAnalogInputValue08
            // 
            this.tbAnalogInputValue08.Location = new System.Drawing.Point(261, 275);
            this.tbAnalogInputValue08.Name = "tbAnalogInputValue08";
            this.tbAnalogInputValue08.ReadOnly = true;
            this.tbAnalogInputValue08.Size = new System.Drawing.Size(45, 20);
            this.tbAnalogInputValue08.TabIndex = 112;
            this.tbAnalogInputValue08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbAnalogInputValue08.TextChanged += new System.EventHandler(this.tbAnalogInputValue08_TextChanged);
            // 
            // tbAnalogInputValue07
            // 
            this.tbAnalogInputValue07.Location = new System.Drawing.Point(179, 275);
            this.tbAnalogInputValue07.Name = "tbAnalogInputValue07";
            this.tbAnalogInputValue07.ReadOnly = true;
            this.tbAnalogInputValue07.Size = new System.Drawing.Size(45, 20);
            this.tbAnalogInputValue07.TabIndex = 111;
            this.tbAnalogInputValue07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbAnalogInputValue07.TextChanged += new System.EventHandler(this.tbAnalogInputValue07_TextChanged);
            // 
            // tbAnalogInputValue06
            // 
            this.tbAnalogInputValue06.Location = new System.Drawing.Point(99, 275);
            this.tbAnalogInputValue06.Name = "tbAnalogInputValue06";
            this.tbAnalogInputValue06.ReadOnly = true;
            this.tbAnalogInputValue06.Size = new System.Drawing.Size(45, 20);
            this.tbAnalogInputValue06.TabIndex = 110;
            this.tbAnalogInputValue06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbAnalogInputValue06.TextChanged += new System.EventHandler(this.tbAnalogInputValue06_TextChanged);
            // 
            // tbAnalogInputValue05
            // 
            this.tbAnalogInputValue05.Location = new System.Drawing.Point(19, 275);
            this.tbAnalogInputValue05.Name = "tbAnalogInputValue05";
            this.tbAnalogInputValue05.ReadOnly = true;
            this.tbAnalogInputValue05.Size = new System.Drawing.Size(45, 20);
            this.tbAnalogInputValue05.TabIndex = 109;
            this.tbAnalogInputValue05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbAnalogInputValue05.TextChanged += new System.EventHandler(this.tbAnalogInputValue05_TextChanged);
            // 
            // tbAnalogInputValue04
            // 
            this.tbAnalogInputValue04.Location = new System.Drawing.Point(261, 125);
            this.tbAnalogInputValue04.Name = "tbAnalogInputValue04";
            this.tbAnalogInputValue04.ReadOnly = true;
            this.tbAnalogInputValue04.Size = new System.Drawing.Size(45, 20);
            this.tbAnalogInputValue04.TabIndex = 108;
            this.tbAnalogInputValue04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbAnalogInputValue04.TextChanged += new System.EventHandler(this.tbAnalogInputValue04_TextChanged);
            // 
            // tbAnalogInputValue03
            // 
            this.tbAnalogInputValue03.Location = new System.Drawing.Point(179, 125);
            this.tbAnalogInputValue03.Name = "tbAnalogInputValue03";
            this.tbAnalogInputValue03.ReadOnly = true;
            this.tbAnalogInputValue03.Size = new System.Drawing.Size(45, 20);
            this.tbAnalogInputValue03.TabIndex = 107;
            this.tbAnalogInputValue03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbAnalogInputValue03.TextChanged += new System.EventHandler(this.tbAnalogInputValue03_TextChanged);
            // 
            // tbAnalogInputValue02
            // 
            this.tbAnalogInputValue02.Location = new System.Drawing.Point(99, 125);
            this.tbAnalogInputValue02.Name = "tbAnalogInputValue02";
            this.tbAnalogInputValue02.ReadOnly = true;
            this.tbAnalogInputValue02.Size = new System.Drawing.Size(45, 20);
            this.tbAnalogInputValue02.TabIndex = 106;
            this.tbAnalogInputValue02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbAnalogInputValue02.TextChanged += new System.EventHandler(this.tbAnalogInputValue02_TextChanged);
            // 
            // tbAnalogInputValue01
            // 
            this.tbAnalogInputValue01.Location = new System.Drawing.Point(19, 125);
            this.tbAnalogInputValue01.Name = "tbAnalogInputValue01";
            this.tbAnalogInputValue01.ReadOnly = true;
            this.tbAnalogInputValue01.Size = new System.Drawing.Size(45, 20);
            this.tbAnalogInputValue01.TabIndex = 105;
            this.tbAnalogInputValue01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbAnalogInputValue01.TextChanged += new System.EventHandler(this.tbAnalogInputValue01_TextChanged);
            // 
            // cmbAnalogInputs
            // 
            this.cmbAnalogInputs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnalogInputs.FormattingEnabled = true;
            this.cmbAnalogInputs.Location = new System.Drawing.Point(139, 320);
            this.cmbAnalogInputs.Name = "cmbAnalogInputs";
            this.cmbAnalogInputs.Size = new System.Drawing.Size(180, 21);
            this.cmbAnalogInputs.TabIndex = 98;
            this.cmbAnalogInputs.SelectedIndexChanged += new System.EventHandler(this.cmbAnalogInputs_SelectedIndexChanged);
            // 
            // labAnalogInputMinValue08
            // 
            this.labAnalogInputMinValue08.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMinValue08.Location = new System.Drawing.Point(300, 251);
            this.labAnalogInputMinValue08.Name = "labAnalogInputMinValue08";
            this.labAnalogInputMinValue08.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMinValue08.TabIndex = 104;
            this.labAnalogInputMinValue08.Text = "Min";
            this.labAnalogInputMinValue08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMinValue07
            // 
            this.labAnalogInputMinValue07.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMinValue07.Location = new System.Drawing.Point(218, 251);
            this.labAnalogInputMinValue07.Name = "labAnalogInputMinValue07";
            this.labAnalogInputMinValue07.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMinValue07.TabIndex = 103;
            this.labAnalogInputMinValue07.Text = "Min";
            this.labAnalogInputMinValue07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMinValue06
            // 
            this.labAnalogInputMinValue06.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMinValue06.Location = new System.Drawing.Point(138, 251);
            this.labAnalogInputMinValue06.Name = "labAnalogInputMinValue06";
            this.labAnalogInputMinValue06.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMinValue06.TabIndex = 102;
            this.labAnalogInputMinValue06.Text = "Min";
            this.labAnalogInputMinValue06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMaxValue08
            // 
            this.labAnalogInputMaxValue08.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMaxValue08.Location = new System.Drawing.Point(300, 172);
            this.labAnalogInputMaxValue08.Name = "labAnalogInputMaxValue08";
            this.labAnalogInputMaxValue08.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMaxValue08.TabIndex = 101;
            this.labAnalogInputMaxValue08.Text = "Max";
            this.labAnalogInputMaxValue08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMaxValue07
            // 
            this.labAnalogInputMaxValue07.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMaxValue07.Location = new System.Drawing.Point(218, 172);
            this.labAnalogInputMaxValue07.Name = "labAnalogInputMaxValue07";
            this.labAnalogInputMaxValue07.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMaxValue07.TabIndex = 100;
            this.labAnalogInputMaxValue07.Text = "Max";
            this.labAnalogInputMaxValue07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMaxValue06
            // 
            this.labAnalogInputMaxValue06.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMaxValue06.Location = new System.Drawing.Point(138, 172);
            this.labAnalogInputMaxValue06.Name = "labAnalogInputMaxValue06";
            this.labAnalogInputMaxValue06.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMaxValue06.TabIndex = 99;
            this.labAnalogInputMaxValue06.Text = "Max";
            this.labAnalogInputMaxValue06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMinValue05
            // 
            this.labAnalogInputMinValue05.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMinValue05.Location = new System.Drawing.Point(58, 251);
            this.labAnalogInputMinValue05.Name = "labAnalogInputMinValue05";
            this.labAnalogInputMinValue05.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMinValue05.TabIndex = 97;
            this.labAnalogInputMinValue05.Text = "Min";
            this.labAnalogInputMinValue05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMaxValue05
            // 
            this.labAnalogInputMaxValue05.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMaxValue05.Location = new System.Drawing.Point(58, 172);
            this.labAnalogInputMaxValue05.Name = "labAnalogInputMaxValue05";
            this.labAnalogInputMaxValue05.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMaxValue05.TabIndex = 96;
            this.labAnalogInputMaxValue05.Text = "Max";
            this.labAnalogInputMaxValue05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMaxValue04
            // 
            this.labAnalogInputMaxValue04.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMaxValue04.Location = new System.Drawing.Point(300, 22);
            this.labAnalogInputMaxValue04.Name = "labAnalogInputMaxValue04";
            this.labAnalogInputMaxValue04.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMaxValue04.TabIndex = 95;
            this.labAnalogInputMaxValue04.Text = "Max";
            this.labAnalogInputMaxValue04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMinValue04
            // 
            this.labAnalogInputMinValue04.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMinValue04.Location = new System.Drawing.Point(300, 101);
            this.labAnalogInputMinValue04.Name = "labAnalogInputMinValue04";
            this.labAnalogInputMinValue04.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMinValue04.TabIndex = 94;
            this.labAnalogInputMinValue04.Text = "Min";
            this.labAnalogInputMinValue04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMaxValue03
            // 
            this.labAnalogInputMaxValue03.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMaxValue03.Location = new System.Drawing.Point(218, 22);
            this.labAnalogInputMaxValue03.Name = "labAnalogInputMaxValue03";
            this.labAnalogInputMaxValue03.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMaxValue03.TabIndex = 93;
            this.labAnalogInputMaxValue03.Text = "Max";
            this.labAnalogInputMaxValue03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMinValue03
            // 
            this.labAnalogInputMinValue03.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMinValue03.Location = new System.Drawing.Point(218, 102);
            this.labAnalogInputMinValue03.Name = "labAnalogInputMinValue03";
            this.labAnalogInputMinValue03.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMinValue03.TabIndex = 92;
            this.labAnalogInputMinValue03.Text = "Min";
            this.labAnalogInputMinValue03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMaxValue02
            // 
            this.labAnalogInputMaxValue02.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMaxValue02.Location = new System.Drawing.Point(138, 22);
            this.labAnalogInputMaxValue02.Name = "labAnalogInputMaxValue02";
            this.labAnalogInputMaxValue02.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMaxValue02.TabIndex = 91;
            this.labAnalogInputMaxValue02.Text = "Max";
            this.labAnalogInputMaxValue02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMinValue02
            // 
            this.labAnalogInputMinValue02.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMinValue02.Location = new System.Drawing.Point(138, 101);
            this.labAnalogInputMinValue02.Name = "labAnalogInputMinValue02";
            this.labAnalogInputMinValue02.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMinValue02.TabIndex = 90;
            this.labAnalogInputMinValue02.Text = "Min";
            this.labAnalogInputMinValue02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMinValue01
            // 
            this.labAnalogInputMinValue01.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMinValue01.Location = new System.Drawing.Point(58, 101);
            this.labAnalogInputMinValue01.Name = "labAnalogInputMinValue01";
            this.labAnalogInputMinValue01.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMinValue01.TabIndex = 89;
            this.labAnalogInputMinValue01.Text = "Min";
            this.labAnalogInputMinValue01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInputMaxValue01
            // 
            this.labAnalogInputMaxValue01.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInputMaxValue01.Location = new System.Drawing.Point(58, 22);
            this.labAnalogInputMaxValue01.Name = "labAnalogInputMaxValue01";
            this.labAnalogInputMaxValue01.Size = new System.Drawing.Size(38, 20);
            this.labAnalogInputMaxValue01.TabIndex = 88;
            this.labAnalogInputMaxValue01.Text = "Max";
            this.labAnalogInputMaxValue01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAnalogInput08
            // 
            this.labAnalogInput08.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInput08.Location = new System.Drawing.Point(260, 295);
            this.labAnalogInput08.Name = "labAnalogInput08";
            this.labAnalogInput08.Size = new System.Drawing.Size(47, 20);
            this.labAnalogInput08.TabIndex = 87;
            this.labAnalogInput08.Text = "8";
            this.labAnalogInput08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogInput07
            // 
            this.labAnalogInput07.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInput07.Location = new System.Drawing.Point(178, 295);
            this.labAnalogInput07.Name = "labAnalogInput07";
            this.labAnalogInput07.Size = new System.Drawing.Size(47, 20);
            this.labAnalogInput07.TabIndex = 86;
            this.labAnalogInput07.Text = "7";
            this.labAnalogInput07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogInput06
            // 
            this.labAnalogInput06.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInput06.Location = new System.Drawing.Point(98, 295);
            this.labAnalogInput06.Name = "labAnalogInput06";
            this.labAnalogInput06.Size = new System.Drawing.Size(47, 20);
            this.labAnalogInput06.TabIndex = 85;
            this.labAnalogInput06.Text = "6";
            this.labAnalogInput06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogInput05
            // 
            this.labAnalogInput05.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInput05.Location = new System.Drawing.Point(18, 295);
            this.labAnalogInput05.Name = "labAnalogInput05";
            this.labAnalogInput05.Size = new System.Drawing.Size(47, 20);
            this.labAnalogInput05.TabIndex = 84;
            this.labAnalogInput05.Text = "5";
            this.labAnalogInput05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogInput04
            // 
            this.labAnalogInput04.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInput04.Location = new System.Drawing.Point(261, 145);
            this.labAnalogInput04.Name = "labAnalogInput04";
            this.labAnalogInput04.Size = new System.Drawing.Size(47, 20);
            this.labAnalogInput04.TabIndex = 83;
            this.labAnalogInput04.Text = "4";
            this.labAnalogInput04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogInput03
            // 
            this.labAnalogInput03.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInput03.Location = new System.Drawing.Point(179, 145);
            this.labAnalogInput03.Name = "labAnalogInput03";
            this.labAnalogInput03.Size = new System.Drawing.Size(47, 20);
            this.labAnalogInput03.TabIndex = 82;
            this.labAnalogInput03.Text = "3";
            this.labAnalogInput03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogInput02
            // 
            this.labAnalogInput02.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInput02.Location = new System.Drawing.Point(99, 145);
            this.labAnalogInput02.Name = "labAnalogInput02";
            this.labAnalogInput02.Size = new System.Drawing.Size(47, 20);
            this.labAnalogInput02.TabIndex = 81;
            this.labAnalogInput02.Text = "2";
            this.labAnalogInput02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAnalogInput01
            // 
            this.labAnalogInput01.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAnalogInput01.Location = new System.Drawing.Point(18, 145);
            this.labAnalogInput01.Name = "labAnalogInput01";
            this.labAnalogInput01.Size = new System.Drawing.Size(47, 20);
            this.labAnalogInput01.TabIndex = 80;
            this.labAnalogInput01.Text = "1";
            this.labAnalogInput01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trbAnalogInput08
            // 
            this.trbAnalogInput08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogInput08.Enabled = false;
            this.trbAnalogInput08.LargeChange = 3277;
            this.trbAnalogInput08.Location = new System.Drawing.Point(261, 170);
            this.trbAnalogInput08.Maximum = 32767;
            this.trbAnalogInput08.Minimum = -32768;
            this.trbAnalogInput08.Name = "trbAnalogInput08";
            this.trbAnalogInput08.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogInput08.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogInput08.TabIndex = 79;
            this.trbAnalogInput08.TickFrequency = 3277;
            this.trbAnalogInput08.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // trbAnalogInput07
            // 
            this.trbAnalogInput07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogInput07.Enabled = false;
            this.trbAnalogInput07.LargeChange = 3277;
            this.trbAnalogInput07.Location = new System.Drawing.Point(179, 170);
            this.trbAnalogInput07.Maximum = 32767;
            this.trbAnalogInput07.Minimum = -32768;
            this.trbAnalogInput07.Name = "trbAnalogInput07";
            this.trbAnalogInput07.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogInput07.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogInput07.TabIndex = 78;
            this.trbAnalogInput07.TickFrequency = 3277;
            this.trbAnalogInput07.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // trbAnalogInput06
            // 
            this.trbAnalogInput06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogInput06.Enabled = false;
            this.trbAnalogInput06.LargeChange = 3277;
            this.trbAnalogInput06.Location = new System.Drawing.Point(99, 170);
            this.trbAnalogInput06.Maximum = 32767;
            this.trbAnalogInput06.Minimum = -32768;
            this.trbAnalogInput06.Name = "trbAnalogInput06";
            this.trbAnalogInput06.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogInput06.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogInput06.TabIndex = 77;
            this.trbAnalogInput06.TickFrequency = 3277;
            this.trbAnalogInput06.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // trbAnalogInput05
            // 
            this.trbAnalogInput05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogInput05.Enabled = false;
            this.trbAnalogInput05.LargeChange = 3277;
            this.trbAnalogInput05.Location = new System.Drawing.Point(19, 170);
            this.trbAnalogInput05.Maximum = 32767;
            this.trbAnalogInput05.Minimum = -32768;
            this.trbAnalogInput05.Name = "trbAnalogInput05";
            this.trbAnalogInput05.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogInput05.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogInput05.TabIndex = 76;
            this.trbAnalogInput05.TickFrequency = 3277;
            this.trbAnalogInput05.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // trbAnalogInput04
            // 
            this.trbAnalogInput04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogInput04.Enabled = false;
            this.trbAnalogInput04.LargeChange = 3277;
            this.trbAnalogInput04.Location = new System.Drawing.Point(261, 20);
            this.trbAnalogInput04.Maximum = 32767;
            this.trbAnalogInput04.Minimum = -32768;
            this.trbAnalogInput04.Name = "trbAnalogInput04";
            this.trbAnalogInput04.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogInput04.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogInput04.TabIndex = 75;
            this.trbAnalogInput04.TickFrequency = 3277;
            this.trbAnalogInput04.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // trbAnalogInput03
            // 
            this.trbAnalogInput03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogInput03.Enabled = false;
            this.trbAnalogInput03.LargeChange = 3277;
            this.trbAnalogInput03.Location = new System.Drawing.Point(179, 20);
            this.trbAnalogInput03.Maximum = 32767;
            this.trbAnalogInput03.Minimum = -32768;
            this.trbAnalogInput03.Name = "trbAnalogInput03";
            this.trbAnalogInput03.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogInput03.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogInput03.TabIndex = 74;
            this.trbAnalogInput03.TickFrequency = 3277;
            this.trbAnalogInput03.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // trbAnalogInput02
            // 
            this.trbAnalogInput02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogInput02.Enabled = false;
            this.trbAnalogInput02.LargeChange = 3277;
            this.trbAnalogInput02.Location = new System.Drawing.Point(99, 20);
            this.trbAnalogInput02.Maximum = 32767;
            this.trbAnalogInput02.Minimum = -32768;
            this.trbAnalogInput02.Name = "trbAnalogInput02";
            this.trbAnalogInput02.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogInput02.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogInput02.TabIndex = 73;
            this.trbAnalogInput02.TickFrequency = 3277;
            this.trbAnalogInput02.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // trbAnalogInput01
            // 
            this.trbAnalogInput01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.trbAnalogInput01.Enabled = false;
            this.trbAnalogInput01.LargeChange = 3277;
            this.trbAnalogInput01.Location = new System.Drawing.Point(19, 20);
            this.trbAnalogInput01.Maximum = 32767;
            this.trbAnalogInput01.Minimum = -32768;
            this.trbAnalogInput01.Name = "trbAnalogInput01";
            this.trbAnalogInput01.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbAnalogInput01.Size = new System.Drawing.Size(45, 105);
            this.trbAnalogInput01.TabIndex = 72;
            this.trbAnalogInput01.TickFrequency = 3277;
            this.trbAnalogInput01.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // labAnalogInputNotAvailable
            // 
            this.labAnalogInputNotAvailable.Location = new System.Drawing.Point(131, 163);
            this.labAnalogInputNotAvailable.Name = "labAnalogInputNotAvailable";
            this.labAnalogInputNotAvailable.Size = new System.Drawing.Size(80, 20);
            this.labAnalogInputNotAvailable.TabIndex = 93;
            this.labAnalogInputNotAvailable.Text = "Not available.";
            this.labAnalogInputNotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpDigitalOutputModule
            // 
            this.grpDigitalOutputModule.Controls.Add(this.panDigitalOutputModule);
            this.grpDigitalOutputModule.Controls.Add(this.labDigitalOutputNotAvailable);
            this.grpDigitalOutputModule.Location = new System.Drawing.Point(370, 172);
            this.grpDigitalOutputModule.Name = "grpDigitalOutputModule";
            this.grpDigitalOutputModule.Size = new System.Drawing.Size(338, 152);
            this.grpDigitalOutputModule.TabIndex = 7;
            this.grpDigitalOutputModule.TabStop = false;
            this.grpDigitalOutputModule.Text = "Digital Output Module (8 Bit)";
            // 
            // panDigitalOutputModule
            // 
            this.panDigitalOutputModule.BackColor = System.Drawing.Color.Transparent;
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutputSettings);
            this.panDigitalOutputModule.Controls.Add(this.cmbDigitalOutputs);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput08);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput10);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput07);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput11);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput06);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput12);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput05);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput13);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput04);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput14);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput03);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput15);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput16);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput16);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput15);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput09);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput09);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput02);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput10);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput03);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput11);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput04);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput12);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput05);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput13);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput02);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput14);
            this.panDigitalOutputModule.Controls.Add(this.picDigitalOutput01);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput01);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput06);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput08);
            this.panDigitalOutputModule.Controls.Add(this.labDigitalOutput07);
            this.panDigitalOutputModule.Location = new System.Drawing.Point(0, 0);
            this.panDigitalOutputModule.Name = "panDigitalOutputModule";
            this.panDigitalOutputModule.Size = new System.Drawing.Size(338, 152);
            this.panDigitalOutputModule.TabIndex = 0;
            // 
            // picDigitalOutputSettings
            // 
            this.picDigitalOutputSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutputSettings.Image = Resource.Gear;
            this.picDigitalOutputSettings.Location = new System.Drawing.Point(6, 126);
            this.picDigitalOutputSettings.Name = "picDigitalOutputSettings";
            this.picDigitalOutputSettings.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutputSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutputSettings.TabIndex = 124;
            this.picDigitalOutputSettings.TabStop = false;
            this.picDigitalOutputSettings.Click += new System.EventHandler(this.picDigitalOutputSettings_Click);
            // 
            // cmbDigitalOutputs
            // 
            this.cmbDigitalOutputs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigitalOutputs.FormattingEnabled = true;
            this.cmbDigitalOutputs.Location = new System.Drawing.Point(139, 125);
            this.cmbDigitalOutputs.Name = "cmbDigitalOutputs";
            this.cmbDigitalOutputs.Size = new System.Drawing.Size(180, 21);
            this.cmbDigitalOutputs.TabIndex = 123;
            this.cmbDigitalOutputs.SelectedIndexChanged += new System.EventHandler(this.cmbDigitalOutputs_SelectedIndexChanged);
            // 
            // picDigitalOutput08
            // 
            this.picDigitalOutput08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput08.Image = Resource.led_circle_gray;
            this.picDigitalOutput08.Location = new System.Drawing.Point(19, 20);
            this.picDigitalOutput08.Name = "picDigitalOutput08";
            this.picDigitalOutput08.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput08.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput08.TabIndex = 93;
            this.picDigitalOutput08.TabStop = false;
            this.picDigitalOutput08.Tag = "8";
            this.picDigitalOutput08.Click += new System.EventHandler(this.picDigitalOutputFirstGroup_Click);
            // 
            // labDigitalOutput10
            // 
            this.labDigitalOutput10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput10.Location = new System.Drawing.Point(255, 90);
            this.labDigitalOutput10.Name = "labDigitalOutput10";
            this.labDigitalOutput10.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput10.TabIndex = 122;
            this.labDigitalOutput10.Text = "10";
            this.labDigitalOutput10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalOutput07
            // 
            this.picDigitalOutput07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput07.Image = Resource.led_circle_gray;
            this.picDigitalOutput07.Location = new System.Drawing.Point(59, 20);
            this.picDigitalOutput07.Name = "picDigitalOutput07";
            this.picDigitalOutput07.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput07.TabIndex = 94;
            this.picDigitalOutput07.TabStop = false;
            this.picDigitalOutput07.Tag = "7";
            this.picDigitalOutput07.Click += new System.EventHandler(this.picDigitalOutputFirstGroup_Click);
            // 
            // labDigitalOutput11
            // 
            this.labDigitalOutput11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput11.Location = new System.Drawing.Point(215, 90);
            this.labDigitalOutput11.Name = "labDigitalOutput11";
            this.labDigitalOutput11.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput11.TabIndex = 121;
            this.labDigitalOutput11.Text = "11";
            this.labDigitalOutput11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalOutput06
            // 
            this.picDigitalOutput06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput06.Image = Resource.led_circle_gray;
            this.picDigitalOutput06.Location = new System.Drawing.Point(99, 20);
            this.picDigitalOutput06.Name = "picDigitalOutput06";
            this.picDigitalOutput06.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput06.TabIndex = 95;
            this.picDigitalOutput06.TabStop = false;
            this.picDigitalOutput06.Tag = "6";
            this.picDigitalOutput06.Click += new System.EventHandler(this.picDigitalOutputFirstGroup_Click);
            // 
            // labDigitalOutput12
            // 
            this.labDigitalOutput12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput12.Location = new System.Drawing.Point(175, 90);
            this.labDigitalOutput12.Name = "labDigitalOutput12";
            this.labDigitalOutput12.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput12.TabIndex = 120;
            this.labDigitalOutput12.Text = "12";
            this.labDigitalOutput12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalOutput05
            // 
            this.picDigitalOutput05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput05.Image = Resource.led_circle_gray;
            this.picDigitalOutput05.Location = new System.Drawing.Point(139, 20);
            this.picDigitalOutput05.Name = "picDigitalOutput05";
            this.picDigitalOutput05.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput05.TabIndex = 96;
            this.picDigitalOutput05.TabStop = false;
            this.picDigitalOutput05.Tag = "5";
            this.picDigitalOutput05.Click += new System.EventHandler(this.picDigitalOutputFirstGroup_Click);
            // 
            // labDigitalOutput13
            // 
            this.labDigitalOutput13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput13.Location = new System.Drawing.Point(135, 90);
            this.labDigitalOutput13.Name = "labDigitalOutput13";
            this.labDigitalOutput13.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput13.TabIndex = 119;
            this.labDigitalOutput13.Text = "13";
            this.labDigitalOutput13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalOutput04
            // 
            this.picDigitalOutput04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput04.Image = Resource.led_circle_gray;
            this.picDigitalOutput04.Location = new System.Drawing.Point(179, 20);
            this.picDigitalOutput04.Name = "picDigitalOutput04";
            this.picDigitalOutput04.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput04.TabIndex = 97;
            this.picDigitalOutput04.TabStop = false;
            this.picDigitalOutput04.Tag = "4";
            this.picDigitalOutput04.Click += new System.EventHandler(this.picDigitalOutputFirstGroup_Click);
            // 
            // labDigitalOutput14
            // 
            this.labDigitalOutput14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput14.Location = new System.Drawing.Point(95, 90);
            this.labDigitalOutput14.Name = "labDigitalOutput14";
            this.labDigitalOutput14.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput14.TabIndex = 118;
            this.labDigitalOutput14.Text = "14";
            this.labDigitalOutput14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalOutput03
            // 
            this.picDigitalOutput03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput03.Image = Resource.led_circle_gray;
            this.picDigitalOutput03.Location = new System.Drawing.Point(219, 20);
            this.picDigitalOutput03.Name = "picDigitalOutput03";
            this.picDigitalOutput03.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput03.TabIndex = 98;
            this.picDigitalOutput03.TabStop = false;
            this.picDigitalOutput03.Tag = "3";
            this.picDigitalOutput03.Click += new System.EventHandler(this.picDigitalOutputFirstGroup_Click);
            // 
            // labDigitalOutput15
            // 
            this.labDigitalOutput15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput15.Location = new System.Drawing.Point(55, 90);
            this.labDigitalOutput15.Name = "labDigitalOutput15";
            this.labDigitalOutput15.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput15.TabIndex = 117;
            this.labDigitalOutput15.Text = "15";
            this.labDigitalOutput15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalOutput16
            // 
            this.picDigitalOutput16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput16.Image = Resource.led_circle_gray;
            this.picDigitalOutput16.Location = new System.Drawing.Point(19, 70);
            this.picDigitalOutput16.Name = "picDigitalOutput16";
            this.picDigitalOutput16.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput16.TabIndex = 99;
            this.picDigitalOutput16.TabStop = false;
            this.picDigitalOutput16.Tag = "8";
            this.picDigitalOutput16.Click += new System.EventHandler(this.picDigitalOutputSecondGroup_Click);
            // 
            // labDigitalOutput16
            // 
            this.labDigitalOutput16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput16.Location = new System.Drawing.Point(16, 90);
            this.labDigitalOutput16.Name = "labDigitalOutput16";
            this.labDigitalOutput16.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput16.TabIndex = 116;
            this.labDigitalOutput16.Text = "16";
            this.labDigitalOutput16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalOutput15
            // 
            this.picDigitalOutput15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput15.Image = Resource.led_circle_gray;
            this.picDigitalOutput15.Location = new System.Drawing.Point(59, 70);
            this.picDigitalOutput15.Name = "picDigitalOutput15";
            this.picDigitalOutput15.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput15.TabIndex = 100;
            this.picDigitalOutput15.TabStop = false;
            this.picDigitalOutput15.Tag = "7";
            this.picDigitalOutput15.Click += new System.EventHandler(this.picDigitalOutputSecondGroup_Click);
            // 
            // labDigitalOutput09
            // 
            this.labDigitalOutput09.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput09.Location = new System.Drawing.Point(295, 90);
            this.labDigitalOutput09.Name = "labDigitalOutput09";
            this.labDigitalOutput09.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput09.TabIndex = 115;
            this.labDigitalOutput09.Text = "9";
            this.labDigitalOutput09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalOutput09
            // 
            this.picDigitalOutput09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput09.Image = Resource.led_circle_gray;
            this.picDigitalOutput09.Location = new System.Drawing.Point(299, 70);
            this.picDigitalOutput09.Name = "picDigitalOutput09";
            this.picDigitalOutput09.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput09.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput09.TabIndex = 101;
            this.picDigitalOutput09.TabStop = false;
            this.picDigitalOutput09.Tag = "1";
            this.picDigitalOutput09.Click += new System.EventHandler(this.picDigitalOutputSecondGroup_Click);
            // 
            // labDigitalOutput02
            // 
            this.labDigitalOutput02.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput02.Location = new System.Drawing.Point(256, 40);
            this.labDigitalOutput02.Name = "labDigitalOutput02";
            this.labDigitalOutput02.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput02.TabIndex = 114;
            this.labDigitalOutput02.Text = "2";
            this.labDigitalOutput02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalOutput10
            // 
            this.picDigitalOutput10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput10.Image = Resource.led_circle_gray;
            this.picDigitalOutput10.Location = new System.Drawing.Point(259, 70);
            this.picDigitalOutput10.Name = "picDigitalOutput10";
            this.picDigitalOutput10.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput10.TabIndex = 102;
            this.picDigitalOutput10.TabStop = false;
            this.picDigitalOutput10.Tag = "2";
            this.picDigitalOutput10.Click += new System.EventHandler(this.picDigitalOutputSecondGroup_Click);
            // 
            // labDigitalOutput03
            // 
            this.labDigitalOutput03.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput03.Location = new System.Drawing.Point(216, 40);
            this.labDigitalOutput03.Name = "labDigitalOutput03";
            this.labDigitalOutput03.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput03.TabIndex = 113;
            this.labDigitalOutput03.Text = "3";
            this.labDigitalOutput03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalOutput11
            // 
            this.picDigitalOutput11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput11.Image = Resource.led_circle_gray;
            this.picDigitalOutput11.Location = new System.Drawing.Point(219, 70);
            this.picDigitalOutput11.Name = "picDigitalOutput11";
            this.picDigitalOutput11.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput11.TabIndex = 103;
            this.picDigitalOutput11.TabStop = false;
            this.picDigitalOutput11.Tag = "3";
            this.picDigitalOutput11.Click += new System.EventHandler(this.picDigitalOutputSecondGroup_Click);
            // 
            // labDigitalOutput04
            // 
            this.labDigitalOutput04.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput04.Location = new System.Drawing.Point(176, 40);
            this.labDigitalOutput04.Name = "labDigitalOutput04";
            this.labDigitalOutput04.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput04.TabIndex = 112;
            this.labDigitalOutput04.Text = "4";
            this.labDigitalOutput04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalOutput12
            // 
            this.picDigitalOutput12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput12.Image = Resource.led_circle_gray;
            this.picDigitalOutput12.Location = new System.Drawing.Point(179, 70);
            this.picDigitalOutput12.Name = "picDigitalOutput12";
            this.picDigitalOutput12.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput12.TabIndex = 104;
            this.picDigitalOutput12.TabStop = false;
            this.picDigitalOutput12.Tag = "4";
            this.picDigitalOutput12.Click += new System.EventHandler(this.picDigitalOutputSecondGroup_Click);
            // 
            // labDigitalOutput05
            // 
            this.labDigitalOutput05.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput05.Location = new System.Drawing.Point(136, 40);
            this.labDigitalOutput05.Name = "labDigitalOutput05";
            this.labDigitalOutput05.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput05.TabIndex = 111;
            this.labDigitalOutput05.Text = "5";
            this.labDigitalOutput05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalOutput13
            // 
            this.picDigitalOutput13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput13.Image = Resource.led_circle_gray;
            this.picDigitalOutput13.Location = new System.Drawing.Point(139, 70);
            this.picDigitalOutput13.Name = "picDigitalOutput13";
            this.picDigitalOutput13.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput13.TabIndex = 105;
            this.picDigitalOutput13.TabStop = false;
            this.picDigitalOutput13.Tag = "5";
            this.picDigitalOutput13.Click += new System.EventHandler(this.picDigitalOutputSecondGroup_Click);
            // 
            // picDigitalOutput02
            // 
            this.picDigitalOutput02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput02.Image = Resource.led_circle_gray;
            this.picDigitalOutput02.Location = new System.Drawing.Point(259, 20);
            this.picDigitalOutput02.Name = "picDigitalOutput02";
            this.picDigitalOutput02.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput02.TabIndex = 92;
            this.picDigitalOutput02.TabStop = false;
            this.picDigitalOutput02.Tag = "2";
            this.picDigitalOutput02.Click += new System.EventHandler(this.picDigitalOutputFirstGroup_Click);
            // 
            // picDigitalOutput14
            // 
            this.picDigitalOutput14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput14.Image = Resource.led_circle_gray;
            this.picDigitalOutput14.Location = new System.Drawing.Point(99, 70);
            this.picDigitalOutput14.Name = "picDigitalOutput14";
            this.picDigitalOutput14.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput14.TabIndex = 106;
            this.picDigitalOutput14.TabStop = false;
            this.picDigitalOutput14.Tag = "6";
            this.picDigitalOutput14.Click += new System.EventHandler(this.picDigitalOutputSecondGroup_Click);
            // 
            // picDigitalOutput01
            // 
            this.picDigitalOutput01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalOutput01.Image = Resource.led_circle_gray;
            this.picDigitalOutput01.Location = new System.Drawing.Point(299, 20);
            this.picDigitalOutput01.Name = "picDigitalOutput01";
            this.picDigitalOutput01.Size = new System.Drawing.Size(20, 20);
            this.picDigitalOutput01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalOutput01.TabIndex = 91;
            this.picDigitalOutput01.TabStop = false;
            this.picDigitalOutput01.Tag = "1";
            this.picDigitalOutput01.Click += new System.EventHandler(this.picDigitalOutputFirstGroup_Click);
            // 
            // labDigitalOutput01
            // 
            this.labDigitalOutput01.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput01.Location = new System.Drawing.Point(296, 40);
            this.labDigitalOutput01.Name = "labDigitalOutput01";
            this.labDigitalOutput01.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput01.TabIndex = 107;
            this.labDigitalOutput01.Text = "1";
            this.labDigitalOutput01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalOutput06
            // 
            this.labDigitalOutput06.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput06.Location = new System.Drawing.Point(96, 40);
            this.labDigitalOutput06.Name = "labDigitalOutput06";
            this.labDigitalOutput06.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput06.TabIndex = 110;
            this.labDigitalOutput06.Text = "6";
            this.labDigitalOutput06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalOutput08
            // 
            this.labDigitalOutput08.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput08.Location = new System.Drawing.Point(16, 40);
            this.labDigitalOutput08.Name = "labDigitalOutput08";
            this.labDigitalOutput08.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput08.TabIndex = 108;
            this.labDigitalOutput08.Text = "8";
            this.labDigitalOutput08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalOutput07
            // 
            this.labDigitalOutput07.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalOutput07.Location = new System.Drawing.Point(56, 40);
            this.labDigitalOutput07.Name = "labDigitalOutput07";
            this.labDigitalOutput07.Size = new System.Drawing.Size(30, 20);
            this.labDigitalOutput07.TabIndex = 109;
            this.labDigitalOutput07.Text = "7";
            this.labDigitalOutput07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalOutputNotAvailable
            // 
            this.labDigitalOutputNotAvailable.Location = new System.Drawing.Point(131, 70);
            this.labDigitalOutputNotAvailable.Name = "labDigitalOutputNotAvailable";
            this.labDigitalOutputNotAvailable.Size = new System.Drawing.Size(80, 20);
            this.labDigitalOutputNotAvailable.TabIndex = 92;
            this.labDigitalOutputNotAvailable.Text = "Not available.";
            this.labDigitalOutputNotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpDigitalInputModule
            // 
            this.grpDigitalInputModule.BackColor = System.Drawing.Color.Transparent;
            this.grpDigitalInputModule.Controls.Add(this.panDigitalInputModule);
            this.grpDigitalInputModule.Controls.Add(this.labDigitalInputNotAvailable);
            this.grpDigitalInputModule.Location = new System.Drawing.Point(16, 172);
            this.grpDigitalInputModule.Name = "grpDigitalInputModule";
            this.grpDigitalInputModule.Size = new System.Drawing.Size(338, 152);
            this.grpDigitalInputModule.TabIndex = 6;
            this.grpDigitalInputModule.TabStop = false;
            this.grpDigitalInputModule.Text = "Digital Input Module (8 Bit)";
            // 
            // panDigitalInputModule
            // 
            this.panDigitalInputModule.BackColor = System.Drawing.Color.Transparent;
            this.panDigitalInputModule.Controls.Add(this.picDigitalInputSettings);
            this.panDigitalInputModule.Controls.Add(this.cmbDigitalInputs);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput10);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput11);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput12);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput13);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput14);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput15);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput16);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput09);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput02);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput03);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput04);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput05);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput02);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput01);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput06);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput07);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput08);
            this.panDigitalInputModule.Controls.Add(this.labDigitalInput01);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput14);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput13);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput12);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput11);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput10);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput09);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput15);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput16);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput03);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput04);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput05);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput06);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput07);
            this.panDigitalInputModule.Controls.Add(this.picDigitalInput08);
            this.panDigitalInputModule.Location = new System.Drawing.Point(0, 0);
            this.panDigitalInputModule.Name = "panDigitalInputModule";
            this.panDigitalInputModule.Size = new System.Drawing.Size(338, 152);
            this.panDigitalInputModule.TabIndex = 0;
            // 
            // picDigitalInputSettings
            // 
            this.picDigitalInputSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDigitalInputSettings.Image = Resource.Gear;
            this.picDigitalInputSettings.Location = new System.Drawing.Point(6, 126);
            this.picDigitalInputSettings.Name = "picDigitalInputSettings";
            this.picDigitalInputSettings.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInputSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInputSettings.TabIndex = 91;
            this.picDigitalInputSettings.TabStop = false;
            this.picDigitalInputSettings.Click += new System.EventHandler(this.picDigitalInputSettings_Click);
            // 
            // cmbDigitalInputs
            // 
            this.cmbDigitalInputs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigitalInputs.FormattingEnabled = true;
            this.cmbDigitalInputs.Location = new System.Drawing.Point(139, 125);
            this.cmbDigitalInputs.Name = "cmbDigitalInputs";
            this.cmbDigitalInputs.Size = new System.Drawing.Size(180, 21);
            this.cmbDigitalInputs.TabIndex = 90;
            this.cmbDigitalInputs.SelectedIndexChanged += new System.EventHandler(this.cmbDigitalInputs_SelectedIndexChanged);
            // 
            // labDigitalInput10
            // 
            this.labDigitalInput10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput10.Location = new System.Drawing.Point(255, 90);
            this.labDigitalInput10.Name = "labDigitalInput10";
            this.labDigitalInput10.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput10.TabIndex = 89;
            this.labDigitalInput10.Text = "10";
            this.labDigitalInput10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput11
            // 
            this.labDigitalInput11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput11.Location = new System.Drawing.Point(216, 90);
            this.labDigitalInput11.Name = "labDigitalInput11";
            this.labDigitalInput11.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput11.TabIndex = 88;
            this.labDigitalInput11.Text = "11";
            this.labDigitalInput11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput12
            // 
            this.labDigitalInput12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput12.Location = new System.Drawing.Point(175, 90);
            this.labDigitalInput12.Name = "labDigitalInput12";
            this.labDigitalInput12.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput12.TabIndex = 87;
            this.labDigitalInput12.Text = "12";
            this.labDigitalInput12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput13
            // 
            this.labDigitalInput13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput13.Location = new System.Drawing.Point(135, 90);
            this.labDigitalInput13.Name = "labDigitalInput13";
            this.labDigitalInput13.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput13.TabIndex = 86;
            this.labDigitalInput13.Text = "13";
            this.labDigitalInput13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput14
            // 
            this.labDigitalInput14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput14.Location = new System.Drawing.Point(95, 90);
            this.labDigitalInput14.Name = "labDigitalInput14";
            this.labDigitalInput14.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput14.TabIndex = 85;
            this.labDigitalInput14.Text = "14";
            this.labDigitalInput14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput15
            // 
            this.labDigitalInput15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput15.Location = new System.Drawing.Point(55, 90);
            this.labDigitalInput15.Name = "labDigitalInput15";
            this.labDigitalInput15.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput15.TabIndex = 84;
            this.labDigitalInput15.Text = "15";
            this.labDigitalInput15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput16
            // 
            this.labDigitalInput16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput16.Location = new System.Drawing.Point(15, 90);
            this.labDigitalInput16.Name = "labDigitalInput16";
            this.labDigitalInput16.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput16.TabIndex = 83;
            this.labDigitalInput16.Text = "16";
            this.labDigitalInput16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput09
            // 
            this.labDigitalInput09.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput09.Location = new System.Drawing.Point(295, 90);
            this.labDigitalInput09.Name = "labDigitalInput09";
            this.labDigitalInput09.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput09.TabIndex = 82;
            this.labDigitalInput09.Text = "9";
            this.labDigitalInput09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput02
            // 
            this.labDigitalInput02.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput02.Location = new System.Drawing.Point(256, 40);
            this.labDigitalInput02.Name = "labDigitalInput02";
            this.labDigitalInput02.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput02.TabIndex = 81;
            this.labDigitalInput02.Text = "2";
            this.labDigitalInput02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput03
            // 
            this.labDigitalInput03.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput03.Location = new System.Drawing.Point(216, 40);
            this.labDigitalInput03.Name = "labDigitalInput03";
            this.labDigitalInput03.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput03.TabIndex = 80;
            this.labDigitalInput03.Text = "3";
            this.labDigitalInput03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput04
            // 
            this.labDigitalInput04.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput04.Location = new System.Drawing.Point(176, 40);
            this.labDigitalInput04.Name = "labDigitalInput04";
            this.labDigitalInput04.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput04.TabIndex = 79;
            this.labDigitalInput04.Text = "4";
            this.labDigitalInput04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput05
            // 
            this.labDigitalInput05.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput05.Location = new System.Drawing.Point(136, 40);
            this.labDigitalInput05.Name = "labDigitalInput05";
            this.labDigitalInput05.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput05.TabIndex = 78;
            this.labDigitalInput05.Text = "5";
            this.labDigitalInput05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalInput02
            // 
            this.picDigitalInput02.Image = Resource.led_circle_gray;
            this.picDigitalInput02.Location = new System.Drawing.Point(259, 20);
            this.picDigitalInput02.Name = "picDigitalInput02";
            this.picDigitalInput02.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput02.TabIndex = 59;
            this.picDigitalInput02.TabStop = false;
            // 
            // picDigitalInput01
            // 
            this.picDigitalInput01.Image = Resource.led_circle_gray;
            this.picDigitalInput01.Location = new System.Drawing.Point(299, 20);
            this.picDigitalInput01.Name = "picDigitalInput01";
            this.picDigitalInput01.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput01.TabIndex = 58;
            this.picDigitalInput01.TabStop = false;
            // 
            // labDigitalInput06
            // 
            this.labDigitalInput06.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput06.Location = new System.Drawing.Point(96, 40);
            this.labDigitalInput06.Name = "labDigitalInput06";
            this.labDigitalInput06.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput06.TabIndex = 77;
            this.labDigitalInput06.Text = "6";
            this.labDigitalInput06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput07
            // 
            this.labDigitalInput07.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput07.Location = new System.Drawing.Point(56, 40);
            this.labDigitalInput07.Name = "labDigitalInput07";
            this.labDigitalInput07.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput07.TabIndex = 76;
            this.labDigitalInput07.Text = "7";
            this.labDigitalInput07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput08
            // 
            this.labDigitalInput08.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput08.Location = new System.Drawing.Point(16, 40);
            this.labDigitalInput08.Name = "labDigitalInput08";
            this.labDigitalInput08.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput08.TabIndex = 75;
            this.labDigitalInput08.Text = "8";
            this.labDigitalInput08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labDigitalInput01
            // 
            this.labDigitalInput01.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDigitalInput01.Location = new System.Drawing.Point(296, 40);
            this.labDigitalInput01.Name = "labDigitalInput01";
            this.labDigitalInput01.Size = new System.Drawing.Size(30, 20);
            this.labDigitalInput01.TabIndex = 74;
            this.labDigitalInput01.Text = "1";
            this.labDigitalInput01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDigitalInput14
            // 
            this.picDigitalInput14.Image = Resource.led_circle_gray;
            this.picDigitalInput14.Location = new System.Drawing.Point(99, 70);
            this.picDigitalInput14.Name = "picDigitalInput14";
            this.picDigitalInput14.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput14.TabIndex = 73;
            this.picDigitalInput14.TabStop = false;
            // 
            // picDigitalInput13
            // 
            this.picDigitalInput13.Image = Resource.led_circle_gray;
            this.picDigitalInput13.Location = new System.Drawing.Point(139, 70);
            this.picDigitalInput13.Name = "picDigitalInput13";
            this.picDigitalInput13.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput13.TabIndex = 72;
            this.picDigitalInput13.TabStop = false;
            // 
            // picDigitalInput12
            // 
            this.picDigitalInput12.Image = Resource.led_circle_gray;
            this.picDigitalInput12.Location = new System.Drawing.Point(179, 70);
            this.picDigitalInput12.Name = "picDigitalInput12";
            this.picDigitalInput12.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput12.TabIndex = 71;
            this.picDigitalInput12.TabStop = false;
            // 
            // picDigitalInput11
            // 
            this.picDigitalInput11.Image = Resource.led_circle_gray;
            this.picDigitalInput11.Location = new System.Drawing.Point(219, 70);
            this.picDigitalInput11.Name = "picDigitalInput11";
            this.picDigitalInput11.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput11.TabIndex = 70;
            this.picDigitalInput11.TabStop = false;
            // 
            // picDigitalInput10
            // 
            this.picDigitalInput10.Image = Resource.led_circle_gray;
            this.picDigitalInput10.Location = new System.Drawing.Point(259, 70);
            this.picDigitalInput10.Name = "picDigitalInput10";
            this.picDigitalInput10.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput10.TabIndex = 69;
            this.picDigitalInput10.TabStop = false;
            // 
            // picDigitalInput09
            // 
            this.picDigitalInput09.Image = Resource.led_circle_gray;
            this.picDigitalInput09.Location = new System.Drawing.Point(299, 70);
            this.picDigitalInput09.Name = "picDigitalInput09";
            this.picDigitalInput09.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput09.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput09.TabIndex = 68;
            this.picDigitalInput09.TabStop = false;
            // 
            // picDigitalInput15
            // 
            this.picDigitalInput15.Image = Resource.led_circle_gray;
            this.picDigitalInput15.Location = new System.Drawing.Point(59, 70);
            this.picDigitalInput15.Name = "picDigitalInput15";
            this.picDigitalInput15.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput15.TabIndex = 67;
            this.picDigitalInput15.TabStop = false;
            // 
            // picDigitalInput16
            // 
            this.picDigitalInput16.Image = Resource.led_circle_gray;
            this.picDigitalInput16.Location = new System.Drawing.Point(19, 70);
            this.picDigitalInput16.Name = "picDigitalInput16";
            this.picDigitalInput16.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput16.TabIndex = 66;
            this.picDigitalInput16.TabStop = false;
            // 
            // picDigitalInput03
            // 
            this.picDigitalInput03.Image = Resource.led_circle_gray;
            this.picDigitalInput03.Location = new System.Drawing.Point(219, 20);
            this.picDigitalInput03.Name = "picDigitalInput03";
            this.picDigitalInput03.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput03.TabIndex = 65;
            this.picDigitalInput03.TabStop = false;
            // 
            // picDigitalInput04
            // 
            this.picDigitalInput04.Image = Resource.led_circle_gray;
            this.picDigitalInput04.Location = new System.Drawing.Point(179, 20);
            this.picDigitalInput04.Name = "picDigitalInput04";
            this.picDigitalInput04.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput04.TabIndex = 64;
            this.picDigitalInput04.TabStop = false;
            // 
            // picDigitalInput05
            // 
            this.picDigitalInput05.Image = Resource.led_circle_gray;
            this.picDigitalInput05.Location = new System.Drawing.Point(139, 20);
            this.picDigitalInput05.Name = "picDigitalInput05";
            this.picDigitalInput05.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput05.TabIndex = 63;
            this.picDigitalInput05.TabStop = false;
            // 
            // picDigitalInput06
            // 
            this.picDigitalInput06.Image = Resource.led_circle_gray;
            this.picDigitalInput06.Location = new System.Drawing.Point(99, 20);
            this.picDigitalInput06.Name = "picDigitalInput06";
            this.picDigitalInput06.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput06.TabIndex = 62;
            this.picDigitalInput06.TabStop = false;
            // 
            // picDigitalInput07
            // 
            this.picDigitalInput07.Image = Resource.led_circle_gray;
            this.picDigitalInput07.Location = new System.Drawing.Point(59, 20);
            this.picDigitalInput07.Name = "picDigitalInput07";
            this.picDigitalInput07.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput07.TabIndex = 61;
            this.picDigitalInput07.TabStop = false;
            // 
            // picDigitalInput08
            // 
            this.picDigitalInput08.Image = Resource.led_circle_gray;
            this.picDigitalInput08.Location = new System.Drawing.Point(19, 20);
            this.picDigitalInput08.Name = "picDigitalInput08";
            this.picDigitalInput08.Size = new System.Drawing.Size(20, 20);
            this.picDigitalInput08.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDigitalInput08.TabIndex = 60;
            this.picDigitalInput08.TabStop = false;
            // 
            // labDigitalInputNotAvailable
            // 
            this.labDigitalInputNotAvailable.Location = new System.Drawing.Point(131, 70);
            this.labDigitalInputNotAvailable.Name = "labDigitalInputNotAvailable";
            this.labDigitalInputNotAvailable.Size = new System.Drawing.Size(80, 20);
            this.labDigitalInputNotAvailable.TabIndex = 91;
            this.labDigitalInputNotAvailable.Text = "Not available.";
            this.labDigitalInputNotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerRead
            // 
            this.timerRead.Tick += new System.EventHandler(this.timerRead_Tick);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // CanOpenIoProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labPluginTitle);
            this.Controls.Add(this.labPluginVersion);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "CanOpenIoProfile";
            this.Size = new System.Drawing.Size(764, 846);
            this.Load += new System.EventHandler(this.CanOpenIoProfile_Load);
            this.VisibleChanged += new System.EventHandler(this.CanOpenIoProfile_VisibleChanged);
            this.tabControl.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.grpDeviceErrorStatus.ResumeLayout(false);
            this.grpDeviceErrorStatus.PerformLayout();
            this.grpTimer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAutoUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimerInterval)).EndInit();
            this.grpDeviceInformations.ResumeLayout(false);
            this.grpDeviceInformations.PerformLayout();
            this.grpAnalogOutputModule.ResumeLayout(false);
            this.panAnalogOutputModule.ResumeLayout(false);
            this.panAnalogOutputModule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAnalogOutputSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnalogOutputValue01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogOutput01)).EndInit();
            this.grpAnalogInputModule.ResumeLayout(false);
            this.panAnalogInputModule.ResumeLayout(false);
            this.panAnalogInputModule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAnalogInputSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbAnalogInput01)).EndInit();
            this.grpDigitalOutputModule.ResumeLayout(false);
            this.panDigitalOutputModule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutputSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalOutput01)).EndInit();
            this.grpDigitalInputModule.ResumeLayout(false);
            this.panDigitalInputModule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInputSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalInput08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
