/*
 * Wraps a 32-bit channel flag word and exposes bits 0 to 24 as named booleans, plus a read-only
 * InvalidFlag taken from bit 31. The whole word enters through the constructor or Flags and comes
 * back out through Flags. The named properties read and change that same word in place through
 * getBit and setBit.
 */
namespace CommSettingsPlugin.Model
{
    /// <summary>
    /// Channel flag word, on the pattern of CanItfConfigFlags. The bit layout is in no file of the
    /// repository: ConsumeOwnSdo, then Filter, Tx bridge and Rx bridge for NMT, EMCY, SRDO, PDO,
    /// SDO, NCP, EC and LSS take bits 0 to 24 in the order of ChanSettingsControls; bit 31 marks
    /// the value as invalid.
    /// </summary>
    public class ChanConfigFlags
    {
        /// <summary>
        /// Bit 31 sets InvalidFlag. For example, 0x80000001 gives InvalidFlag true and
        /// ConsumeOwnSdo true.
        /// </summary>
        private const uint InvalidFlagMask = 0x80000000;

        private uint _flags;

        public uint Flags
        {
            get => _flags;
            set
            {
                _flags = value;
                // InvalidFlag is recomputed only here, so it always reflects the last whole word
                // assigned.
                InvalidFlag = (value & InvalidFlagMask) != 0;
            }
        }

        /// <summary>
        /// Each setter changes its one bit and leaves the rest. For example, setting FilterNmt on
        /// the word 0x1 yields 0x3.
        /// </summary>
        public bool ConsumeOwnSdo { get => getBit(0); set => setBit(0, value); }
        public bool FilterNmt { get => getBit(1); set => setBit(1, value); }
        public bool FilterEmcy { get => getBit(2); set => setBit(2, value); }
        public bool FilterSrdo { get => getBit(3); set => setBit(3, value); }
        public bool FilterPdo { get => getBit(4); set => setBit(4, value); }
        public bool FilterSdo { get => getBit(5); set => setBit(5, value); }
        public bool FilterNcp { get => getBit(6); set => setBit(6, value); }
        public bool FilterEc { get => getBit(7); set => setBit(7, value); }
        public bool FilterLss { get => getBit(8); set => setBit(8, value); }
        public bool TxBridgeNmt { get => getBit(9); set => setBit(9, value); }
        public bool TxBridgeEmcy { get => getBit(10); set => setBit(10, value); }
        public bool TxBridgeSrdo { get => getBit(11); set => setBit(11, value); }
        public bool TxBridgePdo { get => getBit(12); set => setBit(12, value); }
        public bool TxBridgeSdo { get => getBit(13); set => setBit(13, value); }
        public bool TxBridgeNcp { get => getBit(14); set => setBit(14, value); }
        public bool TxBridgeEc { get => getBit(15); set => setBit(15, value); }
        public bool TxBridgeLss { get => getBit(16); set => setBit(16, value); }
        public bool RxBridgeNmt { get => getBit(17); set => setBit(17, value); }
        public bool RxBridgeEmcy { get => getBit(18); set => setBit(18, value); }
        public bool RxBridgeSrdo { get => getBit(19); set => setBit(19, value); }
        public bool RxBridgePdo { get => getBit(20); set => setBit(20, value); }
        public bool RxBridgeSdo { get => getBit(21); set => setBit(21, value); }
        public bool RxBridgeNcp { get => getBit(22); set => setBit(22, value); }
        public bool RxBridgeEc { get => getBit(23); set => setBit(23, value); }
        /// <summary>
        /// The named setters stop at bit 24, so none of them can alter bit 31 or InvalidFlag. Bits
        /// 25 to 30 are kept as given but have no property.
        /// </summary>
        public bool RxBridgeLss { get => getBit(24); set => setBit(24, value); }

        public bool InvalidFlag { get; private set; }

        public ChanConfigFlags(uint flags)
        {
            Flags = flags;
        }

        private bool getBit(int bit)
        {
            // The mask is 1u << bit, so bit 4 tests against 0x10.
            return (_flags & (1u << bit)) != 0;
        }

        private void setBit(int bit, bool value)
        {
            // Clearing ANDs with the complement of the mask, so turning bit 4 off changes 0x13
            // into 0x03.
            if (value)
                _flags |= 1u << bit;
            else
                _flags &= ~(1u << bit);
        }
    }
}
