using VelbeFen.Communication;

namespace PRIRIVIA.Control
{
    /// <summary>
    /// Wraps CANopen SDO access to one node, with one read or write method per object dictionary
    /// entry. The injector emulator's objects follow the conventions of the family's other
    /// devices: one manufacturer index per group, the channel c (0..5) at sub-index c+1.
    /// </summary>
    public class CommController
    {
        private const int UsrSettingsIndex = 0x2950;
        private const int OemInjTimeIndex = 0x2951;
        private const int QuasadexInjTimeIndex = 0x2952;
        private const int InjTimeMinIndex = 0x2953;
        private const int ResetStatsIndex = 0x2959;
        private const int InjIoIndex = 0x295A;

        private CanOpen _canOpen;
        private int _nodeId;
        private int _defSdoTimeout;

        public CommController(CanOpen canOpen, int nodeId, int defSdoTimeout)
        {
            _canOpen = canOpen;
            _nodeId = nodeId;
            _defSdoTimeout = defSdoTimeout;
        }

        public int SdoRead(int index, int subidx)
        {
            return _canOpen.SdoUl(_nodeId, index, subidx, _defSdoTimeout);
        }

        public void SdoWrite(int index, int subidx, int len, int value)
        {
            _canOpen.SdoDl(_nodeId, index, subidx, len, value, _defSdoTimeout);
        }

        /// <summary>
        /// setting is 1..7: peak time, hold PWM period, hold PWM duty, OEM/QUASADEX ratio, min
        /// and max injection time, end-hold detection time.
        /// </summary>
        public ushort ReadUsrSetting(int setting)
        {
            return (ushort) SdoRead(UsrSettingsIndex, setting);
        }

        public void WriteUsrSetting(int setting, ushort value)
        {
            SdoWrite(UsrSettingsIndex, setting, 2, value);
        }

        public ushort ReadOemInjTime(int channel)
        {
            return (ushort) SdoRead(OemInjTimeIndex, channel + 1);
        }

        public ushort ReadQuasadexInjTime(int channel)
        {
            return (ushort) SdoRead(QuasadexInjTimeIndex, channel + 1);
        }

        /// <summary>
        /// stat 0..5: injection time min/max, peak time min/max, hold time min/max, in ticks, at
        /// 0x2953..0x2958.
        /// </summary>
        public uint ReadStat(int stat, int channel)
        {
            return (uint) SdoRead(InjTimeMinIndex + stat, channel + 1);
        }

        public void ResetStats(int channel)
        {
            SdoWrite(ResetStatsIndex, channel + 1, 2, 1);
        }

        /// <summary>
        /// Bit n is INJn+1.
        /// </summary>
        public byte ReadEmuOut()
        {
            return (byte) SdoRead(InjIoIndex, 0x1);
        }

        public void WriteEmuOut(byte outputs)
        {
            SdoWrite(InjIoIndex, 0x1, 1, outputs);
        }

        public byte ReadQuasadexPresentIn()
        {
            return (byte) SdoRead(InjIoIndex, 0x2);
        }
    }
}
