/*
 * Provides a Windows Forms plugin panel, derived from CanPluginBase, for viewing and driving the
 * digital and analog inputs and outputs of a CANopen IO device. Each module type is paged through
 * a combobox: a page holds 16 digital bits or 8 analog channels. On load, the panel checks by
 * reflection that the host exposes a canObjects field, and ends the process if it does not;
 * otherwise it starts initialization. Input text boxes push their numbers into trackbars. Output
 * trackbars and NumericUpDowns mirror each other, and every output change goes through the shared
 * trackbar MouseUp handler. The combobox handlers relabel the slots and record the page offset in
 * the currentShowed* fields, and clicking an output bit picture with the Hand cursor sends a
 * one-bit value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using VelbeFen.CanPlugin;

namespace DS401DevicePlugin
{
    /// <summary>
    /// plugin for communication with a CANopen IO device according to DS401 device profile
    /// </summary>
    public partial class CanOpenIoProfile : CanPluginBase
    {
#region constant declarations

        /// <summary>
        /// Zero-based group index; the combobox handlers below also compute zero-based groups and
        /// offsets, so page 0 always gives group or offset 0.
        /// </summary>
        private const int FIRST_GROUP           = 0;
        private const int OPERATION_TIMEOUT     = 1000;
        private const int TRACKBAR_TICKRATE     = 20;
        private const int MODULE_NOT_AVAILABLE  = -1;
        private const int HEARTBEAT             = 1000;
        private const int INFOUPDATE_INTERVAL   = 10;

        /// <summary>
        /// Marker text for an analog input with no value. The TextChanged handlers compare against
        /// it with an ordinal, case-sensitive Equals and skip the numeric conversion when it
        /// matches.
        /// </summary>
        private const string NOT_AVAILABLE          = "N/A";
        /// <summary>
        /// Index of the CANopen identity object, held as a hexadecimal string without prefix;
        /// OBJECTNAME_PRODUCT_CODE names one of that object's entries.
        /// </summary>
        private const string IDENTITY_OBJECT        = "1018";
        private const string OBJECTNAME_PRODUCT_CODE= "Product Code";
        private const string NUMERICUPDOWN          = "NumericUpDown";
        private const string CHECKBOX               = "CheckBox";

        /// <summary>
        /// Colors given as red, green and blue components only; FromArgb with three arguments makes
        /// them fully opaque.
        /// </summary>
        private Color timerGreen = Color.FromArgb(0, 192, 0);
        private Color timerRed = Color.FromArgb(212, 0, 0);
        private Color backgroundColor = Color.FromArgb(252, 252, 254);
        
#endregion

#region private data field declarations

        private DeviceinformationHandler deviceInformations;
        private SdoHandler sdoHandler;
        private ObjectProfileHandler profileObjects;
        private ErrorHandler deviceErrors;

        private List<PictureBox> inputBitsFirstRow;
        private List<PictureBox> inputBitsSecondRow;
        private List<TextBox> inputTextboxValues;
        private List<NumericUpDown> outputTextboxValues;
        private List<TrackBar> inputTrackbarValues;
        private List<TrackBar> outputTrackbarValues;
        private List<Label> outputLabelValues;
        private List<Label> inputMaxValues;
        private List<Label> inputMinValues;
        private List<Label> outputMaxValues;
        private List<Label> outputMinValues;
        private List<PictureBox> outputBitsFirstRow;
        private List<PictureBox> outputBitsSecondRow;

        /// <summary>
        /// One byte per digital group. A group is eight bits, and a 16-bit page spans two groups,
        /// which is why the handlers double the page index to get a group.
        /// </summary>
        private List<byte> digitalInputMasks;
        private List<byte> digitalOutputMasks;
        private List<RangeValues> analogInputRanges;
        private List<RangeValues> analogOutputRanges;

        /// <summary>
        /// A System.Threading mutex. Unlike lock, it has thread affinity: it must be released by
        /// the same thread that acquired it.
        /// </summary>
        private Mutex mutex;

        private List<int> digitalInputGroups;
        private List<int> analogInputGroups;
        private List<int> digitalOutputGroups;
        private List<int> analogOutputGroups;

        /// <summary>
        /// LED states for the two rows of bit pictures on a digital page, kept separately for
        /// inputs and outputs.
        /// </summary>
        private List<LedState> digitalInputLedStatesFirstRow;
        private List<LedState> digitalInputLedStatesSecondRow;
        private List<LedState> digitalOutputLedStatesFirstRow;
        private List<LedState> digitalOutputLedStatesSecondRow;

        private int digitalInputObjectIndex;
        private int digitalOutputObjectIndex;
        private int analogInputObjectIndex;
        private int analogOutputObjectIndex;
        /// <summary>
        /// Start of the visible page, set by the combobox handlers. For digital modules it is a
        /// group index (SelectedIndex × 2); for analog modules it is a channel offset
        /// (SelectedIndex × 8). Example: digital page 2 stores 4, analog page 2 stores 16.
        /// </summary>
        private int currentShowedDigitalInputGroup;
        private int currentShowedAnalogInputGroup;
        private int currentShowedDigitalOutputGroup;
        private int currentShowedAnalogOutputGroup;
        private int numberOfDigitalInputGroups;
        private int numberOfDigitalOutputGroups;
        private int numberOfAnalogInputGroups;
        private int numberOfAnalogOutputGroups;
        private int ioUpdate;
        private int infoUpdate;
        private int oldErrorRegisterData;

        private string nmtState;
        
        /// <summary>
        /// Set to true by each analog output Scroll handler as soon as the user drags a trackbar.
        /// </summary>
        private bool userIsScrolling;
        private bool gotDigitalInput;
        private bool gotDigitalOutput;
        private bool gotAnalogInput;
        private bool gotAnalogOutput;
        private bool timerWasEnabled;
        private bool asyncCanRxEnabled;
        private bool updateIoData;
        private bool updateInfoData;
        private bool deviceNmtStateStopped;
        private bool deviceNmtStateChanged;
        private bool updateInfoDataLastTime;

#endregion

#region control declarations

        private IContainer components;
        private Label labPluginVersion;
        private Label labPluginTitle;
        private TabControl tabControl;
        private TabPage tabGeneral;
        private GroupBox grpAnalogOutputModule;
        private GroupBox grpAnalogInputModule;
        private GroupBox grpDigitalOutputModule;
        private GroupBox grpDigitalInputModule;
        private GroupBox grpDeviceInformations;
        private TextBox tbDeviceType;
        private Label labDeviceType;
        private Label labHardwareVersion;
        private TextBox tbHardwareVersion;
        private Label labFirmwareVersion;
        private TextBox tbFirmwareVersion;
        private Label labTemperature;
        private TextBox tbTemperature;
        private TextBox tbPowerSupply;
        private Label labPowerSupply;
        /// <summary>
        /// Fully qualified because System.Threading and System.Timers are imported too, each with
        /// its own Timer, so the bare name would be ambiguous. The WinForms timer raises Tick on
        /// the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerRead;
        private Panel panAnalogOutputModule;
        private ComboBox cmbAnalogOutputs;
        private Label labAnalogOutputMinValue08;
        private Label labAnalogOutputMinValue07;
        private Label labAnalogOutputMinValue06;
        private Label labAnalogOutputMaxValue08;
        private Label labAnalogOutputMaxValue07;
        private Label labAnalogOutputMaxValue06;
        private Label labAnalogOutputMinValue05;
        private Label labAnalogOutputMaxValue05;
        private Label labAnalogOutputMaxValue04;
        private Label labAnalogOutputMinValue04;
        private Label labAnalogOutputMaxValue03;
        private Label labAnalogOutputMinValue03;
        private Label labAnalogOutputMaxValue02;
        private Label labAnalogOutputMinValue02;
        private Label labAnalogOutputMinValue01;
        private Label labAnalogOutputMaxValue01;
        private Label labAnalogOutput08;
        private Label labAnalogOutput07;
        private Label labAnalogOutput06;
        private Label labAnalogOutput05;
        private Label labAnalogOutput04;
        private Label labAnalogOutput03;
        private Label labAnalogOutput02;
        private Label labAnalogOutput01;
        private NumericUpDown numAnalogOutputValue08;
        private TrackBar trbAnalogOutput08;
        private NumericUpDown numAnalogOutputValue07;
        private TrackBar trbAnalogOutput07;
        private NumericUpDown numAnalogOutputValue06;
        private TrackBar trbAnalogOutput06;
        private NumericUpDown numAnalogOutputValue05;
        private TrackBar trbAnalogOutput05;
        private NumericUpDown numAnalogOutputValue04;
        private TrackBar trbAnalogOutput04;
        private NumericUpDown numAnalogOutputValue03;
        private TrackBar trbAnalogOutput03;
        private NumericUpDown numAnalogOutputValue02;
        private TrackBar trbAnalogOutput02;
        private NumericUpDown numAnalogOutputValue01;
        private TrackBar trbAnalogOutput01;
        private Panel panAnalogInputModule;
        private TextBox tbAnalogInputValue08;
        private TextBox tbAnalogInputValue07;
        private TextBox tbAnalogInputValue06;
        private TextBox tbAnalogInputValue05;
        private TextBox tbAnalogInputValue04;
        private TextBox tbAnalogInputValue03;
        private TextBox tbAnalogInputValue02;
        private TextBox tbAnalogInputValue01;
        private ComboBox cmbAnalogInputs;
        private Label labAnalogInputMinValue08;
        private Label labAnalogInputMinValue07;
        private Label labAnalogInputMinValue06;
        private Label labAnalogInputMaxValue08;
        private Label labAnalogInputMaxValue07;
        private Label labAnalogInputMaxValue06;
        private Label labAnalogInputMinValue05;
        private Label labAnalogInputMaxValue05;
        private Label labAnalogInputMaxValue04;
        private Label labAnalogInputMinValue04;
        private Label labAnalogInputMaxValue03;
        private Label labAnalogInputMinValue03;
        private Label labAnalogInputMaxValue02;
        private Label labAnalogInputMinValue02;
        private Label labAnalogInputMinValue01;
        private Label labAnalogInputMaxValue01;
        private Label labAnalogInput08;
        private Label labAnalogInput07;
        private Label labAnalogInput06;
        private Label labAnalogInput05;
        private Label labAnalogInput04;
        private Label labAnalogInput03;
        private Label labAnalogInput02;
        private Label labAnalogInput01;
        private TrackBar trbAnalogInput08;
        private TrackBar trbAnalogInput07;
        private TrackBar trbAnalogInput06;
        private TrackBar trbAnalogInput05;
        private TrackBar trbAnalogInput04;
        private TrackBar trbAnalogInput03;
        private TrackBar trbAnalogInput02;
        private TrackBar trbAnalogInput01;
        private Panel panDigitalOutputModule;
        private ComboBox cmbDigitalOutputs;
        private PictureBox picDigitalOutput08;
        private Label labDigitalOutput10;
        private PictureBox picDigitalOutput07;
        private Label labDigitalOutput11;
        private PictureBox picDigitalOutput06;
        private Label labDigitalOutput12;
        private PictureBox picDigitalOutput05;
        private Label labDigitalOutput13;
        private PictureBox picDigitalOutput04;
        private Label labDigitalOutput14;
        private PictureBox picDigitalOutput03;
        private Label labDigitalOutput15;
        private PictureBox picDigitalOutput16;
        private Label labDigitalOutput16;
        private PictureBox picDigitalOutput15;
        private Label labDigitalOutput09;
        private PictureBox picDigitalOutput09;
        private Label labDigitalOutput02;
        private PictureBox picDigitalOutput10;
        private Label labDigitalOutput03;
        private PictureBox picDigitalOutput11;
        private Label labDigitalOutput04;
        private PictureBox picDigitalOutput12;
        private Label labDigitalOutput05;
        private PictureBox picDigitalOutput13;
        private PictureBox picDigitalOutput02;
        private PictureBox picDigitalOutput14;
        private PictureBox picDigitalOutput01;
        private Label labDigitalOutput01;
        private Label labDigitalOutput06;
        private Label labDigitalOutput08;
        private Label labDigitalOutput07;
        private ErrorProvider errorProvider;
        private Label labDigitalInputNotAvailable;
        private Label labDigitalOutputNotAvailable;
        private Label labAnalogInputNotAvailable;
        private Label labAnalogOutputNotAvailable;
        private Label labAnalogOutput01NotAvailable;
        private Label labAnalogOutput05NotAvailable;
        private Label labAnalogOutput04NotAvailable;
        private Label labAnalogOutput03NotAvailable;
        private Label labAnalogOutput02NotAvailable;
        private Label labAnalogOutput06NotAvailable;
        private Label labAnalogOutput07NotAvailable;
        private Label labAnalogOutput08NotAvailable;
        private GroupBox grpTimer;
        private NumericUpDown numTimerInterval;
        private Button btnTimerSwitch;
        private Label labTimerMillisekunden;
        private Label labTimerInterval;
        private PictureBox picAutoUpdate;
        private Panel panDigitalInputModule;
        private ComboBox cmbDigitalInputs;
        private Label labDigitalInput10;
        private Label labDigitalInput11;
        private Label labDigitalInput12;
        private Label labDigitalInput13;
        private Label labDigitalInput14;
        private Label labDigitalInput15;
        private Label labDigitalInput16;
        private Label labDigitalInput09;
        private Label labDigitalInput02;
        private Label labDigitalInput03;
        private Label labDigitalInput04;
        private Label labDigitalInput05;
        private PictureBox picDigitalInput02;
        private PictureBox picDigitalInput01;
        private Label labDigitalInput06;
        private Label labDigitalInput07;
        private Label labDigitalInput08;
        private Label labDigitalInput01;
        private PictureBox picDigitalInput14;
        private PictureBox picDigitalInput13;
        private PictureBox picDigitalInput12;
        private PictureBox picDigitalInput11;
        private PictureBox picDigitalInput10;
        private PictureBox picDigitalInput09;
        private PictureBox picDigitalInput15;
        private PictureBox picDigitalInput16;
        private PictureBox picDigitalInput03;
        private PictureBox picDigitalInput04;
        private PictureBox picDigitalInput05;
        private PictureBox picDigitalInput06;
        private PictureBox picDigitalInput07;
        private PictureBox picDigitalInput08;
        private PictureBox picDigitalInputSettings;
        private PictureBox picAnalogOutputSettings;
        private PictureBox picAnalogInputSettings;
        private PictureBox picDigitalOutputSettings;
        private GroupBox grpDeviceErrorStatus;
        private RichTextBox rtbErrorRegisterOutputs;
        private Label labErrorRegister;
        private Label labNmtState;
        private TextBox tbErrorRegister;
        private TextBox tbNmtState;
        private TextBox tbStatusRegister;
        private Label labStatusRegister;

#endregion

#region constructor

        /// <summary>
        /// constructor of CanOpenIoProfile class
        /// </summary>
        public CanOpenIoProfile()
        {
            // Must come first so that every control field above exists before anything touches it;
            // the next two lines then set the plugin's display name and its icon from the Resource
            // class.
            InitializeComponent();
            displayName = "DS401 IO Device Plugin";
            displayImage = Resource.icon;
        }

#endregion

#region eventhandler

        /// <summary>
        /// Load handler. It verifies that the host library has the field the plugin depends on, and
        /// only then initializes the plugin.
        /// </summary>
        private void CanOpenIoProfile_Load(object sender, EventArgs e)
        {
            // GetType() returns the runtime type, and GetField with NonPublic | Instance does not
            // return private fields declared only on a base class. The field must therefore be
            // visible to this type, for example as protected, for the lookup to succeed.
            FieldInfo canObjectsFieldInfo = this.GetType().GetField("canObjects", BindingFlags.NonPublic | BindingFlags.Instance);

            if (canObjectsFieldInfo == null)
            {
                // Environment.Exit ends the whole host process with exit code 0, not just this
                // plugin, so initializePlugin is never reached when the field is missing.
                MessageBox.Show("This plugin needs a newer Version of the CanPluginBase.dll. Please contact the manufacturer.");
                Environment.Exit(0);
            }
            
            // Reached only when the canObjects lookup succeeded.
            initializePlugin();
        }

        /// <summary>
        /// Mirrors the text into the matching trackbar; for example, the text "512" moves the
        /// trackbar to 512. Precondition: the text is either NOT_AVAILABLE or an integer inside the
        /// trackbar's Minimum..Maximum. Any other text, including an empty string, makes
        /// Convert.ToInt32 or the Value setter throw.
        /// </summary>
        private void tbAnalogInputValue01_TextChanged(object sender, EventArgs e)
        {
            if (!tbAnalogInputValue01.Text.Equals(NOT_AVAILABLE))
                trbAnalogInput01.Value = Convert.ToInt32(tbAnalogInputValue01.Text);
        }

        /// <summary>
        /// Same as channel 1; only the text box and trackbar pair differs.
        /// </summary>
        private void tbAnalogInputValue02_TextChanged(object sender, EventArgs e)
        {
            if (!tbAnalogInputValue02.Text.Equals(NOT_AVAILABLE))
                trbAnalogInput02.Value = Convert.ToInt32(tbAnalogInputValue02.Text);
        }

        private void tbAnalogInputValue03_TextChanged(object sender, EventArgs e)
        {
            if (!tbAnalogInputValue03.Text.Equals(NOT_AVAILABLE))
                trbAnalogInput03.Value = Convert.ToInt32(tbAnalogInputValue03.Text);
        }

        private void tbAnalogInputValue04_TextChanged(object sender, EventArgs e)
        {
            if (!tbAnalogInputValue04.Text.Equals(NOT_AVAILABLE))
                trbAnalogInput04.Value = Convert.ToInt32(tbAnalogInputValue04.Text);
        }

        private void tbAnalogInputValue05_TextChanged(object sender, EventArgs e)
        {
            if (!tbAnalogInputValue05.Text.Equals(NOT_AVAILABLE))
                trbAnalogInput05.Value = Convert.ToInt32(tbAnalogInputValue05.Text);
        }

        private void tbAnalogInputValue06_TextChanged(object sender, EventArgs e)
        {
            if (!tbAnalogInputValue06.Text.Equals(NOT_AVAILABLE))
                trbAnalogInput06.Value = Convert.ToInt32(tbAnalogInputValue06.Text);
        }

        private void tbAnalogInputValue07_TextChanged(object sender, EventArgs e)
        {
            if (!tbAnalogInputValue07.Text.Equals(NOT_AVAILABLE))
                trbAnalogInput07.Value = Convert.ToInt32(tbAnalogInputValue07.Text);
        }

        /// <summary>
        /// Last of the eight identical input handlers; on page p, slot 8 is labelled channel p × 8
        /// + 8.
        /// </summary>
        private void tbAnalogInputValue08_TextChanged(object sender, EventArgs e)
        {
            if (!tbAnalogInputValue08.Text.Equals(NOT_AVAILABLE))
                trbAnalogInput08.Value = Convert.ToInt32(tbAnalogInputValue08.Text);
        }

        /// <summary>
        /// Copies the dragged position into the paired NumericUpDown. If the value differs, its
        /// ValueChanged event fires and forwards the change; dragging back to an unchanged value
        /// raises nothing. The NumericUpDown range must cover the trackbar range, or its Value
        /// setter throws ArgumentOutOfRangeException.
        /// </summary>
        private void trbAnalogOutput01_Scroll(object sender, EventArgs e)
        {
            numAnalogOutputValue01.Value = trbAnalogOutput01.Value;
            // Equivalent to a plain assignment; this flag is only ever set to true here.
            if (!userIsScrolling) userIsScrolling = true;
        }

        /// <summary>
        /// Each output trackbar has its own copy of this logic; only the paired NumericUpDown
        /// differs.
        /// </summary>
        private void trbAnalogOutput02_Scroll(object sender, EventArgs e)
        {
            numAnalogOutputValue02.Value = trbAnalogOutput02.Value;
            if (!userIsScrolling) userIsScrolling = true;
        }

        private void trbAnalogOutput03_Scroll(object sender, EventArgs e)
        {
            numAnalogOutputValue03.Value = trbAnalogOutput03.Value;
            if (!userIsScrolling) userIsScrolling = true;
        }

        private void trbAnalogOutput04_Scroll(object sender, EventArgs e)
        {
            numAnalogOutputValue04.Value = trbAnalogOutput04.Value;
            if (!userIsScrolling) userIsScrolling = true;
        }

        private void trbAnalogOutput05_Scroll(object sender, EventArgs e)
        {
            numAnalogOutputValue05.Value = trbAnalogOutput05.Value;
            if (!userIsScrolling) userIsScrolling = true;
        }

        private void trbAnalogOutput06_Scroll(object sender, EventArgs e)
        {
            numAnalogOutputValue06.Value = trbAnalogOutput06.Value;
            if (!userIsScrolling) userIsScrolling = true;
        }

        private void trbAnalogOutput07_Scroll(object sender, EventArgs e)
        {
            numAnalogOutputValue07.Value = trbAnalogOutput07.Value;
            if (!userIsScrolling) userIsScrolling = true;
        }

        private void trbAnalogOutput08_Scroll(object sender, EventArgs e)
        {
            numAnalogOutputValue08.Value = trbAnalogOutput08.Value;
            if (!userIsScrolling) userIsScrolling = true;
        }

        /// <summary>
        /// Pushes the typed value back to the trackbar, then reuses the trackbar's MouseUp handler,
        /// so typed and dragged edits follow one path. Setting TrackBar.Value from code does not
        /// raise Scroll, so the two handlers do not call each other in a loop. The (int) cast
        /// truncates toward zero: 12.7 becomes 12.
        /// </summary>
        private void numAnalogOutputValue01_ValueChanged(object sender, EventArgs e)
        {
            trbAnalogOutput01.Value = (int)numAnalogOutputValue01.Value;

            // The event args are null here, so trbAnalogOutput_MouseUp must not read them.
            this.trbAnalogOutput_MouseUp(trbAnalogOutput01, null);
        }

        private void numAnalogOutputValue02_ValueChanged(object sender, EventArgs e)
        {
            trbAnalogOutput02.Value = (int)numAnalogOutputValue02.Value;

            this.trbAnalogOutput_MouseUp(trbAnalogOutput02, null);
        }

        private void numAnalogOutputValue03_ValueChanged(object sender, EventArgs e)
        {
            trbAnalogOutput03.Value = (int)numAnalogOutputValue03.Value;

            this.trbAnalogOutput_MouseUp(trbAnalogOutput03, null);
        }

        private void numAnalogOutputValue04_ValueChanged(object sender, EventArgs e)
        {
            trbAnalogOutput04.Value = (int)numAnalogOutputValue04.Value;

            this.trbAnalogOutput_MouseUp(trbAnalogOutput04, null);
        }

        private void numAnalogOutputValue05_ValueChanged(object sender, EventArgs e)
        {
            trbAnalogOutput05.Value = (int)numAnalogOutputValue05.Value;

            this.trbAnalogOutput_MouseUp(trbAnalogOutput05, null);
        }

        private void numAnalogOutputValue06_ValueChanged(object sender, EventArgs e)
        {
            trbAnalogOutput06.Value = (int)numAnalogOutputValue06.Value;
            
            this.trbAnalogOutput_MouseUp(trbAnalogOutput06, null);
        }

        private void numAnalogOutputValue07_ValueChanged(object sender, EventArgs e)
        {
            trbAnalogOutput07.Value = (int)numAnalogOutputValue07.Value;
            
            this.trbAnalogOutput_MouseUp(trbAnalogOutput07, null);
        }

        /// <summary>
        /// Same as the other seven ValueChanged handlers, for the eighth trackbar and NumericUpDown
        /// pair.
        /// </summary>
        private void numAnalogOutputValue08_ValueChanged(object sender, EventArgs e)
        {
            trbAnalogOutput08.Value = (int)numAnalogOutputValue08.Value;
            
            this.trbAnalogOutput_MouseUp(trbAnalogOutput08, null);
        }

        /// <summary>
        /// Relabels the sixteen bit slots with 1-based bit numbers, computed as page index × 16 +
        /// slot; index 2 shows bits 33 to 48. The group passed on is index × 2, so index 2 gives
        /// group 4. With no selection (SelectedIndex −1), the labels read −15 to 0 and the group is
        /// −2.
        /// </summary>
        private void cmbDigitalInputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            labDigitalInput01.Text = (cmbDigitalInputs.SelectedIndex * 16 + 1).ToString();
            labDigitalInput02.Text = (cmbDigitalInputs.SelectedIndex * 16 + 2).ToString();
            labDigitalInput03.Text = (cmbDigitalInputs.SelectedIndex * 16 + 3).ToString();
            labDigitalInput04.Text = (cmbDigitalInputs.SelectedIndex * 16 + 4).ToString();
            labDigitalInput05.Text = (cmbDigitalInputs.SelectedIndex * 16 + 5).ToString();
            labDigitalInput06.Text = (cmbDigitalInputs.SelectedIndex * 16 + 6).ToString();
            labDigitalInput07.Text = (cmbDigitalInputs.SelectedIndex * 16 + 7).ToString();
            labDigitalInput08.Text = (cmbDigitalInputs.SelectedIndex * 16 + 8).ToString();
            labDigitalInput09.Text = (cmbDigitalInputs.SelectedIndex * 16 + 9).ToString();
            labDigitalInput10.Text = (cmbDigitalInputs.SelectedIndex * 16 + 10).ToString();
            labDigitalInput11.Text = (cmbDigitalInputs.SelectedIndex * 16 + 11).ToString();
            labDigitalInput12.Text = (cmbDigitalInputs.SelectedIndex * 16 + 12).ToString();
            labDigitalInput13.Text = (cmbDigitalInputs.SelectedIndex * 16 + 13).ToString();
            labDigitalInput14.Text = (cmbDigitalInputs.SelectedIndex * 16 + 14).ToString();
            labDigitalInput15.Text = (cmbDigitalInputs.SelectedIndex * 16 + 15).ToString();
            labDigitalInput16.Text = (cmbDigitalInputs.SelectedIndex * 16 + 16).ToString();

            // The view is redrawn before the page offset is stored, so during the redraw
            // currentShowedDigitalInputGroup still holds the previous page.
            changeDigitalInputBitView(cmbDigitalInputs.SelectedIndex*2);

            currentShowedDigitalInputGroup = cmbDigitalInputs.SelectedIndex * 2;
        }

        /// <summary>
        /// Same numbering as the input combobox; index 1 shows bits 17 to 32 and selects group 2.
        /// </summary>
        private void cmbDigitalOutputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            labDigitalOutput01.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 1).ToString();
            labDigitalOutput02.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 2).ToString();
            labDigitalOutput03.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 3).ToString();
            labDigitalOutput04.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 4).ToString();
            labDigitalOutput05.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 5).ToString();
            labDigitalOutput06.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 6).ToString();
            labDigitalOutput07.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 7).ToString();
            labDigitalOutput08.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 8).ToString();
            labDigitalOutput09.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 9).ToString();
            labDigitalOutput10.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 10).ToString();
            labDigitalOutput11.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 11).ToString();
            labDigitalOutput12.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 12).ToString();
            labDigitalOutput13.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 13).ToString();
            labDigitalOutput14.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 14).ToString();
            labDigitalOutput15.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 15).ToString();
            labDigitalOutput16.Text = (cmbDigitalOutputs.SelectedIndex * 16 + 16).ToString();

            changeDigitalOutputBitView(cmbDigitalOutputs.SelectedIndex*2);

            // Stored after the redraw. The bit click handler below reads SelectedIndex directly
            // instead of this field.
            currentShowedDigitalOutputGroup = cmbDigitalOutputs.SelectedIndex * 2;
        }

        /// <summary>
        /// Analog pages hold eight channels, so the labels are index × 8 + slot, and the value
        /// passed on is a channel offset rather than a group. Index 1 shows channels 9 to 16 with
        /// offset 8.
        /// </summary>
        private void cmbAnalogInputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            labAnalogInput01.Text = (cmbAnalogInputs.SelectedIndex * 8 + 1).ToString();
            labAnalogInput02.Text = (cmbAnalogInputs.SelectedIndex * 8 + 2).ToString();
            labAnalogInput03.Text = (cmbAnalogInputs.SelectedIndex * 8 + 3).ToString();
            labAnalogInput04.Text = (cmbAnalogInputs.SelectedIndex * 8 + 4).ToString();
            labAnalogInput05.Text = (cmbAnalogInputs.SelectedIndex * 8 + 5).ToString();
            labAnalogInput06.Text = (cmbAnalogInputs.SelectedIndex * 8 + 6).ToString();
            labAnalogInput07.Text = (cmbAnalogInputs.SelectedIndex * 8 + 7).ToString();
            labAnalogInput08.Text = (cmbAnalogInputs.SelectedIndex * 8 + 8).ToString();

            changeAnalogInputTrackbarView(cmbAnalogInputs.SelectedIndex * 8);
            
            // Stored after the redraw, as for the digital pages.
            currentShowedAnalogInputGroup = cmbAnalogInputs.SelectedIndex * 8;
        }

        /// <summary>
        /// Same numbering as the analog inputs; index 2 shows channels 17 to 24. The one difference
        /// is the order of the offset assignment and the redraw.
        /// </summary>
        private void cmbAnalogOutputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            labAnalogOutput01.Text = (cmbAnalogOutputs.SelectedIndex * 8 + 1).ToString();
            labAnalogOutput02.Text = (cmbAnalogOutputs.SelectedIndex * 8 + 2).ToString();
            labAnalogOutput03.Text = (cmbAnalogOutputs.SelectedIndex * 8 + 3).ToString();
            labAnalogOutput04.Text = (cmbAnalogOutputs.SelectedIndex * 8 + 4).ToString();
            labAnalogOutput05.Text = (cmbAnalogOutputs.SelectedIndex * 8 + 5).ToString();
            labAnalogOutput06.Text = (cmbAnalogOutputs.SelectedIndex * 8 + 6).ToString();
            labAnalogOutput07.Text = (cmbAnalogOutputs.SelectedIndex * 8 + 7).ToString();
            labAnalogOutput08.Text = (cmbAnalogOutputs.SelectedIndex * 8 + 8).ToString();
            
            // Set before the new page is shown: showing a value can raise ValueChanged (Mono
            // validates NumericUpDown.Text at once), which writes it at this page's subindex.
            currentShowedAnalogOutputGroup = cmbAnalogOutputs.SelectedIndex * 8;

            changeAnalogOutputTrackbarView(cmbAnalogOutputs.SelectedIndex * 8);
        }

        /// <summary>
        /// Click handler for an output bit picture. The Hand cursor acts as the enabled marker: a
        /// picture showing any other cursor ignores the click.
        /// </summary>
        private void picDigitalOutputFirstGroup_Click(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Cursor == Cursors.Hand)
            {
                // Tag holds the 1-based bit position within the byte, and the mask is 2^(Tag − 1).
                // Tag 1 gives 1, Tag 4 gives 8, Tag 8 gives 128. Math.Pow returns a double, which
                // is cast down to a byte.
                byte bitValue = (byte)Math.Pow(2, (Convert.ToInt32(((PictureBox)sender).Tag) - 1));

                // Writes to the page's first 8-bit group (SelectedIndex × 2), passing both the
                // position and its mask. For example, page 1 with Tag 3 gives group 2, position 3
                // and mask 4.
                writeDigitalOutputGroup(cmbDigitalOutputs.SelectedIndex * 2, Convert.ToInt32(((PictureBox)sender).Tag), bitValue);
            }
        }

#endregion
    }
}
