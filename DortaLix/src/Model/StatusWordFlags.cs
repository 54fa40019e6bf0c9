/*
 * Splits a 16-bit status word into sixteen booleans, one for each bit from 0 to 15, and keeps the
 * raw word in Value. Everything is set once in the constructor, so for any one object the flags
 * and Value always agree.
 */
namespace DortaLix.Model
{
    public class StatusWordFlags
    {
        public bool ReadyToSwitchOn { get; }
        public bool SwitchedOn { get; }
        public bool OperationEnabled { get; }
        public bool Fault { get; }
        public bool VoltageEnabled { get; }
        public bool QuickStop { get; }
        public bool SwichOnDisabled { get; }
        public bool Warning { get; }
        public bool Mnf8 { get; }
        public bool Remote { get; }
        public bool TargetReached { get; }
        public bool IntLimitActive { get; }
        public bool HomingAttained { get; }
        public bool HomingError { get; }
        public bool Mnf14 { get; }
        public bool Mnf15 { get; }

        /// <summary>
        /// Holds the unmodified input so the whole word can be read back without rebuilding it from
        /// the flags.
        /// </summary>
        public ushort Value { get; }

        /// <summary>
        /// Each bit maps to exactly one flag. Value 0x0008 sets only Fault. Value 0x0027 (bits 0,
        /// 1, 2 and 5) sets ReadyToSwitchOn, SwitchedOn, OperationEnabled and QuickStop.
        /// </summary>
        public StatusWordFlags(ushort value)
        {
            this.ReadyToSwitchOn = (value & (1 << 0)) != 0;
            this.SwitchedOn = (value & (1 << 1)) != 0;
            this.OperationEnabled = (value & (1 << 2)) != 0;
            this.Fault = (value & (1 << 3)) != 0;
            this.VoltageEnabled = (value & (1 << 4)) != 0;
            this.QuickStop = (value & (1 << 5)) != 0;
            this.SwichOnDisabled = (value & (1 << 6)) != 0;
            this.Warning = (value & (1 << 7)) != 0;
            this.Mnf8 = (value & (1 << 8)) != 0;
            this.Remote = (value & (1 << 9)) != 0;
            this.TargetReached = (value & (1 << 10)) != 0;
            this.IntLimitActive = (value & (1 << 11)) != 0;
            this.HomingAttained = (value & (1 << 12)) != 0;
            this.HomingError = (value & (1 << 13)) != 0;
            this.Mnf14 = (value & (1 << 14)) != 0;
            this.Mnf15 = (value & (1 << 15)) != 0;

            Value = value;
        }
    }
}
