namespace CommSettingsPlugin.Model
{
    /// <summary>
    /// USB interface flag word, on the pattern of CanItfConfigFlags: setting Flags updates the
    /// booleans, and setting SendKeepAlive updates its bit.
    /// </summary>
    public class UsbItfConfigFlags
    {
        private ushort _flags;
        private readonly ushort SendKeepAliveMask = 0x0001;
        private readonly ushort InvalidFlagMask = 0x8000;

        public ushort Flags
        {
            get => _flags;
            set
            {
                _flags = value;
                InvalidFlag = (value & InvalidFlagMask) != 0;
            }
        }

        public bool SendKeepAlive
        {
            get => (_flags & SendKeepAliveMask) != 0;
            set => _flags = value ? (ushort)(_flags | SendKeepAliveMask) : (ushort)(_flags & ~SendKeepAliveMask);
        }

        public bool InvalidFlag { get; private set; }

        public UsbItfConfigFlags(ushort flags)
        {
            Flags = flags;
        }
    }
}
