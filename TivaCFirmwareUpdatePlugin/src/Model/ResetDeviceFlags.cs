/*
 * Builds the 16-bit boot flag word by OR-ing one BootFlag bit for each enabled option. When reset
 * is false, every option is ignored and the word stays 0.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public class ResetDeviceFlags
    {
        public enum BootFlag : ushort
        {
            StayInUa = 0x0001,
            ForceUaNodeId = 0x0002,
            ForceUaCanBaudrate = 0x0004,
            IgnoreInUa = 0x0008,
            RebrandFwBuldVar = 0x2000,
        }

        public ushort BootFlags { get;  }


        public ResetDeviceFlags(bool reset, bool stayInUagent, bool forceUaNodeId, bool forceUaBaudrate, bool ignoreInUa, bool rebrandFwBuildVar)
        {
            // Starting from 0 means only the requested bits end up set.
            BootFlags = 0;
            //
            if (reset)
            {
                // e.g. reset with stayInUagent and forceUaBaudrate gives 0x0001 | 0x0004 = 0x0005,
                // and adding rebrandFwBuildVar gives 0x2005.
                if (stayInUagent)
                {
                    BootFlags |= (ushort)BootFlag.StayInUa;
                }
                if (forceUaNodeId)
                {
                    BootFlags |= (ushort)BootFlag.ForceUaNodeId;
                }
                if (forceUaBaudrate)
                {
                    BootFlags |= (ushort)BootFlag.ForceUaCanBaudrate;
                }
                if (ignoreInUa)
                {
                    BootFlags |= (ushort)BootFlag.IgnoreInUa;
                }
                //
                if (rebrandFwBuildVar)
                {
                    BootFlags |= (ushort)BootFlag.RebrandFwBuldVar;
                }
            }
        }

    }

}
