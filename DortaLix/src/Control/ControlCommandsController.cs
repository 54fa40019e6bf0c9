/*
 * Sends control commands and decodes their replies through one 32-bit control-command value that
 * CommController reads and writes. A written value packs an 8-bit counter in bits 24-31 above a
 * 16-bit command code in bits 0-15. A value read back also carries an 8-bit result in bits 16-23;
 * the two Extract methods pull out these parts, and GetCommandResult turns the result into text.
 * No state is kept here beyond the CommController reference.
 */
namespace DortaLix.Control
{
    public class ControlCommandsController
    {
        private CommController _commController;

        public ControlCommandsController(CommController commController)
        {
            _commController = commController;
        }

        /// <summary>
        /// Command codes travel in the low 16 bits of the control-command value, so each member has
        /// to fit in a ushort. The ushort overload of ExecuteControlCommand also accepts raw codes
        /// that are not listed here.
        /// </summary>
        public enum ControlCommand
        {
            Nop = 0,

            Ds402CwShutdown = 0x0020,
            Ds402CwDisaVolt = 0x0021,
            Ds402CwDisaOp = 0x0022,
            Ds402CwSwitchOn = 0x0023,
            Ds402CwEnaOp = 0x0024,
            Ds402CwSwitchOnEnaOp = 0x0025,
            Ds402CwQStop = 0x0026,
            Ds402CwFaultReset = 0x0027,
            Ds402CwReleaseFaultReset = 0x0028,
            Ds402CwHalt = 0x0029,
            Ds402CwReleaseHalt = 0x002A,

            SafetyCfgApply = 0x0150,
            SafetyCfgStore = 0x0151,

            SafetySlsOpenCfgApply = 0x0154,
            SafetySlsOpenCfgStore = 0x0155,

            SafetySlsCloseCfgApply = 0x0158,
            SafetySlsCloseCfgStore = 0x0159,

            SafetySltOpenCfgApply = 0x015C,
            SafetySltOpenCfgStore = 0x015D,

            SafetySltCloseCfgApply = 0x0160,
            SafetySltCloseCfgStore = 0x0161,

            ClearHabaneroProfile = 0x0200,
            ApplyHabaneroProfile = 0x0210,
            StoreHabaneroProfile = 0x0220,

            Homing = 0x0400,
            HomingZero = 0x0401,
            CaptureFrictionProfile = 0x0402,
            DetectDoorWeight = 0x0403,
            StoreHomingFProfSetup = 0x0404,

            DriveShutdown = 0x1000,
            DriveHalt = 0x1001,
            DriveStartHabaneroProfile0 = 0x1010,
            DriveStartHabaneroProfile1 = 0x1011,
            DriveStartHabaneroProfile2 = 0x1012,
            DriveStartHabaneroProfile3 = 0x1013,
            DriveStartHabaneroProfile4 = 0x1014,
            DriveStartHabaneroProfile5 = 0x1015,
            EnableHabaneroMode = 0x10F0
        }

        /// <summary>
        /// Returns the whole packed value (counter, result and command code) without splitting it;
        /// pass it to the Extract methods to read the parts.
        /// </summary>
        public uint ReadControlCommand()
        {
            return _commController.Read_HabaneroControlCommand();
        }

        public void ExecuteControlCommand(ControlCommand cmd, bool useCtr = false)
        {
            ExecuteControlCommand((ushort)cmd, useCtr);
        }

        /// <summary>
        /// With useCtr, the counter is the one read back from the current value plus one, and byte
        /// arithmetic wraps 255 to 0. For example, reading 0x05000404 gives counter 5, so Homing
        /// (0x0400) is written as 0x06000400. Without useCtr the counter is 0. The result byte
        /// (bits 16-23) is always written as zero.
        /// </summary>
        public void ExecuteControlCommand(ushort cmd, bool useCtr = false)
        {
            byte counter = 0;
            if (useCtr)
            {
                counter = ExtractCommandCounter(_commController.Read_HabaneroControlCommand());
                counter++;
            }

            uint value = ((uint)counter << 24) | cmd;
            _commController.Write_HabaneroControlCommand(value);
        }

        public byte ExtractCommandCounter(uint ctrlCmd)
        {
            return (byte)(ctrlCmd >> 24);
        }

        /// <summary>
        /// Takes bits 16-23: for 0x06010400 this yields 0x01, which GetCommandResult reports as
        /// "running".
        /// </summary>
        public byte ExtractCommandResult(uint ctrlCmd)
        {
            return (byte)(ctrlCmd >> 16);
        }

        /// <summary>
        /// Unlisted codes fall through to a hex string padded to four digits, so 0x30 becomes
        /// "0x0030".
        /// </summary>
        public string GetCommandResult(byte cmdResult)
        {
            switch(cmdResult)
            {
                case 0x00:
                    return "OK";
                case 0x01:
                    return "running";
                case 0x10:
                    return "invalid counter value";
                case 0x11:
                    return "invalid command";
                case 0x12:
                    return "invalid result value";
                case 0x13:
                    return "no permission";
                case 0x20:
                    return "general exec error";
                case 0x21:
                    return "access error";
                case 0x22:
                    return "invalid device state";
                case 0x23:
                    return "store failed";
                case 0x24:
                    return "device fault";
                case 0x25:
                    return "drive not stopped";
                case 0x26:
                    return "init not completed";
                default:
                    return "0x" + cmdResult.ToString("X04");
            }
        }
    }
}
