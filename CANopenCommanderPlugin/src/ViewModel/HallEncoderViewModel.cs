/*
 * Bridges the hall encoder test page and the device: the Read and Write methods move values
 * between the device (through the comm controller) and the shared model, while the View methods
 * copy model values into the controls and show any pending error. Every device-side method catches
 * its own exceptions and records only the first one, with the control it concerns, in firstError.
 * The next View method shows that error and clears it, so a device call is meant to be followed by
 * its matching View call. PassGuiControls must run before any View method, because those methods
 * use the stored controls directly. The test-protocol methods chain these same steps and hand the
 * list view and raw register copy to the protocol manager.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using CANopenCommanderPlugin.Control;
using CANopenCommanderPlugin.Model;
using CANopenCommanderPlugin.Model.Enums;
using CANopenCommanderPlugin.ViewModel.Helpers;

namespace CANopenCommanderPlugin.ViewModel
{
    using Control = System.Windows.Forms.Control;

    public class HallEncoderViewModel
    {

        private EmCommController _emCommController;
        private EmModel _emModel;
        private HallEncTestProtocolManager _hallEncTestProtocolMgr;

        private ErrorProvider _errorProvider;
        private TextBox _textBoxPosition;
        private TextBox _textBoxStatus;
        private TextBox _textBoxCommand;
        private NumericUpDown _numericUpDownAutoIncrement;
        private NumericUpDown _numericUpDowRegisterAddress;
        private NumericUpDown _numericUpDownRegisterData;
        private CheckBox _chbxStatusFlag0;
        private CheckBox _chbxStatusFlag1;
        private CheckBox _chbxStatusFlag2;
        private ListView _listviewHallEncRegs;
        private TextBox _textBoxReadRegErrCtr;
        private TextBox _textBoxWriteRegErrCtr;
        private TextBox _textBoxReadPosErrCtr;
        private TextBox _textBoxWriteCmdErrCtr;

        /// <summary>
        /// Holds the first error since the last View call, paired with the control that gets the
        /// error icon. Later errors are dropped until a View method clears it.
        /// </summary>
        private Tuple<Control, string> firstError;

        /// <summary>
        /// Raw values of registers 0 to 71, in address order, filled by ReadAllRegs and shown by
        /// ReadAllRegsView. Values stay from the last successful read until the next ReadAllRegs
        /// clears them.
        /// </summary>
        private List<UInt16> _registerDataCopy = new List<ushort>();

        /// <summary>
        /// Stores the limits used for both range checks and control bounds. Address 0 to 71 matches
        /// the 72 registers that the list view and ReadAllRegs cover, and data 0 to 65535 is the
        /// full range of a 16-bit value.
        /// </summary>
        public HallEncoderViewModel(EmCommController emCommController, EmModel emModel, HallEncTestProtocolManager hallEncTestProtocolMgr)
        {
            _emCommController = emCommController;
            _emModel = emModel;
            _hallEncTestProtocolMgr = hallEncTestProtocolMgr;
            firstError = null;
            _emModel.RegisterAddressAutoIncrementMin = 0;
            _emModel.RegisterAddressAutoIncrementMax = 1;
            _emModel.RegisterAddressMin = 0;
            _emModel.RegisterAddressMax = 71;
            _emModel.RegisterDataMin = 0;
            _emModel.RegisterDataMax = 65535;
        }

        /// <summary>
        /// Has to run after the constructor, which sets the model limits copied here, and before
        /// any View method.
        /// </summary>
        public void PassGuiControls(ErrorProvider errorProvider,
                    TextBox textBoxPosition,
                    TextBox textBoxStatus,
                    TextBox textBoxCommand,
                    NumericUpDown numericUpDownAutoIncrement,
                    NumericUpDown numericUpDowRegisterAddress,
                    NumericUpDown numericUpDownRegisterData,
                    CheckBox chbxStatusFlag0,
                    CheckBox chbxStatusFlag1,
                    CheckBox chbxStatusFlag2,
                    ListView listviewHallEncRegs,
                    TextBox textBoxReadRegErrCtr,
                    TextBox textBoxWriteRegErrCtr,
                    TextBox textBoxReadPosErrCtr,
                    TextBox textBoxWriteCmdErrCtr)
        {
            _errorProvider = errorProvider;
            _textBoxPosition = textBoxPosition;
            _textBoxStatus = textBoxStatus;
            _textBoxCommand = textBoxCommand;
            _numericUpDownAutoIncrement = numericUpDownAutoIncrement;
            _numericUpDowRegisterAddress = numericUpDowRegisterAddress;
            _numericUpDownRegisterData = numericUpDownRegisterData;
            _chbxStatusFlag0 = chbxStatusFlag0;
            _chbxStatusFlag1 = chbxStatusFlag1;
            _chbxStatusFlag2 = chbxStatusFlag2;
            _listviewHallEncRegs = listviewHallEncRegs;
            _textBoxReadRegErrCtr = textBoxReadRegErrCtr;
            _textBoxWriteRegErrCtr = textBoxWriteRegErrCtr;
            _textBoxReadPosErrCtr = textBoxReadPosErrCtr;
            _textBoxWriteCmdErrCtr = textBoxWriteCmdErrCtr;

            // Builds the 72 list rows that ReadAllRegsView later indexes by position.
            initListview();

            // These bounds matter because assigning a NumericUpDown.Value outside Minimum and
            // Maximum throws. The read methods clamp the model to the same limits for that reason.
            _numericUpDownAutoIncrement.Minimum = _emModel.RegisterAddressAutoIncrementMin;
            _numericUpDownAutoIncrement.Maximum = _emModel.RegisterAddressAutoIncrementMax;
            _numericUpDowRegisterAddress.Minimum = _emModel.RegisterAddressMin;
            _numericUpDowRegisterAddress.Maximum = _emModel.RegisterAddressMax;
            _numericUpDownRegisterData.Minimum = _emModel.RegisterDataMin;
            _numericUpDownRegisterData.Maximum = _emModel.RegisterDataMax;
        }

        /// <summary>
        /// Reads position, status, command, auto-increment and register address in that order. The
        /// first failure stops the sequence, so later values keep their old model contents.
        /// </summary>
        public void ReadRawEncAccessCategory()
        {
            // Set before each step so that a failure is reported on the control for the value that
            // was being read.
            Control control = null;

            try
            {
                control = _textBoxPosition;
                _emCommController.ReadEncoderPosition();

                control = _textBoxStatus;
                _emCommController.ReadEncoderStatus();

                control = _textBoxCommand;
                _emCommController.ReadEncoderCommand();

                control = _numericUpDownAutoIncrement;
                _emCommController.ReadEncoderRegAddrAutoIncr();
                // An out-of-range device value is clamped in the model before the throw, so the
                // View call can still set the control. The error icon then flags the value as
                // invalid. For example, a read of 2 becomes 1 and the register address is not
                // read.
                if (_emModel.EncoderRegAddrAutoIncr < _emModel.RegisterAddressAutoIncrementMin)
                {
                    _emModel.EncoderRegAddrAutoIncr = _emModel.RegisterAddressAutoIncrementMin;
                    throw new HallEncoderException("The value of RegisterAutoIncrement is under the allowed range");
                }
                else if (_emModel.EncoderRegAddrAutoIncr > _emModel.RegisterAddressAutoIncrementMax)
                {
                    _emModel.EncoderRegAddrAutoIncr = _emModel.RegisterAddressAutoIncrementMax;
                    throw new HallEncoderException("The value of RegisterAutoIncrement is over the allowed range");
                }

                control = _numericUpDowRegisterAddress;
                _emCommController.ReadEncoderRegAddr();
                if (_emModel.EncoderRegAddr < _emModel.RegisterAddressMin)
                {
                    _emModel.EncoderRegAddr = _emModel.RegisterAddressMin;
                    throw new HallEncoderException("The value of RegisterAddress is under the allowed range");
                }
                else if (_emModel.EncoderRegAddr > _emModel.RegisterAddressMax)
                {
                    _emModel.EncoderRegAddr = _emModel.RegisterAddressMax;
                    throw new HallEncoderException("The value of RegisterAddress is over the allowed range");
                }
            }
            catch (Exception e)
            {
                // Only the first error is kept, so the earliest failure across several device
                // calls is the one shown.
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(control, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }

        }

        /// <summary>
        /// Reads the register data at the device's current register address, using the same
        /// clamp-then-throw rule as the other reads.
        /// </summary>
        public void ReadData()
        {
            Control control = null;

            try
            {
                control = _numericUpDownRegisterData;
                _emCommController.ReadEncoderRegData();
                if (_emModel.EncoderRegData < _emModel.RegisterDataMin)
                {
                    _emModel.EncoderRegData = _emModel.RegisterDataMin;
                    throw new HallEncoderException("The value of RegisterAddress is under the allowed range");
                }
                else if (_emModel.EncoderRegData > _emModel.RegisterDataMax)
                {
                    _emModel.EncoderRegData = _emModel.RegisterDataMax;
                    throw new HallEncoderException("The value of RegisterAddress is over the allowed range");
                }
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(control, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }

        }

        /// <summary>
        /// Shows the pending error, or clears all icons if there is none, then refreshes every
        /// value on this page from the model.
        /// </summary>
        public void ReadRawEncAccessCategoryView()
        {
            if (firstError != null)
            {
                // A negative padding moves the error icon back over the control's right edge.
                _errorProvider.SetIconPadding(firstError.Item1, -10);
                _errorProvider.SetError(firstError.Item1, firstError.Item2);
                // Clearing the error here lets the next device call record a fresh one.
                firstError = null;
            }
            else
            {
                _errorProvider.Clear();
            }

            _textBoxPosition.Text = _emModel.EncoderPosition.ToString();
            _textBoxStatus.Text = _emModel.EncoderStatus.ToString();
            _textBoxCommand.Text = _emModel.EncoderCommand.ToString();

            // The model values were clamped on read, so these assignments stay within the control
            // bounds.
            _numericUpDownAutoIncrement.Value = _emModel.EncoderRegAddrAutoIncr;

            _numericUpDowRegisterAddress.Value = _emModel.EncoderRegAddr;

            _numericUpDownRegisterData.Value = _emModel.EncoderRegData;

            // Each checkbox mirrors one of the low three status bits. For example, a status of
            // 0x0005 checks flags 0 and 2 and leaves flag 1 unchecked.
            _chbxStatusFlag0.CheckState = ((_emModel.EncoderStatus & 0x0001) == 0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxStatusFlag1.CheckState = ((_emModel.EncoderStatus & 0x0002) == 0) ? CheckState.Unchecked : CheckState.Checked;
            _chbxStatusFlag2.CheckState = ((_emModel.EncoderStatus & 0x0004) == 0) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Sends the auto-increment setting first and then the register address, taking both from
        /// the controls. If the first write fails, the address is not written.
        /// </summary>
        public void WriteCategory()
        {
            Control control = null;

            try
            {
                control = _numericUpDownAutoIncrement;
                // The casts cannot lose data because the control bounds (0 to 1, and 0 to 71) fit
                // the target types.
                _emModel.EncoderRegAddrAutoIncr = (byte)_numericUpDownAutoIncrement.Value;
                _emCommController.WriteEncoderRegAddrAutoIncr(_emModel.EncoderRegAddrAutoIncr);

                control = _numericUpDowRegisterAddress;
                _emModel.EncoderRegAddr = (ushort)_numericUpDowRegisterAddress.Value;
                _emCommController.WriteEncoderRegAddr(_emModel.EncoderRegAddr);
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(control, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

        /// <summary>
        /// Writes the data control's value to the register at the device's current address.
        /// </summary>
        public void WriteData()
        {
            Control control = null;

            try
            {
                control = _numericUpDownRegisterData;
                _emModel.EncoderRegData = (ushort)_numericUpDownRegisterData.Value;
                _emCommController.WriteEncoderRegData(_emModel.EncoderRegData);
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(control, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

        /// <summary>
        /// The error, if any, attaches to the clicked button, because no other control shows the
        /// command.
        /// </summary>
        public void WriteCommand(HallEncCommand command, Button sender)
        {
            try
            {
                _emModel.EncoderCommand = (UInt16)command;
                _emCommController.WriteEncoderCommand(_emModel.EncoderCommand);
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
        /// Reads all 72 registers in one pass. It points the device at address 0 with
        /// auto-increment on, reads the data register 72 times, and then restores the previous
        /// auto-increment and address from the model.
        /// </summary>
        public void ReadAllRegs(Button sender)
        {
            Control control = null;

            try
            {
                control = sender;

                // The values to restore come from the model, so they match whatever was last read
                // or written there, not a fresh device read.
                byte backUpRegisterAddrAutoIncrement = _emModel.EncoderRegAddrAutoIncr;
                UInt16 backUpRegisterAddress= _emModel.EncoderRegAddr;

                // The loop never writes an address, so getting successive registers depends on
                // auto-increment being set to 1 here.
                _emModel.EncoderRegAddrAutoIncr = 1;
                _emCommController.WriteEncoderRegAddrAutoIncr(_emModel.EncoderRegAddrAutoIncr);

                _emModel.EncoderRegAddr = 0;
                _emCommController.WriteEncoderRegAddr(_emModel.EncoderRegAddr);

                // Clearing the copy first keeps it from growing past 72 entries over repeated
                // reads. A failure partway leaves a partial list.
                _registerDataCopy.Clear();
                for (int ctr = 0; ctr < 72; ctr++)
                {
                    _emCommController.ReadEncoderRegData();
                    _registerDataCopy.Add(_emModel.EncoderRegData);
                }

                // restore registers
                _emModel.EncoderRegAddrAutoIncr = backUpRegisterAddrAutoIncrement;
                _emCommController.WriteEncoderRegAddrAutoIncr(_emModel.EncoderRegAddrAutoIncr);

                _emModel.EncoderRegAddr = backUpRegisterAddress;
                _emCommController.WriteEncoderRegAddr(_emModel.EncoderRegAddr);
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(control, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

        /// <summary>
        /// Fills the decimal and hex columns for each register read, then decodes a few registers,
        /// but only when all 72 were read.
        /// </summary>
        public void ReadAllRegsView()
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

            // Rows are matched by position, so entry n goes to the row for address n.
            int ctr = 0;
            foreach (UInt16 data in _registerDataCopy)
            {
                _listviewHallEncRegs.Items[ctr].SubItems[2].Text = data.ToString();
                // The X04 format pads to four hex digits. For example, 255 shows as 0x00FF.
                _listviewHallEncRegs.Items[ctr].SubItems[3].Text = "0x" + (data.ToString("X04"));
                ctr++;
            }

            // Decoding needs specific indexes (0, 1, 2, 20, 23, 64), so it runs only on a complete
            // read.
            if (_registerDataCopy.Count == 72)
            {
                // Application Status A
                UInt16 data = (_registerDataCopy[0]);

                string strSts = string.Empty;
                // Flag names are joined with ", ". Bit 4 always adds either pow_dwn or pow_ok, so
                // the text is never empty. For example, 0x0013 gives "cmd_busy, cmd_err, pow_ok".
                if ((data & 0x0001) != 0) strSts += "cmd_busy";
                if ((data & 0x0002) != 0) strSts += ((strSts != string.Empty) ? ", " : string.Empty) + "cmd_err";
                if ((data & 0x0004) != 0) strSts += ((strSts != string.Empty) ? ", " : string.Empty) + "no_ret_flg";
                if ((data & 0x0010) == 0) strSts += ((strSts != string.Empty) ? ", " : string.Empty) + "pow_dwn";
                else strSts += ((strSts != string.Empty) ? ", " : string.Empty) + "pow_ok";

                // The bracketed group is added only when some bit in the high byte is set.
                if ((data & 0xff00) != 0)
                {
                    strSts += ((strSts != string.Empty ) ? ", " : "")+ "hall_sts[";
                    if ((data & 0x0300) != 0) strSts += ((strSts != string.Empty) ? ", " : string.Empty) + "d1_d0";
                    if ((data & 0x0400) != 0) strSts += ((strSts != string.Empty) ? ", " : string.Empty) + "rs";
                    if ((data & 0x0800) != 0) strSts += ((strSts != string.Empty) ? ", " : string.Empty) + "sed";
                    if ((data & 0x1000) != 0) strSts += ((strSts != string.Empty) ? ", " : string.Empty) + "err";
                    if ((data & 0x2000) != 0) strSts += ((strSts != string.Empty) ? ", " : string.Empty) + "sm";
                    if ((data & 0x4000) != 0) strSts += ((strSts != string.Empty) ? ", " : string.Empty) + "woc";
                    if ((data & 0x8000) != 0) strSts += ((strSts != string.Empty) ? ", " : string.Empty) + "burst";
                    strSts += "]";
                }
                _listviewHallEncRegs.Items[0].SubItems[4].Text = strSts;

                // Application Status B
                data = (_registerDataCopy[1]);
                // Only the low byte names the previous command. For example, 0x0105 gives
                // "prev_cmd=recalibrate".
                string cmdStr = "prev_cmd=" + getCmdString((ushort)(data & 0x00ff));
                _listviewHallEncRegs.Items[1].SubItems[4].Text = cmdStr;

                // Hall Encoder Flags
                data = (_registerDataCopy[2]);
                string flagsStr = string.Empty;
                if ((data & 0x0001) != 0) flagsStr += "init";
                if ((data & 0x0100) != 0) flagsStr += ((flagsStr != string.Empty) ? ", " : string.Empty) + "calibration";
                _listviewHallEncRegs.Items[2].SubItems[4].Text = flagsStr;

                // Build
                data = (_registerDataCopy[20]);
                // The raw value is shown plus one, zero-padded to three digits. For example, 4
                // shows as "V005".
                int ver = data + 1;
                _listviewHallEncRegs.Items[20].SubItems[4].Text = "V" + ver.ToString("D03");

                // Firmware Version
                data = (_registerDataCopy[23]);
                // The high byte is the major number and the low byte the minor number. For
                // example, 0x0203 shows as "v2.3".
                _listviewHallEncRegs.Items[23].SubItems[4].Text = "v" + ((UInt16)(data >> 8)).ToString() + "." + ((UInt16)(data & 0x00ff)).ToString();

                // User Config Marker
                data = (_registerDataCopy[64]);
                // Shows valid_marker only when the register equals this exact constant. Any other
                // value counts as invalid.
                _listviewHallEncRegs.Items[64].SubItems[4].Text = (data == 0xFC69) ? "valid_marker" : "invalid_marker";
            }
        }

        /// <summary>
        /// Maps command codes 0x00 to 0x10 to names. Any other code yields "unknown".
        /// </summary>
        private string getCmdString(UInt16 cmd)
        {
            string str = "unknown";

            switch (cmd)
            {
                case 0x00: str = "none"; break;
                case 0x01: str = "read_hall_enc_regs"; break;
                case 0x02: str = "write_hall_enc_regs"; break;
                case 0x03: str = "recall_hall_enc_regs"; break;
                case 0x04: str = "store_hall_enc_regs"; break;
                case 0x05: str = "recalibrate"; break;
                case 0x06: str = "calibrate"; break;
                case 0x07: str = "exit_calibration"; break;
                case 0x08: str = "store_meas_limits"; break;
                case 0x09: str = "store_user_limits"; break;
                case 0x0a: str = "reset_min_max_limits"; break;
                case 0x0b: str = "reset_user_cfg"; break;
                case 0x0c: str = "reset_retain_data"; break;
                case 0x0d: str = "clear_no_retain_flag"; break;
                case 0x0e: str = "clear_cmd_err"; break;
                case 0x0f: str = "sw_reset"; break;
                case 0x10: str = "set_no_retain_flag"; break;
            }

            return str;
        }

        /// <summary>
        /// Reads the four error counters in order, and the first failure stops the rest. The values
        /// land in the model and are shown by UpdateErrCtrView.
        /// </summary>
        public void ReadErrorCounters()
        {
            Control control = null;

            try
            {
                control = _textBoxReadRegErrCtr;
                _emCommController.ReadEncoderRdRegErrCtr();

                control = _textBoxWriteRegErrCtr;
                _emCommController.ReadEncoderWrRegErrCtr();

                control = _textBoxReadPosErrCtr;
                _emCommController.ReadEncoderRdPosErrCtr();

                control = _textBoxWriteCmdErrCtr;
                _emCommController.ReadEncoderWrCmdErrCtr();
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(control, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

        /// <summary>
        /// Zeroes the four device counters in order. The text boxes change only after a later
        /// ReadErrorCounters and UpdateErrCtrView.
        /// </summary>
        public void ClearErrorCounters()
        {
            Control control = null;

            try
            {
                control = _textBoxReadRegErrCtr;
                _emCommController.WriteEncoderRdRegErrCtr(0);

                control = _textBoxWriteRegErrCtr;
                _emCommController.WriteEncoderWrRegErrCtr(0);

                control = _textBoxReadPosErrCtr;
                _emCommController.WriteEncoderRdPosErrCtr(0);

                control = _textBoxWriteCmdErrCtr;
                _emCommController.WriteEncoderWrCmdErrCtr(0);
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    firstError = new Tuple<Control, string>(control, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

        /// <summary>
        /// Shows or clears the pending error in the same way as the other View methods, then shows
        /// the counters held in the model.
        /// </summary>
        public void UpdateErrCtrView()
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

            _textBoxReadRegErrCtr.Text = _emModel.EncoderRdRegErrCtr.ToString();
            _textBoxWriteRegErrCtr.Text = _emModel.EncoderWrRegErrCtr.ToString();
            _textBoxReadPosErrCtr.Text = _emModel.EncoderRdPosErrCtr.ToString();
            _textBoxWriteCmdErrCtr.Text = _emModel.EncoderWrCmdErrCtr.ToString();
        }

        /// <summary>
        /// Creates one row per register, 0x00 to 0x47. Each row has five columns: hex address,
        /// name, decimal value, hex value and decoded text.
        /// </summary>
        private void initListview()
        {
            _listviewHallEncRegs.Items.Clear();

            for (int ctr = 0; ctr < 72; ctr++)
            {
                ListViewItem item = new ListViewItem("0x" + ctr.ToString("X02"));

                // The name column defaults to "-", so registers with no name assigned below keep
                // the dash.
                item.SubItems.Add("-");
                item.SubItems.Add(string.Empty);
                item.SubItems.Add(string.Empty);
                item.SubItems.Add(string.Empty);

                _listviewHallEncRegs.Items.Add(item);
            }

            // fill names in each entry
            _listviewHallEncRegs.Items[0].SubItems[1].Text = "Application Status A";
            _listviewHallEncRegs.Items[1].SubItems[1].Text = "Application Status B";
            _listviewHallEncRegs.Items[2].SubItems[1].Text = "Hall Encoder Flags";
            _listviewHallEncRegs.Items[4].SubItems[1].Text = "Hall Encoder Position (LSW)";
            _listviewHallEncRegs.Items[5].SubItems[1].Text = "Hall Encoder Position (MSW)";
            _listviewHallEncRegs.Items[6].SubItems[1].Text = "User Offset (LSW)";
            _listviewHallEncRegs.Items[7].SubItems[1].Text = "User Offset (MSW)";
            _listviewHallEncRegs.Items[8].SubItems[1].Text = "User Position (LSW)";
            _listviewHallEncRegs.Items[9].SubItems[1].Text = "User Position (MSW)";
            _listviewHallEncRegs.Items[10].SubItems[1].Text = "Hall Encoder Raw X Value";
            _listviewHallEncRegs.Items[11].SubItems[1].Text = "Hall Encoder Raw X Min";
            _listviewHallEncRegs.Items[12].SubItems[1].Text = "Hall Encoder Raw X Max";
            _listviewHallEncRegs.Items[13].SubItems[1].Text = "Hall Encoder Raw X Q14 Position";
            _listviewHallEncRegs.Items[14].SubItems[1].Text = "Hall Encoder Raw Y Value";
            _listviewHallEncRegs.Items[15].SubItems[1].Text = "Hall Encoder Raw Y Min";
            _listviewHallEncRegs.Items[16].SubItems[1].Text = "Hall Encoder Raw Y Max";
            _listviewHallEncRegs.Items[17].SubItems[1].Text = "Hall Encoder Raw Y Q14 Position";
            _listviewHallEncRegs.Items[20].SubItems[1].Text = "Build";
            _listviewHallEncRegs.Items[21].SubItems[1].Text = "System Time [s]";
            _listviewHallEncRegs.Items[22].SubItems[1].Text = "Boot Counter";
            _listviewHallEncRegs.Items[23].SubItems[1].Text = "Firmware Version";
            _listviewHallEncRegs.Items[24].SubItems[1].Text = "Application Control Command";
            _listviewHallEncRegs.Items[25].SubItems[1].Text = "Application Control Flags";
            _listviewHallEncRegs.Items[32].SubItems[1].Text = "MLX90393 Config Register 0x00";
            _listviewHallEncRegs.Items[33].SubItems[1].Text = "MLX90393 Config Register 0x01";
            _listviewHallEncRegs.Items[34].SubItems[1].Text = "MLX90393 Config Register 0x02";
            _listviewHallEncRegs.Items[35].SubItems[1].Text = "MLX90393 Config Register 0x03";
            _listviewHallEncRegs.Items[36].SubItems[1].Text = "MLX90393 Config Register 0x04";
            _listviewHallEncRegs.Items[37].SubItems[1].Text = "MLX90393 Config Register 0x05";
            _listviewHallEncRegs.Items[38].SubItems[1].Text = "MLX90393 Config Register 0x06";
            _listviewHallEncRegs.Items[39].SubItems[1].Text = "MLX90393 Config Register 0x07";
            _listviewHallEncRegs.Items[40].SubItems[1].Text = "MLX90393 Config Register 0x08";
            _listviewHallEncRegs.Items[41].SubItems[1].Text = "MLX90393 Config Register 0x09";
            _listviewHallEncRegs.Items[64].SubItems[1].Text = "User Config Marker";
            _listviewHallEncRegs.Items[65].SubItems[1].Text = "User Offset";
            _listviewHallEncRegs.Items[66].SubItems[1].Text = "Calibration X Min";
            _listviewHallEncRegs.Items[67].SubItems[1].Text = "Calibration X Max";
            _listviewHallEncRegs.Items[68].SubItems[1].Text = "Calibration Y Min";
            _listviewHallEncRegs.Items[69].SubItems[1].Text = "Calibration Y Max";
        }

        /// <summary>
        /// Prepares the protocol manager, then runs the same reads as the page buttons. Those reads
        /// catch their own exceptions and record them in firstError.
        /// </summary>
        public void RefreshTestProtocolData(Button sender, string tester, string vext, string vint)
        {
            try
            {
                _hallEncTestProtocolMgr.InitHallEncData(tester, vext, vint);
                ReadRawEncAccessCategory();
                ReadAllRegs(sender);
            }
            catch
            {
                // do nothing here. data will get invalid in process function
            }
        }

        /// <summary>
        /// Runs both View steps. If rendering throws, the protocol data is marked invalid instead
        /// of the error being passed on.
        /// </summary>
        public void ProcessTestProtocolData()
        {
            try
            {
                ReadRawEncAccessCategoryView();
                ReadAllRegsView();
            }
            catch
            {
                _hallEncTestProtocolMgr.InvalidateHallEncData();
            }
        }

        /// <summary>
        /// On failure, puts an error on the button and returns an empty string in place of protocol
        /// text.
        /// </summary>
        public string GetTestProtocolInfo(Button sender)
        {
            string testProtocol;
            if (!_hallEncTestProtocolMgr.GetHallEncResult(_listviewHallEncRegs, _registerDataCopy, _emModel.EncoderStatus, out testProtocol))
            {
                _errorProvider.SetIconPadding(sender, -10);
                _errorProvider.SetError(sender, "Invalid Test Protocol Data!");
                return string.Empty;
            }

            return testProtocol;
        }
    }
}
