/*
 * Maps entries of the device's object dictionary, each addressed by an index and a sub-index, onto
 * fields of a shared EmModel, and uses a CommController for every transfer. Read methods fetch one
 * entry, narrow the returned int to the type of the model field and store it there. Most write
 * methods only send a value, while some also copy the written value into the model once the send
 * returns. A few operations take several steps. The safety and hall-encoder version reads move a
 * register address pointer, read through a data sub-index, then set the pointer back from the
 * address cached in the model. Encoder commands are sent again until the drive echoes them. The
 * peripheral lists are created in the constructor and refilled by each ReadPeripheralStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CANopenCommanderPlugin.Model;
using CANopenCommanderPlugin.Model.Enums;

namespace CANopenCommanderPlugin.Control
{
    /// <summary>
    /// Keeps no device values of its own: everything it reads is stored in the EmModel passed to
    /// the constructor.
    /// </summary>
    public class EmCommController
    {
        /// <summary>
        /// Every read and write in this class goes through this controller; Read returns each entry
        /// as an int, which the methods here narrow to the type of their model field.
        /// </summary>
        private CommController _commController;
        /// <summary>
        /// Receives read results and the values that the mirroring write methods store. It is also
        /// read back for the cached SafetyRegAddr and EncoderRegAddr, which are used to restore
        /// register pointers.
        /// </summary>
        private EmModel _emModel;

        /// <summary>
        /// Object dictionary indices shared by the methods below; each call gives its own
        /// sub-index. Values from 0x2000 to 0x5FFF lie in the CANopen manufacturer-specific range,
        /// while 0x6040 and above are the DS402 device-profile objects.
        /// </summary>
        public const int OBJ_TEMPERATURE    = 0x2031;
        public const int OBJ_VEL_PID        = 0x206A;
        public const int OBJ_HALL_ENCODER   = 0x20A0;
        public const int OBJ_UDRV_CONTROL   = 0x2900;
        public const int OBJ_UDRV_STATUS    = 0x2901;
        public const int OBJ_UDRV_MOTOR     = 0x2902;
        public const int OBJ_UDRV_ERT       = 0x2903;
        public const int OBJ_UDRV_TEACHIN   = 0x2904;
        public const int OBJ_UDRV_OPTIME    = 0x2930;
        public const int OBJ_RESET_DEVICE   = 0x50F0;
        public const int OBJ_DS402_ERROR_CODE = 0x603F;
        public const int OBJ_CONTROLWORD    = 0x6040;
        public const int OBJ_STATUSWORD     = 0x6041;
        public const int OBJ_MODE_OF_OPERATION = 0x6060;
        public const int OBJ_TARGET_VELOCITY = 0x60FF;
        public const int OBJ_MOTOR_TYPE     = 0x6402;

        /// <summary>
        /// Stores both references and gives the model fresh, empty peripheral lists, replacing any
        /// lists it already held.
        /// </summary>
        public EmCommController(CommController commController, EmModel emModel)
        {
            _commController = commController;
            _emModel = emModel;

            // The capacity is the numeric value of the highest PerphStatus member in the order
            // Enum.GetValues returns them. It only pre-sizes the lists, so both stay at Count 0
            // until ReadPeripheralStatus fills each with 17 entries.
            int Length = (int)Enum.GetValues(typeof(PerphStatus)).Cast<PerphStatus>().Last();
            _emModel.PerphStatusEna = new List<bool>(Length);
            _emModel.PerphStatusTrig = new List<bool>(Length);
        }

        // generic read
        public int Read(int index, int subindex)
        {
            // Passes the read straight to the bus without updating the model; ReadGeneric below
            // does the same.
            return _commController.Read(index, subindex);
        }

        // generic write
        public void Write(int index, int subindex, int size, int data)
        {
            // Passes the write straight through; size is the byte width of the entry (1, 2 or 4 in
            // this class), and the model is not touched, so a later read is needed to see the
            // value there.
            _commController.Write(index, subindex, size, data);
        }

        // clear error code of current and previous error
        public void ClearErrCode()
        {
            // Index 0x1003 is the CANopen pre-defined error field. Writing 0 to sub-index 0, which
            // holds its entry count, is how that standard clears the stored error history.
            _commController.Write(0x1003, 0, 4, 0);
        }

        //
        // read ecu properties
        //

        public void ReadProductCode()
        {
            // Index 0x1018 is the CANopen identity object: sub-index 2 holds the product code and
            // sub-index 4 the serial number. Casting the int to ulong sign-extends it, so a
            // returned -1 becomes 0xFFFFFFFFFFFFFFFF rather than 0xFFFFFFFF.
            _emModel.ProductCode = (ulong)_commController.Read(0x1018, 2);
        }

        public void ReadSerialNumber()
        {
            // Uses the same identity object as ReadProductCode, so the same sign extension applies
            // to values with the top bit set.
            _emModel.SerialNumber = (ulong)_commController.Read(0x1018, 4);
        }

        public void ReadCalrenorDevId()
        {
            // The cast keeps only the low 16 bits of the returned int.
            _emModel.CalrenorDevId = (UInt16)_commController.Read(0x3035, 0);
        }

        public void ReadEazOpTimeSinceLastService()
        {
            // Sub-index 1 of the operating-time object; ReadEazOpTime reads sub-index 2 of the
            // same object, and both are stored as the full int.
            _emModel.EazOpTimeSinceLastService = _commController.Read(OBJ_UDRV_OPTIME, 1);
        }

        public void ReadEazOpTime()
        {
            _emModel.EazOpTime = _commController.Read(OBJ_UDRV_OPTIME, 2);
        }

        public void ReadCalrenorOpTime()
        {
            _emModel.CalrenorOpTime = _commController.Read(0x3000, 0);
        }

        public void ReadDs402ErrorCode()
        {
            // 00 is simply sub-index 0; the DS402 error code is stored without narrowing.
            _emModel.Ds402ErrorCode = _commController.Read(OBJ_DS402_ERROR_CODE, 00);
        }

        public void ReadFirmwareVersion()
        {
            // The version read has no guard, so an exception here leaves the method before the
            // build is read.
            _emModel.FirmwareVersion = (UInt16)_commController.Read(0x2010, 0);

            // A failed build read is swallowed and recorded as build 0, so a device that rejects
            // index 0x2011 still reports a version. The catch takes every exception type, not only
            // communication errors.
            try
            {
                _emModel.FirmwareBuild = (Byte)_commController.Read(0x2011, 0);
            }
            catch
            {
                _emModel.FirmwareBuild = 0x00;
            }
        }

        public void ReadHardwareVersion()
        {
            _emModel.HardwareVersion = (UInt16)_commController.Read(0x2000, 0);
        }

        /// <summary>
        /// Borrows the safety module's register pointer: sub-index 6 is pointed at register 0x0F,
        /// sub-index 7 then returns that register's contents, and the pointer is set back from
        /// SafetyRegAddr. The restore value comes from the model, so it is only as current as the
        /// last ReadSafetyRegAddr or WriteSafetyRegAddr; if a read throws, the pointer stays at
        /// 0x0F. SafetyStatus is refreshed as a side effect. Example: a status of 0x0020 has bit 5
        /// set and marks the version invalid, while 0x0010 leaves it valid.
        /// </summary>
        public void ReadSafetyVersion()
        {
            // Set the address we read from
            _commController.Write(0x2960, 6, 1, 0x0F);

            // Read safety device hardware version
            _emModel.SafetyVersion = (ushort)_commController.Read(0x2960, 7);

            // Read safety device readiness state
            _emModel.SafetyStatus = (ushort)_commController.Read(0x2960, 2);

            // Determine safety device version validity. Note: Status bit 5 must be clear for a valid version.
            _emModel.SafetyVersionValid = (_emModel.SafetyStatus & (1 << 5)) == 0;

            // Write the old address to the safety module
            _commController.Write(0x2960, 6, 1, _emModel.SafetyRegAddr);
        }

        public void ReadErtEnable()
        {
            // ERT sub-indices 1 to 7 are read one per method. Iterations and IterationsCounter are
            // cast to Int16, so a raw 0xFFFF reads as -1, while the other five are unsigned.
            _emModel.ErtEnable = (UInt16)_commController.Read(OBJ_UDRV_ERT, 1);
        }

        public void ReadErtOpenTime()
        {
            _emModel.ErtOpenTime = (UInt16)_commController.Read(OBJ_UDRV_ERT, 2);
        }

        public void ReadErtCloseTime()
        {
            _emModel.ErtCloseTime = (UInt16)_commController.Read(OBJ_UDRV_ERT, 3);
        }

        public void ReadErtIterations()
        {
            _emModel.ErtIterations = (Int16)_commController.Read(OBJ_UDRV_ERT, 4);
        }

        public void ReadErtIterationsCounter()
        {
            _emModel.ErtIterationsCounter = (Int16)_commController.Read(OBJ_UDRV_ERT, 5);
        }

        public void ReadErtError()
        {
            _emModel.ErtError = (UInt16)_commController.Read(OBJ_UDRV_ERT, 6);
        }

        public void ReadErtErrorRecovery()
        {
            _emModel.ErtErrorRecovery = (UInt16)_commController.Read(OBJ_UDRV_ERT, 7);
        }

        public void WriteErtErrorRecovery(UInt16 value)
        {
            // Sends first and updates the model afterwards, so a write that throws leaves the
            // cached ErtErrorRecovery unchanged.
            _commController.Write(OBJ_UDRV_ERT, 7, 2, value);
            _emModel.ErtErrorRecovery = value;
        }

        //
        // High Level Control
        //

        public void ReadStatusWord()
        {
            // Only the low 16 bits are kept. The branches below compare masked bit patterns in a
            // fixed order, and the first match wins.
            UInt16 val = (UInt16)_commController.Read(OBJ_STATUSWORD, 0);
            // Mask 0x4F covers bits 0-3 and bit 6. Switch On Disabled therefore needs bit 6 set
            // and bits 0-3 clear, whatever bit 5 holds.
            if ((val & 0b_0100_1111) == 0b_0100_0000)
            {
                _emModel.Status = Status.SwitchOnDisabled;
            }
            else if ((val & 0b_0110_1111) == 0b_0010_0001)
            {
                _emModel.Status = Status.ReadyToSwitchOn;
            }
            else if ((val & 0b_0110_1111) == 0b_0010_0011)
            {
                _emModel.Status = Status.SwitchedOn;
            }
            else if ((val & 0b_0110_1111) == 0b_0010_0111)
            {
                _emModel.Status = Status.OperationEnabled;
            }
            else if ((val & 0b_0100_1111) == 0b_0000_1000)
            {
                _emModel.Status = Status.Fault;
            }
            else
            {
                // Any pattern not matched above overwrites Status with Unknown; the previous
                // Status is not kept.
                _emModel.Status = Status.Unknown;
            }
        }

        //
        // Teach-In
        //

        public void ReadTeachInStatus()
        {
            // The teach-in methods here read sub-indices out of numeric order: sub-index 8, the
            // position difference, sits between 5 and 6. Speeds, offsets and current thresholds
            // are cast to Int16 so negative values keep their sign.
            _emModel.TeachInStatus = (ushort)_commController.Read(OBJ_UDRV_TEACHIN, 1);
        }

        public void ReadTeachinManualOpeningSpeed()
        {
            _emModel.TeachinManualOpeningSpeed = (Int16)_commController.Read(OBJ_UDRV_TEACHIN, 2);
        }

        public void ReadTeachinManualClosingSpeed()
        {
            _emModel.TeachinManualClosingSpeed = (Int16)_commController.Read(OBJ_UDRV_TEACHIN, 3);
        }

        public void ReadTeachinAutoOpeningSpeed()
        {
            _emModel.TeachinAutoOpeningSpeed = (Int16)_commController.Read(OBJ_UDRV_TEACHIN, 4);
        }

        public void ReadTeachinAutoClosingSpeed()
        {
            _emModel.TeachinAutoClosingSpeed = (Int16)_commController.Read(OBJ_UDRV_TEACHIN, 5);
        }

        public void ReadTeachinPositionDifference()
        {
            // Casting to UInt32 reinterprets the bits of the int, so a returned -1 becomes
            // 4294967295.
            _emModel.TeachinPositionDifference = (UInt32)_commController.Read(OBJ_UDRV_TEACHIN, 8);
        }

        public void ReadTeachinAutoOpenPositionOffset()
        {
            _emModel.TeachinAutoOpenPositionOffset = (Int16)_commController.Read(OBJ_UDRV_TEACHIN, 6);
        }

        public void ReadTeachinAutoClosePositionOffset()
        {
            _emModel.TeachinAutoClosePositionOffset = (Int16)_commController.Read(OBJ_UDRV_TEACHIN, 7);
        }

        public void ReadTeachinAutoFindCurrentThreshold()
        {
            _emModel.TeachinAutoFindCurrentThreshold = (Int16)_commController.Read(OBJ_UDRV_TEACHIN, 9);
        }

        public void ReadTeachinForceMonitorCurrentThreshold()
        {
            _emModel.TeachinForceMonitorCurrentThreshold = (Int16)_commController.Read(OBJ_UDRV_TEACHIN, 10);
        }

        public void ReadTeachinAbortTimeout()
        {
            _emModel.TeachinAbortTimeout = (UInt16)_commController.Read(OBJ_UDRV_TEACHIN, 11);
        }

        public void ReadTeachinFmonOpenMinClipThreshold()
        {
            // Only the low 8 bits of the returned value are kept.
            _emModel.TeachinFmonOpenMinClipThreshold = (byte)_commController.Read(OBJ_UDRV_TEACHIN, 16);
        }

        public void ReadTeachinFmonCloseMinClipThreshold()
        {
            _emModel.TeachinFmonCloseMinClipThreshold = (byte)_commController.Read(OBJ_UDRV_TEACHIN, 17);
        }

        public void ReadTeachInState()
        {
            // Sub-index 18, which is a separate entry from TeachInStatus at sub-index 1.
            _emModel.TeachInState = (UInt16)_commController.Read(OBJ_UDRV_TEACHIN, 18);
        }

        //
        // uDrive
        //

        public void ReadPeripheralStatus()
        {
            // Read Standard Peripheral Device Status
            UInt32 stdPerphTrigStatus = (UInt32)_commController.Read(OBJ_UDRV_STATUS, 2);

            // Read Extended Peripheral Device Status if the object provides that sub-index
            int extPerphEnaStatus;
            // Sub-index 0 of a CANopen record holds its highest sub-index, so a value of 5 or more
            // means the extended enable word at sub-index 5 exists. Otherwise the fallback
            // 0b111111 marks all six low-bit peripherals as enabled.
            if (_commController.Read(OBJ_UDRV_STATUS, 0) >= 5)
            {
                extPerphEnaStatus = _commController.Read(OBJ_UDRV_STATUS, 5);
            }
            else
            {
                // Assume all external perphs are present
                extPerphEnaStatus = 0b111111;
            }

            // Parse status info
            _emModel.PerphStatusEna.Clear();
            // Both lists are emptied before the Inserts so that each Insert at index i lands at
            // the end. Without the Clear, the new entries would mix with the old ones and each
            // list would grow by 17 on every call.
            _emModel.PerphStatusTrig.Clear();
            // Enable flags 0-5 come from bits 0-5 of the extended word, one bit per peripheral.
            _emModel.PerphStatusEna.Insert(0, (extPerphEnaStatus & (0b00000001)) == 0b00000001); // Internal
            _emModel.PerphStatusEna.Insert(1, (extPerphEnaStatus & (0b00000010)) == 0b00000010); // LightBar
            _emModel.PerphStatusEna.Insert(2, (extPerphEnaStatus & (0b00000100)) == 0b00000100); // I/O Board 1
            _emModel.PerphStatusEna.Insert(3, (extPerphEnaStatus & (0b00001000)) == 0b00001000); // I/O Board 2
            _emModel.PerphStatusEna.Insert(4, (extPerphEnaStatus & (0b00010000)) == 0b00010000); // Safety SL1
            _emModel.PerphStatusEna.Insert(5, (extPerphEnaStatus & (0b00100000)) == 0b00100000); // Safety SL2
            // From index 6 on, enable flags come from the even bits of the standard word: flag i
            // uses bit 2i-6. Example: flag 9 reads bit 12 (0x1000), and flag 16 reads bit 26.
            _emModel.PerphStatusEna.Insert(6, (stdPerphTrigStatus & (0b00000000000000000000000001000000)) == 0b00000000000000000000000001000000); // Inside Push Button
            _emModel.PerphStatusEna.Insert(7, (stdPerphTrigStatus & (0b00000000000000000000000100000000)) == 0b00000000000000000000000100000000); // Edge Sensor SE
            _emModel.PerphStatusEna.Insert(8, (stdPerphTrigStatus & (0b00000000000000000000010000000000)) == 0b00000000000000000000010000000000); // OS-RS/DS-RS
            _emModel.PerphStatusEna.Insert(9, (stdPerphTrigStatus & (0b00000000000000000001000000000000)) == 0b00000000000000000001000000000000); // Two-pole Photocell / X-Scan
            _emModel.PerphStatusEna.Insert(10, (stdPerphTrigStatus & (0b00000000000000000100000000000000)) == 0b00000000000000000100000000000000); // Four-pole Photocell / X-Scan
            _emModel.PerphStatusEna.Insert(11, (stdPerphTrigStatus & (0b00000000000000010000000000000000)) == 0b00000000000000010000000000000000); // External Short Circuit Detection
            _emModel.PerphStatusEna.Insert(12, (stdPerphTrigStatus & (0b00000000000001000000000000000000)) == 0b00000000000001000000000000000000); // SafeArea
            _emModel.PerphStatusEna.Insert(13, (stdPerphTrigStatus & (0b00000000000100000000000000000000)) == 0b00000000000100000000000000000000); // External DO/RLS-400 ON/OFF
            _emModel.PerphStatusEna.Insert(14, (stdPerphTrigStatus & (0b00000000010000000000000000000000)) == 0b00000000010000000000000000000000); // External Inching ON/OFF
            _emModel.PerphStatusEna.Insert(15, (stdPerphTrigStatus & (0b00000001000000000000000000000000)) == 0b00000001000000000000000000000000); // External Dual Slide Rule 400 ON/OFF
            _emModel.PerphStatusEna.Insert(16, (stdPerphTrigStatus & (0b00000100000000000000000000000000)) == 0b00000100000000000000000000000000); // External Inching & DO/Slide Rule 400 ON/OFF
            // Trigger flags 0-5 use bits 0-5 of the standard word. For these six peripherals the
            // standard word carries only triggers, and their enables come from the extended word.
            _emModel.PerphStatusTrig.Insert(0, (stdPerphTrigStatus & (0b00000000000000000000000000000001)) == 0b00000000000000000000000000000001); // Internal
            _emModel.PerphStatusTrig.Insert(1, (stdPerphTrigStatus & (0b00000000000000000000000000000010)) == 0b00000000000000000000000000000010); // LightBar
            _emModel.PerphStatusTrig.Insert(2, (stdPerphTrigStatus & (0b00000000000000000000000000000100)) == 0b00000000000000000000000000000100); // I/O Board 1
            _emModel.PerphStatusTrig.Insert(3, (stdPerphTrigStatus & (0b00000000000000000000000000001000)) == 0b00000000000000000000000000001000); // I/O Board 2
            _emModel.PerphStatusTrig.Insert(4, (stdPerphTrigStatus & (0b00000000000000000000000000010000)) == 0b00000000000000000000000000010000); // Safety SL1
            _emModel.PerphStatusTrig.Insert(5, (stdPerphTrigStatus & (0b00000000000000000000000000100000)) == 0b00000000000000000000000000100000); // Safety SL2
            // From index 6 on, trigger flag i uses the odd bit 2i-5, just above its enable bit.
            // Flag 9 reads bit 13, so a standard word of 0x3000 marks peripheral 9 as both enabled
            // and triggered.
            _emModel.PerphStatusTrig.Insert(6, (stdPerphTrigStatus & (0b00000000000000000000000010000000)) == 0b00000000000000000000000010000000); // Inside Push Button
            _emModel.PerphStatusTrig.Insert(7, (stdPerphTrigStatus & (0b00000000000000000000001000000000)) == 0b00000000000000000000001000000000); // Edge Sensor SE
            _emModel.PerphStatusTrig.Insert(8, (stdPerphTrigStatus & (0b00000000000000000000100000000000)) == 0b00000000000000000000100000000000); // OS-RS/DS-RS
            _emModel.PerphStatusTrig.Insert(9, (stdPerphTrigStatus & (0b00000000000000000010000000000000)) == 0b00000000000000000010000000000000); // Two-pole Photocell / X-Scan
            _emModel.PerphStatusTrig.Insert(10, (stdPerphTrigStatus & (0b00000000000000001000000000000000)) == 0b00000000000000001000000000000000); // Four-pole Photocell / X-Scan
            _emModel.PerphStatusTrig.Insert(11, (stdPerphTrigStatus & (0b00000000000000100000000000000000)) == 0b00000000000000100000000000000000); // External Short Circuit Detection
            _emModel.PerphStatusTrig.Insert(12, (stdPerphTrigStatus & (0b00000000000010000000000000000000)) == 0b00000000000010000000000000000000); // SafeArea
            _emModel.PerphStatusTrig.Insert(13, (stdPerphTrigStatus & (0b00000000001000000000000000000000)) == 0b00000000001000000000000000000000); // External DO/RLS-400 ON/OFF
            _emModel.PerphStatusTrig.Insert(14, (stdPerphTrigStatus & (0b00000000100000000000000000000000)) == 0b00000000100000000000000000000000); // External Inching ON/OFF
            _emModel.PerphStatusTrig.Insert(15, (stdPerphTrigStatus & (0b00000010000000000000000000000000)) == 0b00000010000000000000000000000000); // External Dual Slide Rule 400 ON/OFF
            _emModel.PerphStatusTrig.Insert(16, (stdPerphTrigStatus & (0b00001000000000000000000000000000)) == 0b00001000000000000000000000000000); // External Inching & DO/Slide Rule 400 ON/OFF
        }

        public void ReadDriveTemperature()
        {
            // Read as a signed 16-bit value, so a raw 0xFFF6 becomes -10.
            _emModel.DriveTemperature = (Int16)_commController.Read(OBJ_TEMPERATURE, 1);
        }

        public void ReadUdrvStatusFlags()
        {
            // Sub-index 1 of the status object holds a flag word; sub-index 2 of the same object
            // is the peripheral word decoded in ReadPeripheralStatus.
            _emModel.UdrvStatusFlags = (UInt32)_commController.Read(OBJ_UDRV_STATUS, 1);
        }

        // encoder

        public void ReadEncoderPosition()
        {
            // Position is stored as the full int; the other encoder entries are narrowed.
            _emModel.EncoderPosition = _commController.Read(OBJ_HALL_ENCODER, 1);
        }

        public void ReadEncoderStatus()
        {
            _emModel.EncoderStatus = (UInt16)_commController.Read(OBJ_HALL_ENCODER, 2);
        }

        public void ReadEncoderCommand()
        {
            _emModel.EncoderCommand = (UInt16)_commController.Read(OBJ_HALL_ENCODER, 3);
        }

        public void ReadEncoderRegAddrAutoIncr()
        {
            _emModel.EncoderRegAddrAutoIncr = (byte)_commController.Read(OBJ_HALL_ENCODER, 4);
        }

        public void ReadEncoderRegAddr()
        {
            // Sub-index 5 is a register address and sub-index 6 is the data of the register it
            // points to. The version, build and raw-limit reads and the command check all use this
            // pair.
            _emModel.EncoderRegAddr = (UInt16)_commController.Read(OBJ_HALL_ENCODER, 5);
        }

        public void ReadEncoderRegData()
        {
            _emModel.EncoderRegData = (UInt16)_commController.Read(OBJ_HALL_ENCODER, 6);
        }

        public void ReadEncoderRdRegErrCtr()
        {
            // Only the low 16 bits of the counter entry are kept.
            _emModel.EncoderRdRegErrCtr = (UInt16)_commController.Read(OBJ_HALL_ENCODER, 7);
        }

        public void WriteEncoderRdRegErrCtr(UInt32 value)
        {
            // The uint is reinterpreted as an int for the transfer, so values above 0x7FFFFFFF go
            // out as negative ints with the same 32 bits. The model receives the original uint
            // only after the write returns.
            _commController.Write(OBJ_HALL_ENCODER, 7, 4, (int)value);
            _emModel.EncoderRdRegErrCtr = value;
        }

        public void ReadEncoderWrRegErrCtr()
        {
            _emModel.EncoderWrRegErrCtr = (UInt16)_commController.Read(OBJ_HALL_ENCODER, 8);
        }

        public void WriteEncoderWrRegErrCtr(UInt32 value)
        {
            // Same 4-byte write-then-mirror sequence as WriteEncoderRdRegErrCtr.
            _commController.Write(OBJ_HALL_ENCODER, 8, 4, (int)value);
            _emModel.EncoderWrRegErrCtr = value;
        }

        public void ReadEncoderRdPosErrCtr()
        {
            _emModel.EncoderRdPosErrCtr = (ushort)_commController.Read(OBJ_HALL_ENCODER, 9);
        }

        public void WriteEncoderRdPosErrCtr(UInt32 value)
        {
            _commController.Write(OBJ_HALL_ENCODER, 9, 4, (int)value);
            _emModel.EncoderRdPosErrCtr = value;
        }

        public void ReadEncoderWrCmdErrCtr()
        {
            _emModel.EncoderWrCmdErrCtr = (UInt16)_commController.Read(OBJ_HALL_ENCODER, 10);
        }

        public void WriteEncoderWrCmdErrCtr(UInt32 value)
        {
            _commController.Write(OBJ_HALL_ENCODER, 10, 4, (int)value);
            _emModel.EncoderWrCmdErrCtr = value;
        }

        /// <summary>
        /// Uses the same pointer-borrowing sequence as ReadSafetyVersion on the hall encoder
        /// object: register 0x017 is selected through sub-index 5 and read through sub-index 6. The
        /// pointer is then restored from the cached EncoderRegAddr, which ReadEncoderRegAddr and
        /// the ReadEncoderRaw methods set but WriteEncoderRegAddr does not. Validity needs status
        /// bit 2 clear: a status of 0x0004 marks the version invalid, while 0x0003 leaves it valid.
        /// EncoderStatus is refreshed as a side effect.
        /// </summary>
        public void ReadEncoderVersion()
        {
            // Set the address we read from
            _commController.Write(OBJ_HALL_ENCODER, 5, 2, 0x017);

            // Read hall encoder hardware version
            _emModel.EncoderVersion = (ushort)_commController.Read(OBJ_HALL_ENCODER, 6);

            // Read hall encoder readiness state
            _emModel.EncoderStatus = (ushort)_commController.Read(OBJ_HALL_ENCODER, 2);

            // Determine hall encoder version validity. Note: Status bit 2 must be clear for a valid version.
            _emModel.EncoderVersionValid = (_emModel.EncoderStatus & (1 << 2)) == 0;

            // Write the old address to hall encoder
            _commController.Write(OBJ_HALL_ENCODER, 5, 2, _emModel.EncoderRegAddr);
        }

        /// <summary>
        /// Reads register 0x014 with the same select, read and restore sequence as
        /// ReadEncoderVersion, without a validity check.
        /// </summary>
        public void ReadEncoderBuild()
        {
            // Set the address we read from
            _commController.Write(OBJ_HALL_ENCODER, 5, 2, 0x014);

            // Read hall encoder build
            _emModel.EncoderBuild = (ushort)_commController.Read(OBJ_HALL_ENCODER, 6);

            // Write the old address to hall encoder
            _commController.Write(OBJ_HALL_ENCODER, 5, 2, _emModel.EncoderRegAddr);
        }

        //
        // Teach-In
        //

        public void WriteTeachinAutoOpenPositionOffset(Int32 value)
        {
            // The teach-in writes send 2-byte entries and leave the model unchanged; call the
            // matching Read method to refresh the cached value.
            _commController.Write(OBJ_UDRV_TEACHIN, 6, 2, value);
        }

        public void WriteTeachinAutoClosePositionOffset(Int32 value)
        {
            _commController.Write(OBJ_UDRV_TEACHIN, 7, 2, value);
        }

        public void WriteTeachinAutoFindCurrentThreshold(Int32 value)
        {
            _commController.Write(OBJ_UDRV_TEACHIN, 9, 2, value);
        }

        public void WriteTeachinForceMonitorCurrentThreshold(Int32 value)
        {
            _commController.Write(OBJ_UDRV_TEACHIN, 10, 2, value);
        }

        public void WriteTeachinAbortTimeout(Int32 value)
        {
            _commController.Write(OBJ_UDRV_TEACHIN, 11, 2, value);
        }

        public void WriteTeachinFmonOpenMinClipThreshold(Int32 minClipThreshold)
        {
            _commController.Write(OBJ_UDRV_TEACHIN, 16, 2, minClipThreshold);
        }

        public void WriteTeachinFmonCloseMinClipThreshold(Int32 minClipThreshold)
        {
            _commController.Write(OBJ_UDRV_TEACHIN, 17, 2, minClipThreshold);
        }

        //
        // uDrive ControlWords
        //

        public void WriteUdrvControlCommand(UdrvControlCommand command)
        {
            // The enum's numeric value is narrowed to 16 bits and sent to sub-index 2 of the
            // control object; WriteUdrvEvent and WriteUiEvent use sub-indices 3 and 4 of the same
            // object.
            _commController.Write(OBJ_UDRV_CONTROL, 2, 2, (ushort)command);
        }

        //
        // ERT Settings
        //

        public void WriteErtOpenTime(Int32 value)
        {
            // These ERT writes leave the model unchanged, unlike WriteErtErrorRecovery.
            _commController.Write(OBJ_UDRV_ERT, 2, 2, value);
        }

        public void WriteErtCloseTime(Int32 value)
        {
            _commController.Write(OBJ_UDRV_ERT, 3, 2, value);
        }

        public void WriteErtIterations(Int32 value)
        {
            _commController.Write(OBJ_UDRV_ERT, 4, 2, value);
        }

        // encoder

        public void WriteEncoderCommand(Int32 value)
        {
            // A raw command write with no echo check; hallEnc_sendCommand_verifyExecution is the
            // variant that repeats the command until the drive confirms it.
            _commController.Write(OBJ_HALL_ENCODER, 3, 2, value);
        }

        public void WriteEncoderRegAddrAutoIncr(Int32 value)
        {
            // The auto-increment entry is 1 byte wide; the other encoder register entries are 2
            // bytes.
            _commController.Write(OBJ_HALL_ENCODER, 4, 1, value);
        }

        public void WriteEncoderRegAddr(Int32 value)
        {
            // Moves the device's register pointer but leaves the model's EncoderRegAddr unchanged.
            // ReadEncoderVersion and ReadEncoderBuild therefore restore the pointer to the cached
            // value, not to this one.
            _commController.Write(OBJ_HALL_ENCODER, 5, 2, value);
        }

        public void WriteEncoderRegData(Int32 value)
        {
            // Writes to whichever register sub-index 5 currently points to.
            _commController.Write(OBJ_HALL_ENCODER, 6, 2, value);
        }


        public void WriteUdrvEvent(UdrvEvents udrvEvent)
        {
            _commController.Write(OBJ_UDRV_CONTROL, 3, 2, (ushort)udrvEvent);
        }

        public void WriteUiEvent(UiEvent uiEvent)
        {
            _commController.Write(OBJ_UDRV_CONTROL, 4, 2, (ushort)uiEvent);
        }

        public Int32 ReadGeneric(Int32 index, Int32 subindex)
        {
            // Identical to Read above.
            return _commController.Read(index, subindex);
        }

        public void ReadMotorFilteredSpeed()
        {
            // Motor object sub-indices 1-16 are read one per method. Speeds, currents, frequency
            // and correction are signed 16-bit; filter exponents and voltage are unsigned 16-bit.
            // The acceleration and deceleration entries are full 32-bit values reinterpreted as
            // unsigned.
            _emModel.MotorFilteredSpeed = (Int16)_commController.Read(OBJ_UDRV_MOTOR, 1);
        }

        public void ReadMotorSpeedFilterExp2()
        {
            _emModel.MotorSpeedFilterExp2 = (ushort)_commController.Read(OBJ_UDRV_MOTOR, 2);
        }

        public void ReadMotorOpeningSpeed()
        {
            _emModel.MotorOpeningSpeed = (Int16)_commController.Read(OBJ_UDRV_MOTOR, 3);
        }

        public void ReadMotorClosingSpeed()
        {
            _emModel.MotorClosingSpeed = (Int16)_commController.Read(OBJ_UDRV_MOTOR, 4);
        }

        public void ReadMotorOpeningAcceleration()
        {
            _emModel.MotorOpeningAccel = (UInt32)_commController.Read(OBJ_UDRV_MOTOR, 5);
        }

        public void ReadMotorOpeningDeceleration()
        {
            _emModel.MotorOpeningDecel = (UInt32)_commController.Read(OBJ_UDRV_MOTOR, 6);
        }

        public void ReadMotorClosingAcceleration()
        {
            _emModel.MotorClosingAccel = (UInt32)_commController.Read(OBJ_UDRV_MOTOR, 7);
        }

        public void ReadMotorClosingDeceleration()
        {
            _emModel.MotorClosingDecel = (UInt32)_commController.Read(OBJ_UDRV_MOTOR, 8);
        }

        public void ReadMotorQuickHaltDeceleration()
        {
            _emModel.MotorQuickHaltDecel = (UInt32)_commController.Read(OBJ_UDRV_MOTOR, 9);
        }

        public void ReadMotorFilteredCurrent()
        {
            _emModel.MotorFilteredCurrent = (Int16)_commController.Read(OBJ_UDRV_MOTOR, 10);
        }

        public void ReadMotorCurrentFilterExp2()
        {
            _emModel.MotorCurrentFilterExp2 = (ushort)_commController.Read(OBJ_UDRV_MOTOR, 11);
        }

        public void ReadMotorReversingOpeningAcceleration()
        {
            _emModel.MotorReverseOpeningAccel = (UInt32)_commController.Read(OBJ_UDRV_MOTOR, 12);
        }

        public void ReadMotorReversingOpeningDeceleration()
        {
            _emModel.MotorReverseOpeningDecel = (UInt32)_commController.Read(OBJ_UDRV_MOTOR, 13);
        }

        public void ReadMotorActualOutputFrequency()
        {
            _emModel.MotorActualOutputFrequency = (Int16)_commController.Read(OBJ_UDRV_MOTOR, 14);
        }

        public void ReadMotorActualOutputVoltage()
        {
            _emModel.MotorActualOutputVoltage = (UInt16)_commController.Read(OBJ_UDRV_MOTOR, 15);
        }

        public void ReadMotorActualFrequencyCorrection()
        {
            _emModel.MotorActualFrequencyCorrection = (Int16)_commController.Read(OBJ_UDRV_MOTOR, 16);
        }

        /// <summary>
        /// Among the motor entries, only the two filter exponents have write methods, and both
        /// leave the model unchanged.
        /// </summary>
        public void WriteMotorSpeedFilterExp2(Int32 value)
        {
            _commController.Write(OBJ_UDRV_MOTOR, 2, 2, value);
        }

        public void WriteMotorCurrentFilterExp2(Int32 value)
        {
            _commController.Write(OBJ_UDRV_MOTOR, 11, 2, value);
        }

        public void ReadMotorType()
        {
            // The motor type is read as unsigned 16-bit, and WriteMotorType sends the same entry
            // as 2 bytes.
            _emModel.MotorType = (UInt16)_commController.Read(OBJ_MOTOR_TYPE, 0);
        }

        public void WriteMotorType(Int32 value)
        {
            _commController.Write(OBJ_MOTOR_TYPE, 0, 2, value);
        }

        public void ReadVelPidOutMin()
        {
            // These four reads fill the model's Temp fields. The WriteTemp methods below send to
            // the same entries as the plain Write methods.
            _emModel.TempVelPidOutMin = _commController.Read(OBJ_VEL_PID, 5);
        }

        public void ReadVelPidOutMax()
        {
            _emModel.TempVelPidOutMax = _commController.Read(OBJ_VEL_PID, 6);
        }

        public void ReadTargetVelocity()
        {
            _emModel.TempTargetVelocity = _commController.Read(OBJ_TARGET_VELOCITY, 0);
        }

        public void ReadModeOfOperation()
        {
            _emModel.TempModeOfOperation = _commController.Read(OBJ_MODE_OF_OPERATION, 0);
        }

        public void ReadEncoderRawXMin()
        {
            // Each raw-limit read stores its register address in the model before writing it, so
            // the cached EncoderRegAddr follows the device pointer. The pointer is left at that
            // register afterwards and is not restored.
            _emModel.EncoderRegAddr = 0x000B;
            WriteEncoderRegAddr(_emModel.EncoderRegAddr);
            _emModel.EncoderRawXmin = (ushort)_commController.Read(OBJ_HALL_ENCODER, 6);
        }

        public void ReadEncoderRawXMax()
        {
            // Register 0x000C, read with the same store, select and read sequence.
            _emModel.EncoderRegAddr = 0x000C;
            WriteEncoderRegAddr(_emModel.EncoderRegAddr);
            _emModel.EncoderRawXmax = (ushort)_commController.Read(OBJ_HALL_ENCODER, 6);
        }

        public void ReadEncoderRawYMin()
        {
            // Register 0x000F, read with the same sequence.
            _emModel.EncoderRegAddr = 0x000F;
            WriteEncoderRegAddr(_emModel.EncoderRegAddr);
            _emModel.EncoderRawYmin = (ushort)_commController.Read(OBJ_HALL_ENCODER, 6);
        }

        public void ReadEncoderRawYMax()
        {
            // Register 0x0010, read with the same sequence.
            _emModel.EncoderRegAddr = 0x0010;
            WriteEncoderRegAddr(_emModel.EncoderRegAddr);
            _emModel.EncoderRawYmax = (ushort)_commController.Read(OBJ_HALL_ENCODER, 6);
        }

        public void WriteVelPidOutMin(Int32 value)
        {
            // A 4-byte write, making the same transfer as WriteTempVelPidOutMin.
            _commController.Write(OBJ_VEL_PID, 5, 4, value);
        }

        public void WriteVelPidOutMax(Int32 value)
        {
            _commController.Write(OBJ_VEL_PID, 6, 4, value);
        }

        public void WriteTargetVelocity(Int32 value)
        {
            _commController.Write(OBJ_TARGET_VELOCITY, 0, 4, value);
        }

        public void WriteModeOfOperation(DriveModeOfOperation modeOfOperation)
        {
            // The mode enum is cast to a byte and sent as a 1-byte entry; WriteTempModeOfOperation
            // sends a raw int at the same size.
            _commController.Write(OBJ_MODE_OF_OPERATION, 0, 1, (Byte)modeOfOperation);
        }

        public bool ResetEncoderMinMaxLimits()
        {
            // Returns the result of the echo loop: true once the drive reports the command back,
            // false after 25 unconfirmed attempts.
            return hallEnc_sendCommand_verifyExecution(HallEncCommand.ResetMinMaxLimits);
        }

        public bool WriteEncoderCalibrate()
        {
            return hallEnc_sendCommand_verifyExecution(HallEncCommand.Calibrate);
        }

        public void WriteControlwordSwitchOnEnableOperation(Int32 value)
        {
            // Writes whatever controlword value the caller passes, whatever the method name
            // suggests; WriteControlwordStop makes the identical transfer.
            _commController.Write(OBJ_CONTROLWORD, 0, 2, value);
        }

        public bool WriteEncoderExitCalibration()
        {
            return hallEnc_sendCommand_verifyExecution(HallEncCommand.ExitCalibration);
        }

        public bool WriteEncoderStoreUserCfgMeasuredLimits()
        {
            return hallEnc_sendCommand_verifyExecution(HallEncCommand.StoreUserCfgMeasLimits);
        }

        public void WriteControlwordStop(Int32 value)
        {
            _commController.Write(OBJ_CONTROLWORD, 0, 2, value);
        }

        /*
         * Combined read-and-compare loop to reduce the number of needed CAN communications.
         * Returns true, if the command has been executed successfully, false otherwise.
         */
        private bool hallEnc_sendCommand_verifyExecution(HallEncCommand cmd)
        {
            // Each attempt takes three transfers: send the command, point the register address at
            // 0x0001, then read that register's data and compare it with the command code. The
            // command is re-sent on every attempt, so a drive that is slow to echo it receives it
            // up to 25 times, with at most 75 transfers in all.
            int try_ = 0;

            // Try up to 25 times, or until the drive has confirmed the write.
            for (try_ = 0; try_ < 25; try_++)
            {
                _commController.Write(OBJ_HALL_ENCODER, 3, 2, (int)cmd);
                // The device pointer is left at 0x0001 afterwards, and the model's EncoderRegAddr
                // is not updated to match.
                _commController.Write(OBJ_HALL_ENCODER, 5, 2, 0x0001);
                // Success requires an exact int match between the register contents and the enum
                // value.
                if (_commController.Read(OBJ_HALL_ENCODER, 6) == (int)cmd)
                {
                    return true;
                }
            }
            // Returns false only after all 25 attempts. Exceptions from the transfers are not
            // caught here and propagate to the caller.
            return false;
        }

        public void WriteTempVelPidOutMin(Int32 value)
        {
            _commController.Write(OBJ_VEL_PID, 5, 4, value);
        }

        public void WriteTempVelPidOutMax(Int32 value)
        {
            _commController.Write(OBJ_VEL_PID, 6, 4, value);
        }

        public void WriteTempTargetVelocity(Int32 value)
        {
            _commController.Write(OBJ_TARGET_VELOCITY, 0, 4, value);
        }

        public void WriteTempModeOfOperation(Int32 value)
        {
            _commController.Write(OBJ_MODE_OF_OPERATION, 0, 1, value);
        }

        public void WriteResetDevice(Int32 value)
        {
            // Sends a 2-byte value chosen by the caller to the reset object 0x50F0.
            _commController.Write(OBJ_RESET_DEVICE, 0, 2, value);
        }

        //
        // Safety
        //
        public void ReadSafetyStatus()
        {
            // Safety object 0x2960 sub-indices: 1 command, 2 status, 3 error latch, 4 current, 5
            // auto-increment, 6 register address, 7 register data.
            _emModel.SafetyStatus = (UInt16)_commController.Read(0x2960, 2);
        }

        public void ReadSafetyErrLatchStatus()
        {
            _emModel.SafetyErrLatchStatus = (UInt16)_commController.Read(0x2960, 3);
        }

        public void WriteSafetyErrLatchStatus(UInt16 status)
        {
            // Writes, then mirrors into the model, as the other safety setters do, so
            // SafetyErrLatchStatus holds the last value sent.
            _commController.Write(0x2960, 3, 2, status);
            _emModel.SafetyErrLatchStatus = status;
        }

        public void ReadSafetyCurrent()
        {
            _emModel.SafetyCurrent = (Int16)_commController.Read(0x2960, 4);
        }

        public void ReadSafetyRegAddrAutoIncr()
        {
            _emModel.SafetyRegAddrAutoIncr = (byte)_commController.Read(0x2960, 5);
        }

        public void WriteSafetyRegAddrAutoIncr(byte autoIncr)
        {
            _commController.Write(0x2960, 5, 1, autoIncr);
            _emModel.SafetyRegAddrAutoIncr = autoIncr;
        }

        public void ReadSafetyRegAddr()
        {
            // In this class, this read and WriteSafetyRegAddr are the setters of the cached
            // SafetyRegAddr that ReadSafetyVersion restores the pointer to.
            _emModel.SafetyRegAddr = (byte)_commController.Read(0x2960, 6);
        }

        public void WriteSafetyRegAddr(byte addr)
        {
            _commController.Write(0x2960, 6, 1, addr);
            _emModel.SafetyRegAddr = addr;
        }

        public void ReadSafetyRegData()
        {
            _emModel.SafetyRegData = (UInt16)_commController.Read(0x2960, 7);
        }

        public void WriteSafetyRegData(UInt16 data)
        {
            _commController.Write(0x2960, 7, 2, data);
            _emModel.SafetyRegData = data;
        }

        public void WriteSafetyCommand(SafetyCommand command)
        {
            // The enum value is sent as 2 bytes to sub-index 1; the model is not updated.
            _commController.Write(0x2960, 1, 2, (int)command);
        }

        // Safety - Cyclic Peripheral Test Error Counter and Information
        public void ReadSafetyErrorRegisterInfo()
        {
            // Reads eight counters from 0x2961 and the matching eight info words from 0x2962,
            // paired by sub-index 1-8, for 16 transfers in all.
            _emModel.SafetyStatusRegCommWdErrCtr = (ushort)_commController.Read(0x2961, 1);
            _emModel.SafetyStatusRegCurrDmsErrCtr = (ushort)_commController.Read(0x2961, 2);
            _emModel.SafetyStatusRegCurrDdmsErrCtr = (ushort)_commController.Read(0x2961, 3);
            _emModel.SafetyStatusRegRsvdFlag3ErrCtr = (ushort)_commController.Read(0x2961, 4);
            _emModel.SafetyStatusRegShutdownCurrErrCtr = (ushort)_commController.Read(0x2961, 5);
            _emModel.SafetyStatusRegRsvdFlag5ErrCtr = (ushort)_commController.Read(0x2961, 6);
            _emModel.SafetyStatusRegRsvdFlag6ErrCtr = (ushort)_commController.Read(0x2961, 7);
            _emModel.SafetyStatusRegDataIntegrityErrCtr = (ushort)_commController.Read(0x2961, 8);
            _emModel.SafetyStatusRegCommWdErrInfo = (ushort)_commController.Read(0x2962, 1);
            _emModel.SafetyStatusRegCurrDmsErrInfo = (ushort)_commController.Read(0x2962, 2);
            _emModel.SafetyStatusRegCurrDdmsErrInfo = (ushort)_commController.Read(0x2962, 3);
            _emModel.SafetyStatusRegRsvdFlag3ErrInfo = (ushort)_commController.Read(0x2962, 4);
            _emModel.SafetyStatusRegShutdownCurrErrInfo = (ushort)_commController.Read(0x2962, 5);
            _emModel.SafetyStatusRegRsvdFlag5ErrInfo = (ushort)_commController.Read(0x2962, 6);
            _emModel.SafetyStatusRegRsvdFlag6ErrInfo = (ushort)_commController.Read(0x2962, 7);
            _emModel.SafetyStatusRegDataIntegrityErrInfo = (ushort)_commController.Read(0x2962, 8);
        }

        public void ClearSafetyErrorRegisterInfo()
        {
            // Only the counters in 0x2961 are zeroed; the info words in 0x2962 keep their values
            // on the device and in the model. Each model field is cleared right after its own
            // write, so if a write throws, the fields already handled read 0 and the rest keep
            // their old values.
            _commController.Write(0x2961, 1, 2, 0);
            _emModel.SafetyStatusRegCommWdErrCtr = 0;
            _commController.Write(0x2961, 2, 2, 0);
            _emModel.SafetyStatusRegCurrDmsErrCtr = 0;
            _commController.Write(0x2961, 3, 2, 0);
            _emModel.SafetyStatusRegCurrDdmsErrCtr = 0;
            _commController.Write(0x2961, 4, 2, 0);
            _emModel.SafetyStatusRegRsvdFlag3ErrCtr = 0;
            _commController.Write(0x2961, 5, 2, 0);
            _emModel.SafetyStatusRegShutdownCurrErrCtr = 0;
            _commController.Write(0x2961, 6, 2, 0);
            _emModel.SafetyStatusRegRsvdFlag5ErrCtr = 0;
            _commController.Write(0x2961, 7, 2, 0);
            _emModel.SafetyStatusRegRsvdFlag6ErrCtr = 0;
            _commController.Write(0x2961, 8, 2, 0);
            _emModel.SafetyStatusRegDataIntegrityErrCtr = 0;
        }

        // Safety - Continuous Error Checking and Information
        public void ReadSafetyErrorInfo()
        {
            // Same layout as ReadSafetyErrorRegisterInfo: counters in 0x2963 and info words in
            // 0x2964, sub-indices 1-8.
            _emModel.SafetyStatusCommErrCtr = (ushort)_commController.Read(0x2963, 1);
            _emModel.SafetyStatusConfigErrCtr = (ushort)_commController.Read(0x2963, 2);
            _emModel.SafetyStatusErrorRegCtr = (ushort)_commController.Read(0x2963, 3);
            _emModel.SafetyStatusDriverOffFbCtr = (ushort)_commController.Read(0x2963, 4);
            _emModel.SafetyStatusInitErrCtr = (ushort)_commController.Read(0x2963, 5);
            _emModel.SafetyStatusInvalidVersCtr = (ushort)_commController.Read(0x2963, 6);
            _emModel.SafetyStatusRsvdFlag6Ctr = (ushort)_commController.Read(0x2963, 7);
            _emModel.SafetyStatusRsvdFlag7Ctr = (ushort)_commController.Read(0x2963, 8);
            _emModel.SafetyStatusCommErrInfo = (ushort)_commController.Read(0x2964, 1);
            _emModel.SafetyStatusConfigErrInfo = (ushort)_commController.Read(0x2964, 2);
            _emModel.SafetyStatusErrorRegInfo = (ushort)_commController.Read(0x2964, 3);
            _emModel.SafetyStatusDriverOffFbInfo = (ushort)_commController.Read(0x2964, 4);
            _emModel.SafetyStatusInitErrInfo = (ushort)_commController.Read(0x2964, 5);
            _emModel.SafetyStatusInvalidVersInfo = (ushort)_commController.Read(0x2964, 6);
            _emModel.SafetyStatusRsvdFlag6Info = (ushort)_commController.Read(0x2964, 7);
            _emModel.SafetyStatusRsvdFlag7Info = (ushort)_commController.Read(0x2964, 8);
        }

        public void ClearSafetyErrorInfo()
        {
            // Clears only the 0x2963 counters, with one write and one model update per sub-index.
            // A failing write leaves a partial result, as in ClearSafetyErrorRegisterInfo.
            _commController.Write(0x2963, 1, 2, 0);
            _emModel.SafetyStatusCommErrCtr = 0;
            _commController.Write(0x2963, 2, 2, 0);
            _emModel.SafetyStatusConfigErrCtr = 0;
            _commController.Write(0x2963, 3, 2, 0);
            _emModel.SafetyStatusErrorRegCtr = 0;
            _commController.Write(0x2963, 4, 2, 0);
            _emModel.SafetyStatusDriverOffFbCtr = 0;
            _commController.Write(0x2963, 5, 2, 0);
            _emModel.SafetyStatusInitErrCtr = 0;
            _commController.Write(0x2963, 6, 2, 0);
            _emModel.SafetyStatusInvalidVersCtr = 0;
            _commController.Write(0x2963, 7, 2, 0);
            _emModel.SafetyStatusRsvdFlag6Ctr = 0;
            _commController.Write(0x2963, 8, 2, 0);
            _emModel.SafetyStatusRsvdFlag7Ctr = 0;
        }
    }
}
