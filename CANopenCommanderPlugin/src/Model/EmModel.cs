/*
 * Holds the drive's values as plain settable properties with no checks, no change events and no
 * lock of their own. A reader sees only what was last assigned and must read a property again to
 * see a new value. Every field starts at its type's default (0, false or null) until other code
 * assigns it. The texts shown for the identity and version fields come from StringHelper and
 * FirmwareVersionHelper.
 */
using System.Collections.Generic;
using CANopenCommanderPlugin.Model.Enums;

namespace CANopenCommanderPlugin.Model
{
    /// <summary>
    /// Shared data of the gate drive: EmCommController stores what it reads here, and every view
    /// model reads it back.
    /// </summary>
    public class EmModel
    {
        // Manufacturer password of the protected pages; the key is not part of the code, so none
        // is held and no typed text matches.
        public string CALRENOR_PW = null;

        /// <summary>
        /// Starts false, and nothing in this class sets it, so it turns true only when other code
        /// assigns it.
        /// </summary>
        public bool CalrenorLogin { get; set; }
        /// <summary>
        /// Status is an enum from Model.Enums, so until assigned it holds that enum's zero value.
        /// </summary>
        public Status Status { get; set; }
        /// <summary>
        /// Both lists start as null because no initializer creates them, and this class doesn't tie
        /// their lengths to each other.
        /// </summary>
        public List<bool> PerphStatusEna { get; set; }
        public List<bool> PerphStatusTrig { get; set; }

        // Identity and versions
        public ulong ProductCode { get; set; }
        public ulong SerialNumber { get; set; }
        /// <summary>
        /// StringHelper.GetDeviceType shows ProductCode and this id as hex with at least eight and
        /// four digits: product code 0x1A with id 0x0203 gives 0x0000001A / 0x0203.
        /// </summary>
        public ushort CalrenorDevId { get; set; }
        /// <summary>
        /// The high byte is the major and the low byte the minor number: 0x0205 shows as 2.5, and
        /// with FirmwareBuild 0 no build character is appended.
        /// </summary>
        public ushort FirmwareVersion { get; set; }
        public byte FirmwareBuild { get; set; }
        /// <summary>
        /// Uses the same word layout as the firmware version but is shown without a build
        /// character, so 0x0103 gives 1.3.
        /// </summary>
        public ushort HardwareVersion { get; set; }
        public int EazOpTime { get; set; }
        public int EazOpTimeSinceLastService { get; set; }
        public int CalrenorOpTime { get; set; }
        public int Ds402ErrorCode { get; set; }
        /// <summary>
        /// Signed 16-bit, so readings below zero fit, and this class attaches no unit to it.
        /// </summary>
        public short DriveTemperature { get; set; }
        /// <summary>
        /// The flag word is kept whole, and this class doesn't split it into bits.
        /// </summary>
        public uint UdrvStatusFlags { get; set; }
        public ushort UiEvent { get; set; }
        public ushort UDRVEvent { get; set; }

        // Endurance run test
        public ushort ErtEnable { get; set; }
        public ushort ErtOpenTime { get; set; }
        public ushort ErtCloseTime { get; set; }
        public short ErtIterations { get; set; }
        /// <summary>
        /// The counter and the target ErtIterations are stored as given, and nothing here compares
        /// them or stops the test.
        /// </summary>
        public short ErtIterationsCounter { get; set; }
        public ushort ErtError { get; set; }
        public ushort ErtErrorRecovery { get; set; }

        // Teach-in
        public ushort TeachInStatus { get; set; }
        public ushort TeachInState { get; set; }
        /// <summary>
        /// Teach-in speeds, offsets and current thresholds are signed 16-bit, while
        /// TeachinPositionDifference below is unsigned 32-bit.
        /// </summary>
        public short TeachinManualOpeningSpeed { get; set; }
        public short TeachinManualClosingSpeed { get; set; }
        public short TeachinAutoOpeningSpeed { get; set; }
        public short TeachinAutoClosingSpeed { get; set; }
        public short TeachinAutoOpenPositionOffset { get; set; }
        public short TeachinAutoClosePositionOffset { get; set; }
        public uint TeachinPositionDifference { get; set; }
        public short TeachinAutoFindCurrentThreshold { get; set; }
        public short TeachinForceMonitorCurrentThreshold { get; set; }
        public ushort TeachinAbortTimeout { get; set; }
        public ushort TeachinFmonOpenMinClipThreshold { get; set; }
        public ushort TeachinFmonCloseMinClipThreshold { get; set; }

        // Hall encoder
        public int EncoderPosition { get; set; }
        public ushort EncoderStatus { get; set; }
        public ushort EncoderCommand { get; set; }
        /// <summary>
        /// The auto-increment flag, address and data of the encoder register access are kept apart
        /// from the Safety register fields further down.
        /// </summary>
        public byte EncoderRegAddrAutoIncr { get; set; }
        public ushort EncoderRegAddr { get; set; }
        public ushort EncoderRegData { get; set; }
        public ushort EncoderVersion { get; set; }
        /// <summary>
        /// Starts false, and this class never links it to EncoderVersion, which keeps its own value
        /// either way.
        /// </summary>
        public bool EncoderVersionValid { get; set; }
        /// <summary>
        /// StringHelper.GetEncoderBuildString shows it as four hex digits, so 0x2A gives 0x002A.
        /// </summary>
        public ushort EncoderBuild { get; set; }
        public ushort EncoderRawXmin { get; set; }
        public ushort EncoderRawXmax { get; set; }
        public ushort EncoderRawYmin { get; set; }
        public ushort EncoderRawYmax { get; set; }
        /// <summary>
        /// These error counters are unsigned 32-bit, so they hold 0 to 4294967295.
        /// </summary>
        public uint EncoderRdRegErrCtr { get; set; }
        public uint EncoderWrRegErrCtr { get; set; }
        public uint EncoderRdPosErrCtr { get; set; }
        public uint EncoderWrCmdErrCtr { get; set; }
        /// <summary>
        /// These are limit pairs for the three encoder register inputs above; this class only holds
        /// them and never checks EncoderRegAddrAutoIncr, EncoderRegAddr or EncoderRegData against
        /// them.
        /// </summary>
        public byte RegisterAddressAutoIncrementMin { get; set; }
        public byte RegisterAddressAutoIncrementMax { get; set; }
        public ushort RegisterAddressMin { get; set; }
        public ushort RegisterAddressMax { get; set; }
        public ushort RegisterDataMin { get; set; }
        public ushort RegisterDataMax { get; set; }

        // Motor
        public short MotorFilteredSpeed { get; set; }
        public ushort MotorSpeedFilterExp2 { get; set; }
        public short MotorOpeningSpeed { get; set; }
        public short MotorClosingSpeed { get; set; }
        /// <summary>
        /// Acceleration and deceleration are unsigned 32-bit values, kept separately per direction,
        /// plus one for quick halt.
        /// </summary>
        public uint MotorOpeningAccel { get; set; }
        public uint MotorOpeningDecel { get; set; }
        public uint MotorClosingAccel { get; set; }
        public uint MotorClosingDecel { get; set; }
        public uint MotorQuickHaltDecel { get; set; }
        /// <summary>
        /// The diagram page polls the values labelled Filtered Speed and Filtered Current itself,
        /// as 16-bit signed OBJ_UDRV_MOTOR subindexes 1 and 10, and doesn't read them from this
        /// model.
        /// </summary>
        public short MotorFilteredCurrent { get; set; }
        public ushort MotorCurrentFilterExp2 { get; set; }
        public uint MotorReverseOpeningAccel { get; set; }
        public uint MotorReverseOpeningDecel { get; set; }
        public short MotorActualOutputFrequency { get; set; }
        public ushort MotorActualOutputVoltage { get; set; }
        public short MotorActualFrequencyCorrection { get; set; }
        public ushort MotorType { get; set; }
        /// <summary>
        /// The Temp values are plain ints with no range given here.
        /// </summary>
        public int TempVelPidOutMin { get; set; }
        public int TempVelPidOutMax { get; set; }
        public int TempTargetVelocity { get; set; }
        public int TempModeOfOperation { get; set; }

        // Safety CPU
        public ushort SafetyVersion { get; set; }
        public ushort SafetyStatus { get; set; }
        /// <summary>
        /// Starts false and, like the encoder pair, isn't linked to SafetyVersion by this class.
        /// </summary>
        public bool SafetyVersionValid { get; set; }
        public ushort SafetyErrLatchStatus { get; set; }
        public short SafetyCurrent { get; set; }
        public byte SafetyRegAddrAutoIncr { get; set; }
        /// <summary>
        /// Unlike EncoderRegAddr, this address is a single byte, 0 to 255.
        /// </summary>
        public byte SafetyRegAddr { get; set; }
        public ushort SafetyRegData { get; set; }

        // Safety error statistics: counters (0x2961, 0x2963) and infos (0x2962, 0x2964)
        public ushort SafetyStatusRegCommWdErrCtr { get; set; }
        public ushort SafetyStatusRegCurrDmsErrCtr { get; set; }
        public ushort SafetyStatusRegCurrDdmsErrCtr { get; set; }
        public ushort SafetyStatusRegRsvdFlag3ErrCtr { get; set; }
        public ushort SafetyStatusRegShutdownCurrErrCtr { get; set; }
        public ushort SafetyStatusRegRsvdFlag5ErrCtr { get; set; }
        public ushort SafetyStatusRegRsvdFlag6ErrCtr { get; set; }
        public ushort SafetyStatusRegDataIntegrityErrCtr { get; set; }
        /// <summary>
        /// These eight Info values match the eight Ctr properties above in the same order.
        /// </summary>
        public ushort SafetyStatusRegCommWdErrInfo { get; set; }
        public ushort SafetyStatusRegCurrDmsErrInfo { get; set; }
        public ushort SafetyStatusRegCurrDdmsErrInfo { get; set; }
        public ushort SafetyStatusRegRsvdFlag3ErrInfo { get; set; }
        public ushort SafetyStatusRegShutdownCurrErrInfo { get; set; }
        public ushort SafetyStatusRegRsvdFlag5ErrInfo { get; set; }
        public ushort SafetyStatusRegRsvdFlag6ErrInfo { get; set; }
        public ushort SafetyStatusRegDataIntegrityErrInfo { get; set; }
        /// <summary>
        /// The second group follows the same pairing, with eight counters followed by their eight
        /// Info values.
        /// </summary>
        public ushort SafetyStatusCommErrCtr { get; set; }
        public ushort SafetyStatusConfigErrCtr { get; set; }
        public ushort SafetyStatusErrorRegCtr { get; set; }
        public ushort SafetyStatusDriverOffFbCtr { get; set; }
        public ushort SafetyStatusInitErrCtr { get; set; }
        public ushort SafetyStatusInvalidVersCtr { get; set; }
        public ushort SafetyStatusRsvdFlag6Ctr { get; set; }
        public ushort SafetyStatusRsvdFlag7Ctr { get; set; }
        public ushort SafetyStatusCommErrInfo { get; set; }
        public ushort SafetyStatusConfigErrInfo { get; set; }
        public ushort SafetyStatusErrorRegInfo { get; set; }
        public ushort SafetyStatusDriverOffFbInfo { get; set; }
        public ushort SafetyStatusInitErrInfo { get; set; }
        public ushort SafetyStatusInvalidVersInfo { get; set; }
        public ushort SafetyStatusRsvdFlag6Info { get; set; }
        public ushort SafetyStatusRsvdFlag7Info { get; set; }
    }
}
