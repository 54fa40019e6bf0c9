/*
 * Decodes a 32-bit status value read from the update agent into seven read-only boolean flags,
 * each tied to one single-bit mask. The value constructor sets every flag from its bit, and the
 * parameterless one leaves all of them false.
 */
using System.Linq;

namespace TivaCFirmwareUpdatePlugin.Model
{
    /// <summary>
    /// Class making UA status flags available for plugin.
    /// </summary>
    public class UpdateAgentStatusFlags
    {
        /// <summary>
        /// Create zero initialized status flags.
        /// </summary>
        public UpdateAgentStatusFlags()
        {
            // Gives the same result as constructing from a status value of zero.
            UaDescrValid   = false;
            StayInUagent   = false;
            FwVectValid    = false;
            FwDescrValid   = false;
            FwCrcValid     = false;
            FwVersValid    = false;
            ShMemValid     = false;
        }

        /// <summary>
        /// Create status flags from read value.
        /// </summary>
        /// <param name="flags">Status value read from UA.</param>
        public UpdateAgentStatusFlags(uint flags)
        {
            // A flag is true when its bit is set, whatever the other bits hold; for example,
            // 0x00000301 sets bits 0, 8 and 9, so only UaDescrValid, FwVectValid and FwDescrValid
            // become true.
            UaDescrValid = ((flags & UaDescrValidMask) != 0);
            StayInUagent = ((flags & StayInUaMask) != 0);
            FwVectValid = ((flags & FwVectValidMask) != 0);
            FwDescrValid = ((flags & FwDescrValidMask) != 0);
            FwCrcValid = ((flags & FwCrcValidMask) != 0);
            FwVersValid = ((flags & FwVersValidMask) != 0);
            ShMemValid = ((flags & ShMemValidMask) != 0);
        }


        /// <summary>
        /// The masks cover bits 0, 1, 8 to 11 and 16; any other bit in the read value is ignored.
        /// </summary>
        private const uint UaDescrValidMask = (1 << 0);
        private const uint StayInUaMask     = (1 << 1);
        private const uint FwVectValidMask  = (1 << 8);
        private const uint FwDescrValidMask = (1 << 9);
        private const uint FwCrcValidMask   = (1 << 10);
        private const uint FwVersValidMask  = (1 << 11);
        private const uint ShMemValidMask   = (1 << 16);

        /// <summary>
        /// The properties have getters only, so the constructors are the only place the flags are
        /// assigned.
        /// </summary>
        public bool UaDescrValid { get; }
        public bool StayInUagent { get; }
        public bool FwVectValid { get; }
        public bool FwDescrValid { get; }
        public bool FwCrcValid { get; }
        public bool FwVersValid { get; }
        public bool ShMemValid { get; }
    }
}
