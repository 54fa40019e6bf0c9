/*
 * Drives the safety-register panel: it reads and writes safety registers on a device through
 * EmCommController, takes the results from the shared EmModel, and renders them in text boxes,
 * flag check boxes and a 32-row register list. Work happens in two phases. The Read, Write, Clear
 * and WriteCommand methods talk to the device and record at most one failure in firstError.
 * UpdateRawRegView or UpdateAllRegs then pushes model or cached data into the controls and shows
 * or clears that failure. PassGuiControls must run before any update or list access, and the
 * register list's labels and bit decoding follow the safety firmware version read from register
 * 15.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CANopenCommanderPlugin.Control;
using CANopenCommanderPlugin.Model;
using CANopenCommanderPlugin.Model.Enums;
using CANopenCommanderPlugin.Utils;
using CANopenCommanderPlugin.ViewModel.Helpers;

namespace CANopenCommanderPlugin.ViewModel
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// The constructor stores no controls, so every control field stays null until PassGuiControls
    /// assigns it.
    /// </summary>
    public class SafetyViewModel
    {
        /// <summary>
        /// Every Read call on this controller is followed here by a read of _emModel. The methods
        /// therefore depend on the controller storing its results in this same model instance.
        /// </summary>
        private EmCommController _emCommController;
        private EmModel _emModel;
        /// <summary>
        /// Shows the message of firstError next to the control recorded with it, or is cleared when
        /// an update finds no failure.
        /// </summary>
        private ErrorProvider _errorProvider;
        private TextBox _tbxStatus;
        private TextBox _tbxErrLatchStatus;
        private TextBox _tbxSafetyCurrent;
        private CheckBox _chbxRegAddrAutoIncr;
        private NumericUpDown _numudRegAddr;
        private NumericUpDown _numudRegData;
        private TextBox _tbxSafetyStatusRegisterInfo;
        /// <summary>
        /// Each FlagN box mirrors bit N of the live safety status: bits 0 to 5 and 8 to 10 have
        /// boxes, and the other bits have none.
        /// </summary>
        private CheckBox _chbxSafetyStatusFlag0;
        private CheckBox _chbxSafetyStatusFlag1;
        private CheckBox _chbxSafetyStatusFlag2;
        private CheckBox _chbxSafetyStatusFlag3;
        private CheckBox _chbxSafetyStatusFlag4;
        private CheckBox _chbxSafetyStatusFlag5;
        private CheckBox _chbxSafetyStatusFlag8;
        private CheckBox _chbxSafetyStatusFlag9;
        private CheckBox _chbxSafetyStatusFlag10;
        /// <summary>
        /// Each RegFlagN box mirrors bit N of whichever value updateSafetyStatusRegFlags received
        /// last. That is either the error latch or register 0 of a bulk read.
        /// </summary>
        private CheckBox _chbxSafetyStatusRegFlag0;
        private CheckBox _chbxSafetyStatusRegFlag1;
        private CheckBox _chbxSafetyStatusRegFlag7;
        private CheckBox _chbxSafetyStatusRegFlag8;
        private CheckBox _chbxSafetyStatusRegFlag9;
        private CheckBox _chbxSafetyStatusRegFlag10;
        private CheckBox _chbxSafetyStatusRegFlag12;
        private CheckBox _chbxSafetyStatusRegFlag15;
        /// <summary>
        /// Each row is one register. Column 0 is the index, 1 the description, 2 the decimal value,
        /// 3 the hex value and 4 decoded info.
        /// </summary>
        private ListView _listViewSafetyRegs;
        /// <summary>
        /// Turns Tomato while _cfgRegModified is set, so the user sees that a configuration
        /// register was written after the last command.
        /// </summary>
        private Button _btnSafetyLoadConfig;

        /// <summary>
        /// Holds the control to mark and the message for the first failure since the last update.
        /// Later failures are dropped until an update method shows this one and resets it to null.
        /// </summary>
        private Tuple<Control, string> firstError;

        /// <summary>
        /// Sets the number of list rows, the loop counts and the exact list length UpdateAllRegs
        /// expects from a bulk read.
        /// </summary>
        private const int SAFETY_REGS_COUNT = 32;
        /// <summary>
        /// Filled by ReadAllRegs: entry i is the i-th data read after the address is set to 0,
        /// shown on list row i.
        /// </summary>
        private List<ushort> _safetyRegDataCopy = new List<ushort>();
        /// <summary>
        /// Set by WriteRawRegData when the target address is in the configuration range, and
        /// cleared by a successful WriteCommand.
        /// </summary>
        private bool _cfgRegModified;
        /// <summary>
        /// Inclusive bounds, covering rows 18 to 25, which the description tables label as Cfg
        /// entries (from 1.7 on some of those rows are shown as "-").
        /// </summary>
        private const ushort CFG_REG_MIN = 18;
        private const ushort CFG_REG_MAX = 25;

        // default assumption about safety version
        private ushort _safetyVersion;

        /// <summary>
        /// Null until PassGuiControls has run.
        /// </summary>
        public ListView ListViewSafetyRegs
        {
            get { return _listViewSafetyRegs; }
        }

        public SafetyViewModel(EmCommController emCommController, EmModel emModel)
        {
            _emCommController = emCommController;
            _emModel = emModel;

            firstError = null;
            // Used for the labels PassGuiControls builds, until UpdateAllRegs replaces it with the
            // value of register 15.
            _safetyVersion = FirmwareVersionHelper.AssembleVersion(1, 8);
        }

        /// <summary>
        /// Stores all control references, then builds the register list with the current version's
        /// labels. A second call rebuilds the rows and empties every value column.
        /// </summary>
        public void PassGuiControls(
            ErrorProvider errorProvider,
            TextBox tbxStatus,
            TextBox tbxErrLatchStatus,
            TextBox tbxSafetyCurrent,
            CheckBox chbxRegAddrAutoIncr,
            NumericUpDown numudRegAddr,
            NumericUpDown numudRegData,
            TextBox tbxSafetyStatusRegisterInfo,
            CheckBox chbxSafetyStatusFlag0,
            CheckBox chbxSafetyStatusFlag1,
            CheckBox chbxSafetyStatusFlag2,
            CheckBox chbxSafetyStatusFlag3,
            CheckBox chbxSafetyStatusFlag4,
            CheckBox chbxSafetyStatusFlag5,
            CheckBox chbxSafetyStatusFlag8,
            CheckBox chbxSafetyStatusFlag9,
            CheckBox chbxSafetyStatusFlag10,
            CheckBox chbxSafetyStatusRegFlag0,
            CheckBox chbxSafetyStatusRegFlag1,
            CheckBox chbxSafetyStatusRegFlag7,
            CheckBox chbxSafetyStatusRegFlag8,
            CheckBox chbxSafetyStatusRegFlag9,
            CheckBox chbxSafetyStatusRegFlag10,
            CheckBox chbxSafetyStatusRegFlag12,
            CheckBox chbxSafetyStatusRegFlag15,
            ListView listviewSafetyRegs,
            Button btnSafetyLoadConfig
        )
        {
            _errorProvider = errorProvider;
            _tbxStatus = tbxStatus;
            _tbxErrLatchStatus = tbxErrLatchStatus;
            _tbxSafetyCurrent = tbxSafetyCurrent;
            _chbxRegAddrAutoIncr = chbxRegAddrAutoIncr;
            _numudRegAddr = numudRegAddr;
            _numudRegData = numudRegData;
            _tbxSafetyStatusRegisterInfo = tbxSafetyStatusRegisterInfo;
            _chbxSafetyStatusFlag0 = chbxSafetyStatusFlag0;
            _chbxSafetyStatusFlag1 = chbxSafetyStatusFlag1;
            _chbxSafetyStatusFlag2 = chbxSafetyStatusFlag2;
            _chbxSafetyStatusFlag3 = chbxSafetyStatusFlag3;
            _chbxSafetyStatusFlag4 = chbxSafetyStatusFlag4;
            _chbxSafetyStatusFlag5 = chbxSafetyStatusFlag5;
            _chbxSafetyStatusFlag8 = chbxSafetyStatusFlag8;
            _chbxSafetyStatusFlag9 = chbxSafetyStatusFlag9;
            _chbxSafetyStatusFlag10 = chbxSafetyStatusFlag10;
            _chbxSafetyStatusRegFlag0 = chbxSafetyStatusRegFlag0;
            _chbxSafetyStatusRegFlag1 = chbxSafetyStatusRegFlag1;
            _chbxSafetyStatusRegFlag7 = chbxSafetyStatusRegFlag7;
            _chbxSafetyStatusRegFlag8 = chbxSafetyStatusRegFlag8;
            _chbxSafetyStatusRegFlag9 = chbxSafetyStatusRegFlag9;
            _chbxSafetyStatusRegFlag10 = chbxSafetyStatusRegFlag10;
            _chbxSafetyStatusRegFlag12 = chbxSafetyStatusRegFlag12;
            _chbxSafetyStatusRegFlag15 = chbxSafetyStatusRegFlag15;
            _listViewSafetyRegs = listviewSafetyRegs;
            _btnSafetyLoadConfig = btnSafetyLoadConfig;

            // Must come after the assignments above, because it writes into _listViewSafetyRegs.
            initSafetyRegsListview();
        }

        /// <summary>
        /// Reads status, error latch, current, auto-increment and address in that order. The first
        /// exception skips the remaining reads, and values read before it stay in the model.
        /// </summary>
        public void ReadRawRegInfo()
        {
            Control sourceCtrl = null;
            try
            {
                // sourceCtrl is moved ahead of each call, so a failure is attributed to the
                // control that shows the value being read.
                sourceCtrl = _tbxStatus;
                _emCommController.ReadSafetyStatus();

                sourceCtrl = _tbxErrLatchStatus;
                _emCommController.ReadSafetyErrLatchStatus();

                sourceCtrl = _tbxSafetyCurrent;
                _emCommController.ReadSafetyCurrent();

                sourceCtrl = _chbxRegAddrAutoIncr;
                _emCommController.ReadSafetyRegAddrAutoIncr();

                sourceCtrl = _numudRegAddr;
                _emCommController.ReadSafetyRegAddr();
            }
            catch (Exception e)
            {
                // Keeps only the earliest failure, so a later failure in another method before the
                // next update does not hide it.
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(sourceCtrl, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

        /// <summary>
        /// Sends the auto-increment setting and then the register address taken from the controls.
        /// If the first write throws, the address is not sent.
        /// </summary>
        public void WriteRawRegInfo()
        {
            Control sourceCtrl = null;
            try
            {
                sourceCtrl = _chbxRegAddrAutoIncr;
                // Only Checked sends 1; Unchecked and Indeterminate both send 0.
                var autoIncr = (_chbxRegAddrAutoIncr.CheckState == CheckState.Checked) ? (byte)1 : (byte)0;
                _emCommController.WriteSafetyRegAddrAutoIncr(autoIncr);

                sourceCtrl = _numudRegAddr;
                // A decimal-to-byte cast drops any fraction and throws OverflowException above
                // 255. That exception is caught below and attributed to the address box.
                _emCommController.WriteSafetyRegAddr((byte)_numudRegAddr.Value);
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(sourceCtrl, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

        /// <summary>
        /// Writes 0 to the error-latch register, and any failure is marked on the latch text box.
        /// </summary>
        public void ClearSafetyErrLatchStatusReg()
        {
            try
            {
                _emCommController.WriteSafetyErrLatchStatus(0);
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(_tbxErrLatchStatus, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

        /// <summary>
        /// Reads the register at the device's current address, and any failure is marked on the
        /// data box.
        /// </summary>
        public void ReadRawRegData()
        {
            try
            {
                _emCommController.ReadSafetyRegData();
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(_numudRegData, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

        /// <summary>
        /// Writes the data box value to the register at the current device address and notes
        /// whether that address is a configuration register.
        /// </summary>
        public void WriteRawRegData()
        {
            try
            {
                var addr = (ushort)_numudRegAddr.Value;
                // The flag is recomputed on each write, not accumulated: address 20 sets it, a
                // later write to address 26 clears it again. It is set before the write, so it
                // keeps its new value even if the write throws.
                _cfgRegModified = addr >= CFG_REG_MIN && addr <= CFG_REG_MAX;

                // The cast to ushort throws OverflowException above 65535, which is then reported
                // on the data box.
                _emCommController.WriteSafetyRegData((ushort)_numudRegData.Value);
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(_numudRegData, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

        /// <summary>
        /// Shows or clears the pending failure, then copies the single-register values from the
        /// model into the controls. It should follow the Read and Write calls of the same cycle.
        /// </summary>
        public void UpdateRawRegView()
        {
            if (firstError != null)
            {
                // A negative padding draws the error icon over the control's edge rather than
                // beside it.
                _errorProvider.SetIconPadding(firstError.Item1, -10);
                _errorProvider.SetError(firstError.Item1, firstError.Item2);
                // Reset here so the next cycle can record a new first failure.
                firstError = null;
            }
            else
            {
                // Clear removes every icon this ErrorProvider shows, including icons set by
                // UpdateAllRegs.
                _errorProvider.Clear();
            }

            // "X04" gives four uppercase hex digits, so 31 becomes "001F".
            _tbxStatus.Text = _emModel.SafetyStatus.ToString("X04");
            _tbxErrLatchStatus.Text = _emModel.SafetyErrLatchStatus.ToString("X04");
            _tbxSafetyCurrent.Text = _emModel.SafetyCurrent.ToString();
            _chbxRegAddrAutoIncr.CheckState = (_emModel.SafetyRegAddrAutoIncr == 0) ? CheckState.Unchecked : CheckState.Checked;
            // NumericUpDown.Value throws ArgumentOutOfRangeException if the model value lies
            // outside the control's Minimum..Maximum, so those limits must admit every register
            // address and data value.
            _numudRegAddr.Value = _emModel.SafetyRegAddr;
            _numudRegData.Value = _emModel.SafetyRegData;
            // The button stays highlighted across refreshes until a command write succeeds.
            _btnSafetyLoadConfig.BackColor = (_cfgRegModified) ? System.Drawing.Color.Tomato : System.Drawing.SystemColors.Control;
            udpateSafetyStatusFlags(_emModel.SafetyStatus);
            // Passing true labels the shared flag boxes "Error Latch" and shows the latched bits
            // in place of register 0 of a bulk read.
            updateSafetyStatusRegFlags(_emModel.SafetyErrLatchStatus, true);
        }

        /// <summary>
        /// Reads all 32 registers in one pass by switching on auto-increment and starting at
        /// address 0, then writes back the previous auto-increment and address settings.
        /// </summary>
        public void ReadAllRegs(Button sender)
        {
            try
            {
                // The saved settings come from the model, not from a fresh device read. What gets
                // restored is whatever the model held when the bulk read began.
                var autoIncrOriginal = _emModel.SafetyRegAddrAutoIncr;
                var regAddressOriginal = _emModel.SafetyRegAddr;

                _emCommController.WriteSafetyRegAddrAutoIncr(1);
                _emCommController.WriteSafetyRegAddr(0);
                // Cleared first so that an exception partway through leaves fewer than 32 entries.
                // UpdateAllRegs detects that count and blanks the values.
                _safetyRegDataCopy.Clear();
                for (var i = 0; i < SAFETY_REGS_COUNT; i++)
                {
                    // Each read updates _emModel.SafetyRegData, which is copied out before the
                    // next read overwrites it.
                    _emCommController.ReadSafetyRegData();
                    _safetyRegDataCopy.Add(_emModel.SafetyRegData);
                }

                // Runs only after all 32 reads have completed without an exception.
                _emCommController.WriteSafetyRegAddrAutoIncr(autoIncrOriginal);
                _emCommController.WriteSafetyRegAddr(regAddressOriginal);
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    // The failure is marked on the button that started the bulk read.
                    firstError = new Tuple<Control, string>(sender, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

        /// <summary>
        /// Shows or clears the pending failure, then renders the bulk-read cache into the register
        /// list. Call it after ReadAllRegs.
        /// </summary>
        public void UpdateAllRegs()
        {
            if (firstError != null)
            {
                _errorProvider.SetIconPadding(firstError.Item1, -10);
                _errorProvider.SetError(firstError.Item1, firstError.Item2);
                firstError = null;
            }
            else
            {
                _errorProvider.Clear();
            }

            // handle case when safety copy reg returned insufficient amount of registers
            // when it happens clear register values and return
            if (_safetyRegDataCopy.Count != SAFETY_REGS_COUNT)
            {
                // Clears the decimal, hex and info columns of every row but keeps the
                // descriptions, so no value from an earlier read stays visible.
                for (var i = 0; i < SAFETY_REGS_COUNT; ++i)
                {
                    _listViewSafetyRegs.Items[i].SubItems[2].Text = string.Empty;
                    _listViewSafetyRegs.Items[i].SubItems[3].Text = string.Empty;
                    _listViewSafetyRegs.Items[i].SubItems[4].Text = string.Empty;
                }

                return;
            }

            // The raw register value becomes the version for every later label and decode, and the
            // rows are relabelled before the values are written.
            _safetyVersion = _safetyRegDataCopy[15];
            updateSafetyRegsDescriptions(_safetyVersion);
            
            for (var i = 0; i < SAFETY_REGS_COUNT; i++)
            {
                // Column 2 shows decimal and column 3 shows four-digit hex; 4660 appears as "4660"
                // and "1234".
                _listViewSafetyRegs.Items[i].SubItems[2].Text = _safetyRegDataCopy[i].ToString();
                _listViewSafetyRegs.Items[i].SubItems[3].Text = _safetyRegDataCopy[i].ToString("X04");
            }

            // Only rows 0, 14, 15 and 28 get decoded info. The other rows keep an empty info
            // column from initSafetyRegsListview or the blanking step.
            updateSafetyStatusRegInfo(_safetyRegDataCopy[0], _safetyVersion);
            updateSafetySystemTimeRegInfo(_safetyRegDataCopy[14]);
            updateSafetyFirmwareVersionRegInfo(_safetyRegDataCopy[15]);
            updateSafetyDbg0AOffsetRegInfo(_safetyRegDataCopy[28], _safetyVersion);
                        
            // Passing false relabels the shared flag boxes "Current Register". They show register
            // 0 until the next UpdateRawRegView switches them back to the latch.
            updateSafetyStatusRegFlags(_safetyRegDataCopy[0], false);
        }

        /// <summary>
        /// Creates the 32 rows. Each has its index as text, a "-" description placeholder and three
        /// empty value cells, so every column later indexed from 1 to 4 exists.
        /// </summary>
        private void initSafetyRegsListview()
        {
            _listViewSafetyRegs.Items.Clear();

            for (var i = 0; i < SAFETY_REGS_COUNT; i++)
            {
                var item = new ListViewItem(i.ToString());
                item.SubItems.Add("-");
                item.SubItems.Add(string.Empty);
                item.SubItems.Add(string.Empty);
                item.SubItems.Add(string.Empty);
                _listViewSafetyRegs.Items.Add(item);     
            }

            updateSafetyRegsDescriptions(_safetyVersion);
        }

        /// <summary>
        /// Picks the first matching version branch. Each branch rewrites all 32 descriptions, so
        /// switching versions leaves no label from another layout.
        /// </summary>
        private void updateSafetyRegsDescriptions(ushort safetyVersion)
        {
            if (FirmwareVersionHelper.IsEqualOrOlderVersion(safetyVersion, 1, 5))
            {
                // Layout for versions the helper reports as 1.5 or older: rows 7 to 13 and 26 to
                // 31 are unused.
                _listViewSafetyRegs.Items[0].SubItems[1].Text = "Status";
                _listViewSafetyRegs.Items[1].SubItems[1].Text = "Safety Current [mA]";
                _listViewSafetyRegs.Items[2].SubItems[1].Text = "Stats: Comm WD Time [ms] Max";
                _listViewSafetyRegs.Items[3].SubItems[1].Text = "Stats: CM DMS Curr Low Max";
                _listViewSafetyRegs.Items[4].SubItems[1].Text = "Stats: CM DDMS Curr Low Max";
                _listViewSafetyRegs.Items[5].SubItems[1].Text = "Stats: CM Verify Halt Ctr Max";
                _listViewSafetyRegs.Items[6].SubItems[1].Text = "Stats: CM Verify Shutdown Ctr Max";
                _listViewSafetyRegs.Items[7].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[8].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[9].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[10].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[11].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[12].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[13].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[14].SubItems[1].Text = "System Time [s]";
                _listViewSafetyRegs.Items[15].SubItems[1].Text = "Firmware Version";
                _listViewSafetyRegs.Items[16].SubItems[1].Text = "Command";
                _listViewSafetyRegs.Items[17].SubItems[1].Text = "Nom Drive Current [mA]";
                _listViewSafetyRegs.Items[18].SubItems[1].Text = "Cfg Comm WD Time [ms]";
                _listViewSafetyRegs.Items[19].SubItems[1].Text = "Cfg CM DMS Curr Max";
                _listViewSafetyRegs.Items[20].SubItems[1].Text = "Cfg CM DDMS Curr Max";
                _listViewSafetyRegs.Items[21].SubItems[1].Text = "Cfg CM Sample Count";
                _listViewSafetyRegs.Items[22].SubItems[1].Text = "Cfg CM Verify Halt Curr Max";
                _listViewSafetyRegs.Items[23].SubItems[1].Text = "Cfg CM Verify Halt Ctr Max";
                _listViewSafetyRegs.Items[24].SubItems[1].Text = "Cfg CM Verify Shutdown Curr Max";
                _listViewSafetyRegs.Items[25].SubItems[1].Text = "Cfg CM Verify Shutdown Ctr Max";
                _listViewSafetyRegs.Items[26].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[27].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[28].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[29].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[30].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[31].SubItems[1].Text = "-";
            }
            else if (FirmwareVersionHelper.IsEqualVersion(safetyVersion, 1, 6))
            {
                // Layout for 1.6: adds the Error entries on rows 7 to 11.
                _listViewSafetyRegs.Items[0].SubItems[1].Text = "Status";
                _listViewSafetyRegs.Items[1].SubItems[1].Text = "Safety Current [mA]";
                _listViewSafetyRegs.Items[2].SubItems[1].Text = "Stats: Comm WD Time [ms] Max";
                _listViewSafetyRegs.Items[3].SubItems[1].Text = "Stats: CM DMS Curr Low Max";
                _listViewSafetyRegs.Items[4].SubItems[1].Text = "Stats: CM DDMS Curr Low Max";
                _listViewSafetyRegs.Items[5].SubItems[1].Text = "Stats: CM Verify Halt Ctr Max";
                _listViewSafetyRegs.Items[6].SubItems[1].Text = "Stats: CM Verify Shutdown Ctr Max";
                _listViewSafetyRegs.Items[7].SubItems[1].Text = "Error: Comm WD Time [ms]";
                _listViewSafetyRegs.Items[8].SubItems[1].Text = "Error: CM DMS Curr Low";
                _listViewSafetyRegs.Items[9].SubItems[1].Text = "Error: CM DDMS Curr Low";
                _listViewSafetyRegs.Items[10].SubItems[1].Text = "Error: CM Verify Halt Ctr";
                _listViewSafetyRegs.Items[11].SubItems[1].Text = "Error: CM Verify Shutdown Ctr";
                _listViewSafetyRegs.Items[12].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[13].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[14].SubItems[1].Text = "System Time [s]";
                _listViewSafetyRegs.Items[15].SubItems[1].Text = "Firmware Version";
                _listViewSafetyRegs.Items[16].SubItems[1].Text = "Command";
                _listViewSafetyRegs.Items[17].SubItems[1].Text = "Nom Drive Current [mA]";
                _listViewSafetyRegs.Items[18].SubItems[1].Text = "Cfg Comm WD Time [ms]";
                _listViewSafetyRegs.Items[19].SubItems[1].Text = "Cfg CM DMS Curr Max";
                _listViewSafetyRegs.Items[20].SubItems[1].Text = "Cfg CM DDMS Curr Max";
                _listViewSafetyRegs.Items[21].SubItems[1].Text = "Cfg CM Sample Count";
                _listViewSafetyRegs.Items[22].SubItems[1].Text = "Cfg CM Verify Halt Curr Max";
                _listViewSafetyRegs.Items[23].SubItems[1].Text = "Cfg CM Verify Halt Ctr Max";
                _listViewSafetyRegs.Items[24].SubItems[1].Text = "Cfg CM Verify Shutdown Curr Max";
                _listViewSafetyRegs.Items[25].SubItems[1].Text = "Cfg CM Verify Shutdown Ctr Max";
                _listViewSafetyRegs.Items[26].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[27].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[28].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[29].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[30].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[31].SubItems[1].Text = "-";
            }            
            else if (FirmwareVersionHelper.IsEqualVersion(safetyVersion, 1, 7))
            {
                // Layout for 1.7: the halt-related rows 5, 10, 22 and 23 become "-".
                _listViewSafetyRegs.Items[0].SubItems[1].Text = "Status";
                _listViewSafetyRegs.Items[1].SubItems[1].Text = "Safety Current [mA]";
                _listViewSafetyRegs.Items[2].SubItems[1].Text = "Stats: Comm WD Time [ms] Max";
                _listViewSafetyRegs.Items[3].SubItems[1].Text = "Stats: CM DMS Curr Low Max";
                _listViewSafetyRegs.Items[4].SubItems[1].Text = "Stats: CM DDMS Curr Low Max";
                _listViewSafetyRegs.Items[5].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[6].SubItems[1].Text = "Stats: CM Verify Shutdown Ctr Max";
                _listViewSafetyRegs.Items[7].SubItems[1].Text = "Error: Comm WD Time [ms]";
                _listViewSafetyRegs.Items[8].SubItems[1].Text = "Error: CM DMS Curr Low";
                _listViewSafetyRegs.Items[9].SubItems[1].Text = "Error: CM DDMS Curr Low";
                _listViewSafetyRegs.Items[10].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[11].SubItems[1].Text = "Error: CM Verify Shutdown Ctr";
                _listViewSafetyRegs.Items[12].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[13].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[14].SubItems[1].Text = "System Time [s]";
                _listViewSafetyRegs.Items[15].SubItems[1].Text = "Firmware Version";
                _listViewSafetyRegs.Items[16].SubItems[1].Text = "Command";
                _listViewSafetyRegs.Items[17].SubItems[1].Text = "Nom Drive Current [mA]";
                _listViewSafetyRegs.Items[18].SubItems[1].Text = "Cfg Comm WD Time [ms]";
                _listViewSafetyRegs.Items[19].SubItems[1].Text = "Cfg CM DMS Curr Max";
                _listViewSafetyRegs.Items[20].SubItems[1].Text = "Cfg CM DDMS Curr Max";
                _listViewSafetyRegs.Items[21].SubItems[1].Text = "Cfg CM Sample Count";
                _listViewSafetyRegs.Items[22].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[23].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[24].SubItems[1].Text = "Cfg CM Verify Shutdown Curr Max";
                _listViewSafetyRegs.Items[25].SubItems[1].Text = "Cfg CM Verify Shutdown Ctr Max";
                _listViewSafetyRegs.Items[26].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[27].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[28].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[29].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[30].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[31].SubItems[1].Text = "-";
            }
            else if (FirmwareVersionHelper.IsEqualOrNewerVersion(safetyVersion, 1, 8))
            {
                // Layout for 1.8 or newer: the 1.7 layout plus row 12 (current implausible flags)
                // and row 28 (0A offset).
                _listViewSafetyRegs.Items[0].SubItems[1].Text = "Status";
                _listViewSafetyRegs.Items[1].SubItems[1].Text = "Safety Current [mA]";
                _listViewSafetyRegs.Items[2].SubItems[1].Text = "Stats: Comm WD Time [ms] Max";
                _listViewSafetyRegs.Items[3].SubItems[1].Text = "Stats: CM DMS Curr Low Max";
                _listViewSafetyRegs.Items[4].SubItems[1].Text = "Stats: CM DDMS Curr Low Max";
                _listViewSafetyRegs.Items[5].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[6].SubItems[1].Text = "Stats: CM Verify Shutdown Ctr Max";
                _listViewSafetyRegs.Items[7].SubItems[1].Text = "Error: Comm WD Time [ms]";
                _listViewSafetyRegs.Items[8].SubItems[1].Text = "Error: CM DMS Curr Low";
                _listViewSafetyRegs.Items[9].SubItems[1].Text = "Error: CM DDMS Curr Low";
                _listViewSafetyRegs.Items[10].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[11].SubItems[1].Text = "Error: CM Verify Shutdown Ctr";
                _listViewSafetyRegs.Items[12].SubItems[1].Text = "Error: Curr Implausible Flags";
                _listViewSafetyRegs.Items[13].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[14].SubItems[1].Text = "System Time [s]";
                _listViewSafetyRegs.Items[15].SubItems[1].Text = "Firmware Version";
                _listViewSafetyRegs.Items[16].SubItems[1].Text = "Command";
                _listViewSafetyRegs.Items[17].SubItems[1].Text = "Nom Drive Current [mA]";
                _listViewSafetyRegs.Items[18].SubItems[1].Text = "Cfg Comm WD Time [ms]";
                _listViewSafetyRegs.Items[19].SubItems[1].Text = "Cfg CM DMS Curr Max";
                _listViewSafetyRegs.Items[20].SubItems[1].Text = "Cfg CM DDMS Curr Max";
                _listViewSafetyRegs.Items[21].SubItems[1].Text = "Cfg CM Sample Count";
                _listViewSafetyRegs.Items[22].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[23].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[24].SubItems[1].Text = "Cfg CM Verify Shutdown Curr Max";
                _listViewSafetyRegs.Items[25].SubItems[1].Text = "Cfg CM Verify Shutdown Ctr Max";
                _listViewSafetyRegs.Items[26].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[27].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[28].SubItems[1].Text = "Dbg Mon: 0A offset (10-bit)";
                _listViewSafetyRegs.Items[29].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[30].SubItems[1].Text = "-";
                _listViewSafetyRegs.Items[31].SubItems[1].Text = "-";
            }
        }

        /// <summary>
        /// Builds a comma-separated list of the set status bits, choosing the bit set by version.
        /// For 1.8, 0x0301 yields "cfg pending, comm wd err, cm dms err".
        /// </summary>
        private void updateSafetyStatusRegInfo(ushort reg, ushort safetyVersion)
        {
            var txt = string.Empty;

            if (FirmwareVersionHelper.IsEqualOrOlderVersion(safetyVersion, 1, 5))
            {
                if ((reg & 0x1) != 0)
                {
                    // The first matched name is added without a separator; each later name adds ",
                    // " only when text already exists.
                    txt += "cfg pending";
                }
                if ((reg & 0x2) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "adc init mode";
                }
                if ((reg & 0x80) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "safety bypassed";
                }
                if ((reg & 0x100) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "comm wd err";
                }
                if ((reg & 0x200) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm dms err";
                }
                if ((reg & 0x400) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm ddms err";
                }
                if ((reg & 0x800) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm halt err";
                }
                if ((reg & 0x1000) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm shutdown err";
                }
                if ((reg & 0x8000) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "data integrity err";
                }
            }
            else if (FirmwareVersionHelper.IsEqualVersion(safetyVersion, 1, 6))
            {
                // For 1.6 the 1.5 bits are decoded, plus 0x40.
                if ((reg & 0x1) != 0)
                {
                    txt += "cfg pending";
                }
                if ((reg & 0x2) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "adc init mode";
                }
                if ((reg & 0x40) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "fw spec info flag";
                }
                if ((reg & 0x80) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "safety bypassed";
                }
                if ((reg & 0x100) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "comm wd err";
                }
                if ((reg & 0x200) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm dms err";
                }
                if ((reg & 0x400) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm ddms err";
                }
                if ((reg & 0x800) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm halt err";
                }
                if ((reg & 0x1000) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm shutdown err";
                }
                if ((reg & 0x8000) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "data integrity err";
                }
            } 
            else if (FirmwareVersionHelper.IsEqualVersion(safetyVersion, 1, 7))
            {
                // For 1.7, 0x800 is no longer decoded, which matches its halt rows being removed.
                if ((reg & 0x1) != 0)
                {
                    txt += "cfg pending";
                }
                if ((reg & 0x2) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "adc init mode";
                }
                if ((reg & 0x40) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "fw spec info flag";
                }
                if ((reg & 0x80) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "safety bypassed";
                }
                if ((reg & 0x100) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "comm wd err";
                }
                if ((reg & 0x200) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm dms err";
                }
                if ((reg & 0x400) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm ddms err";
                }
                if ((reg & 0x1000) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm shutdown err";
                }
                if ((reg & 0x8000) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "data integrity err";
                }
            }
            else if (FirmwareVersionHelper.IsEqualOrNewerVersion(safetyVersion, 1, 8))
            {
                // For 1.8 or newer the 1.7 bits are decoded, plus 0x2000.
                if ((reg & 0x1) != 0)
                {
                    txt += "cfg pending";
                }
                if ((reg & 0x2) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "adc init mode";
                }
                if ((reg & 0x40) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "fw spec info flag";
                }
                if ((reg & 0x80) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "safety bypassed";
                }
                if ((reg & 0x100) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "comm wd err";
                }
                if ((reg & 0x200) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm dms err";
                }
                if ((reg & 0x400) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm ddms err";
                }
                if ((reg & 0x1000) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "cm shutdown err";
                }
                if ((reg & 0x2000) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "curr implausible err";
                }
                if ((reg & 0x8000) != 0)
                {
                    txt += ((txt != string.Empty) ? ", " : string.Empty) + "data integrity err";
                }
            }

            // Writes an empty string when no known bit is set or no version branch matched.
            _listViewSafetyRegs.Items[0].SubItems[4].Text = txt;
        }

        /// <summary>
        /// Splits a seconds count into hours, minutes and seconds. 3725 gives 1 h, 2 min, 5 s and
        /// shows "01:02:05"; the ushort maximum 65535 shows "18:12:15".
        /// </summary>
        private void updateSafetySystemTimeRegInfo(ushort reg)
        {
            var data = reg;
            var sec = data % 60;
            var minAll = data / 60;
            var min = minAll % 60;
            var hours = minAll / 60;

            _listViewSafetyRegs.Items[14].SubItems[4].Text = hours.ToString("D02") + ":" + min.ToString("D02") + ":" + sec.ToString("D02");
        }

        /// <summary>
        /// The high byte and low byte are printed as decimal numbers: 0x0108 shows "v1.8" and
        /// 0x010A shows "v1.10".
        /// </summary>
        private void updateSafetyFirmwareVersionRegInfo(ushort reg)
        {
            var hw = reg >> 8;
            var mc = reg & 0xFF;

            _listViewSafetyRegs.Items[15].SubItems[4].Text = "v" + hw + "." + mc;
        }

        /// <summary>
        /// Shows how far the register deviates from refVal, as a percentage. For older versions it
        /// leaves row 28's info cell untouched.
        /// </summary>
        private void updateSafetyDbg0AOffsetRegInfo(ushort reg, ushort safetyVersion)
        {
            if (FirmwareVersionHelper.IsEqualOrNewerVersion(safetyVersion, 1, 8))
            {
                const decimal refVal = 225.28M;
                var offsetIdeal = (decimal)reg;
                // Worked example: 220 / 225.28 = 0.9765625, offset -0.0234375, shown as
                // "deviation: -2.34%". 230 gives "+2.10%", and 0 gives "-100.00%".
                var curr = offsetIdeal / refVal;
                var offset = curr - 1M;
                var offsetPercent = offset * 100.0M;
                // The sign is printed separately and the magnitude through Math.Abs, so exactly
                // zero shows as "+0.00%".
                _listViewSafetyRegs.Items[28].SubItems[4].Text = "deviation: " + ((offset < 0.0M) ? "-" : "+") + Math.Abs(offsetPercent).ToString("0.00") + "%";
            }
        }

        /// <summary>
        /// Sends a safety command. Any command that is written without an exception clears the
        /// configuration-modified highlight on the next update.
        /// </summary>
        public void WriteCommand(SafetyCommand command, Button sender)
        {
            try
            {
                _emCommController.WriteSafetyCommand(command);
                // Reached only when the write returns normally; a failed command leaves the flag
                // set.
                _cfgRegModified = false;
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(sender, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

        /// <summary>
        /// Mirrors bits 0 to 5 and 8 to 10 of the live status onto the boxes of matching number.
        /// For 0x0105, boxes 0, 2 and 8 are checked.
        /// </summary>
        private void udpateSafetyStatusFlags(ushort flags)
        {
            _chbxSafetyStatusFlag0.CheckState = ((flags & 0x1) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusFlag1.CheckState = ((flags & 0x2) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusFlag2.CheckState = ((flags & 0x4) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusFlag3.CheckState = ((flags & 0x8) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusFlag4.CheckState = ((flags & 0x10) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusFlag5.CheckState = ((flags & 0x20) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusFlag8.CheckState = ((flags & 0x100) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusFlag9.CheckState = ((flags & 0x200) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusFlag10.CheckState = ((flags & 0x400) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Mirrors bits 0, 1, 7, 8, 9, 10, 12 and 15 of the given value, which are the bits decoded
        /// for versions 1.5 or older, and labels the group after its source.
        /// </summary>
        private void updateSafetyStatusRegFlags(ushort reg, bool errLatch)
        {
            _tbxSafetyStatusRegisterInfo.Text = errLatch ? "Error Latch" : "Current Register";
            _chbxSafetyStatusRegFlag0.CheckState = ((reg & 0x1) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusRegFlag1.CheckState = ((reg & 0x2) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusRegFlag7.CheckState = ((reg & 0x80) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusRegFlag8.CheckState = ((reg & 0x100) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusRegFlag9.CheckState = ((reg & 0x200) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusRegFlag10.CheckState = ((reg & 0x400) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusRegFlag12.CheckState = ((reg & 0x1000) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxSafetyStatusRegFlag15.CheckState = ((reg & 0x8000) == 0x0) ? CheckState.Unchecked : CheckState.Checked;
        }
    }
}
