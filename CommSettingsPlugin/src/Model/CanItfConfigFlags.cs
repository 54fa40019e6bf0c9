/*
 * Keeps a 16-bit CAN interface configuration word in sync with boolean views of its bits. Setting
 * Flags decodes bits 0, 1 and 2 into the three setting properties and bit 15 into InvalidFlag,
 * then stores the whole word. Setting one of the three booleans sets or clears only its own bit in
 * the word. Both constructors go through the Flags setter, so the booleans match the word from the
 * start.
 */
namespace CommSettingsPlugin.Model
{
    public class CanItfConfigFlags
    {
         #region Private attributes (config)

        /// <summary>
        /// Raw word. Bits 3 to 14 have no property and are kept only here.
        /// </summary>
        private ushort _flags;
        private readonly ushort CanToDevAccessMask = 0x0001;
        private readonly ushort AutoResolveBusOffMask = 0x0002;
        private readonly ushort ApplyBaudrateOnWriteMask = 0x0004;
        private readonly ushort InvalidFlagMask = 0x8000;

        private bool _canToDevAccess;
        private bool _autoResolveBusOff;
        private bool _applyBaudrateOnWrite;
        #endregion

        #region Public properties (config)

        public ushort Flags
        {
            get => _flags;

            // The whole value is stored last, so unmapped bits survive. Example: 0x8005 gives
            // CanToDevAccess true, AutoResolveBusOff false, ApplyBaudrateOnWrite true and
            // InvalidFlag true.
            set
            {
                CanToDevAccess = (value & CanToDevAccessMask) != 0;
                AutoResolveBusOff = (value & AutoResolveBusOffMask) != 0;
                ApplyBaudrateOnWrite = (value & ApplyBaudrateOnWriteMask) != 0;
                InvalidFlag = (value & InvalidFlagMask) != 0;
                _flags = value;
            }
        }

        public bool CanToDevAccess
        {
            get => _canToDevAccess;
            // ~ on a ushort yields an int (for example ~0x0001 is -2), so the cast back to ushort
            // (0xFFFE) is needed before masking.
            set
            {
                if (value)
                    _flags |= CanToDevAccessMask;
                else
                    _flags &= (ushort) (~CanToDevAccessMask);
                _canToDevAccess = value;
            }
        }

        public bool AutoResolveBusOff
        {
            get => _autoResolveBusOff;
            set
            {
                if (value)
                    _flags |= AutoResolveBusOffMask;
                else
                    _flags &= (ushort) (~AutoResolveBusOffMask);
                _autoResolveBusOff = value;
            }
        }

        public bool ApplyBaudrateOnWrite
        {
            get => _applyBaudrateOnWrite;
            set
            {
                if (value)
                    _flags |= ApplyBaudrateOnWriteMask;
                else
                    _flags &= (ushort) (~ApplyBaudrateOnWriteMask);
                _applyBaudrateOnWrite = value;
            }
        }

        /// <summary>
        /// Changes only through the Flags setter. The boolean setters never touch bit 15.
        /// </summary>
        public bool InvalidFlag { get; private set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Starts with every flag false and InvalidFlag false.
        /// </summary>
        public CanItfConfigFlags() : this(0)
        {
        }

        public CanItfConfigFlags(ushort flags)
        {
            Flags = flags;
        }
        #endregion
    }
}
