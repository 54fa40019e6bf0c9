/*
 * Carries the reset options: stay in the update agent, a forced node ID and a forced baudrate each
 * with its enable flag, and the rebrand option. Only RebrandFwBuildVar can change after
 * construction.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public class ResetParams
    {
        public bool StayInUa { get; }
        public bool ForceUaNodeId { get; }
        public ushort ForcedUaNodeId { get; }
        public bool ForceUaBaudrate { get; }
        public ushort ForcedUaBaudrate { get; }
        public bool RebrandFwBuildVar { get; set; }

        public ResetParams() : this(false, false, 0, false, 0, false)
        {
        }

        /// <summary>
        /// Forcing is disabled and both forced values are 0; only the stay option is taken from the
        /// caller.
        /// </summary>
        public ResetParams(bool stayInUa) : this(stayInUa, false, 0, false, 0, false)
        {
        }

        public ResetParams(bool stayInUa, bool forceUaNodeId, ushort forcedUaNodeId, bool forceUaBaudrate, ushort forcedUaBaudrate, bool rebrandFwBuildVar)
        {
            StayInUa = stayInUa;
            ForceUaNodeId = forceUaNodeId;
            ForcedUaNodeId = forcedUaNodeId;
            ForceUaBaudrate = forceUaBaudrate;
            ForcedUaBaudrate = forcedUaBaudrate;
            RebrandFwBuildVar = rebrandFwBuildVar;
        }
    }
}
