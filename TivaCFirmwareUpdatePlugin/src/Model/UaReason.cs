/*
 * Decodes a 16-bit reason word into nine flags, one for each of bits 0 to 8. The raw word is kept
 * in All, so higher bits stay available.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public class UaReason
    {

        public bool StayInUa { get;  }
        public bool FwReqFailed { get;  }
        public bool InvalidFwVectors { get;  }
        public bool InvalidFwDescr { get;  }
        public bool InvalidFwVers { get;  }
        public bool SignFwCrcFailed { get;  }
        public bool InvalidFwCrc { get;  }
        public bool MaxCpuResetFaults { get;  }
        public bool MaxFwBootFaults { get;  }
        public ushort All { get;  }

        public UaReason(ushort reason)
        {
            // e.g. reason 0x0028 sets InvalidFwDescr and SignFwCrcFailed; 0x0200 sets no flag, but
            // All is still 0x0200.
            StayInUa = ((reason     ) & 0x0001) != 0;
            FwReqFailed = ((reason  ) & 0x0002) != 0;
            InvalidFwVectors = ((reason) & 0x0004) != 0;
            InvalidFwDescr = ((reason & 0x0008) != 0);
            InvalidFwVers = ((reason & 0x0010) != 0);
            SignFwCrcFailed = ((reason & 0x0020) != 0);
            InvalidFwCrc = ((reason & 0x0040) != 0);
            MaxCpuResetFaults = ((reason & 0x0080) != 0);
            MaxFwBootFaults = ((reason & 0x0100) != 0);
            All = reason;
        }
    }
}
