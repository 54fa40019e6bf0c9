/*
 * Turns the readings and settings of one device node into typed methods. All of them go through
 * SdoRead or one of the two SdoWrite overloads on a shared _canOpen object. Each entry is
 * addressed by an index plus a subindex, and related entries share an index and differ only by
 * subindex, as in the two groups of seven counters. Reads narrow the int result with a cast to the
 * width the caller expects, and writes state a byte length of 1 or 2 beside the value. The class
 * holds only the three constructor values and imposes no order on its calls.
 */
using VelbeFen.Communication;

namespace JALMERIO.Control
{
    public class CommController
    {
        private CanOpen _canOpen;
        /// <summary>
        /// Target node passed on every transfer and fixed for the life of the instance, so reaching
        /// another node takes another CommController.
        /// </summary>
        private int _nodeId;
        /// <summary>
        /// Timeout given to every read and to every write except the overload that takes its own
        /// sdoTimeout.
        /// </summary>
        private int _defSdoTimeout;

        public CommController(CanOpen canOpen, int nodeId, int defSdoTimeout)
        {
            _canOpen = canOpen;
            _nodeId = nodeId;
            _defSdoTimeout = defSdoTimeout;
        }

        /// <summary>
        /// Returns the raw int from _canOpen.SdoUl, and the typed readers below cast it. A (ushort)
        /// cast keeps only the low 16 bits, so 0x12345 becomes 0x2345, and a (byte) cast keeps only
        /// the low 8, so 0x1FF becomes 255.
        /// </summary>
        public int SdoRead(int index, int subidx)
        {
            return _canOpen.SdoUl(_nodeId, index, subidx, _defSdoTimeout);
        }

        /// <summary>
        /// len is the number of bytes sent, while value is an int whatever len says, so each caller
        /// picks len to match the entry: 1 for the byte fields below and 2 for the ushort fields.
        /// </summary>
        public void SdoWrite(int index, int subidx, int len, int value)
        {
            _canOpen.SdoDl(_nodeId, index, subidx, len, value, _defSdoTimeout);
        }

        public void SdoWrite(int index, int subidx, int len, int value, int sdoTimeout)
        {
            _canOpen.SdoDl(_nodeId, index, subidx, len, value, sdoTimeout);
        }

        /// <summary>
        /// The (uint) cast reinterprets the int bits, so a result of -1 reads as 4294967295 rather
        /// than raising an error.
        /// </summary>
        public uint ReadSerialNumber()
        {
            return (uint) SdoRead(0x1018, 0x4);
        }

        public ushort ReadHwVersion()
        {
            return (ushort) SdoRead(0x2000, 0x0);
        }

        public ushort ReadFwVersion()
        {
            return (ushort) SdoRead(0x2010, 0x0);
        }

        public byte ReadFwBuild()
        {
            return (byte) SdoRead(0x2011, 0x0);
        }

        // Analog Inputs

        public ushort ReadAnInMapVacuum()
        {
            return (ushort) SdoRead(0x2038, 0x0);
        }

        public ushort ReadAnIn12VMonitor()
        {
            return (ushort) SdoRead(0x2039, 0x0);
        }

        public ushort ReadAnIn5VMonitor()
        {
            return (ushort) SdoRead(0x203A, 0x0);
        }

        public ushort ReadAnInCpuTemp()
        {
            return (ushort) SdoRead(0x203B, 0x0);
        }

        // Module: UCOM

        public byte ReadUcomMode()
        {
            return (byte) SdoRead(0x2800, 0x01);
        }

        /// <summary>
        /// Writes one byte to the same index and subindex that ReadUcomMode reads, so ReadUcomMode
        /// reads back this entry.
        /// </summary>
        public void WriteUcomMode(byte mode)
        {
            SdoWrite(0x2800, 0x01, 1, mode);
        }

        public byte ReadUcomDisaReason()
        {
            return (byte) SdoRead(0x2802, 0x0);
        }

        /// <summary>
        /// Subindices 1 to 7 of 0x2810 run Rx, Tx, Err, ForeignRx, ForeignTx, OwnRx, OwnTx, and
        /// 0x2811 below uses the same subindex order.
        /// </summary>
        public ushort ReadUcomGasStatsRxCtr()
        {
            return (ushort) SdoRead(0x2810, 0x01);
        }

        public ushort ReadUcomGasStatsTxCtr()
        {
            return (ushort) SdoRead(0x2810, 0x02);
        }

        public ushort ReadUcomGasStatsErrCtr()
        {
            return (ushort) SdoRead(0x2810, 0x03);
        }

        public ushort ReadUcomGasStatsForeignRxCtr()
        {
            return (ushort) SdoRead(0x2810, 0x04);
        }

        public ushort ReadUcomGasStatsForeignTxCtr()
        {
            return (ushort) SdoRead(0x2810, 0x05);
        }

        public ushort ReadUcomGasStatsOwnRxCtr()
        {
            return (ushort) SdoRead(0x2810, 0x06);
        }

        public ushort ReadUcomGasStatsOwnTxCtr()
        {
            return (ushort) SdoRead(0x2810, 0x07);
        }

        public ushort ReadUcomExtStatsRxCtr()
        {
            return (ushort) SdoRead(0x2811, 0x01);
        }

        public ushort ReadUcomExtStatsTxCtr()
        {
            return (ushort) SdoRead(0x2811, 0x02);
        }

        public ushort ReadUcomExtStatsErrCtr()
        {
            return (ushort) SdoRead(0x2811, 0x03);
        }

        public ushort ReadUcomExtStatsForeignRxCtr()
        {
            return (ushort) SdoRead(0x2811, 0x04);
        }

        public ushort ReadUcomExtStatsForeignTxCtr()
        {
            return (ushort) SdoRead(0x2811, 0x05);
        }

        public ushort ReadUcomExtStatsOwnRxCtr()
        {
            return (ushort) SdoRead(0x2811, 0x06);
        }

        public ushort ReadUcomExtStatsOwnTxCtr()
        {
            return (ushort) SdoRead(0x2811, 0x07);
        }

        // Module: Startup

        public ushort ReadSwitchToAutoDelay()
        {
            return (ushort) SdoRead(0x2901, 0x01);
        }

        /// <summary>
        /// Length 2 matches the ushort parameter, which widens to int without change.
        /// </summary>
        public void WriteSwitchToAutoDelay(ushort delay)
        {
            SdoWrite(0x2901, 0x01, 2, delay);
        }

        // Module: Disp Unit

        public byte ReadDispUnitCmd()
        {
            return (byte) SdoRead(0x2910, 0x1);
        }

        public byte ReadDispUnitDataExt()
        {
            return (byte) SdoRead(0x2910, 0x2);
        }

        public uint ReadDispUnitDataLed()
        {
            return (uint) SdoRead(0x2910, 0x3);
        }

        public byte ReadDispUnitMode()
        {
            return (byte) SdoRead(0x2910, 0x4);
        }

        public void WriteDispUnitMode(byte mode)
        {
            SdoWrite(0x2910, 0x4, 1, mode);
        }

        // Module: User Button

        public bool ReadUserButtonEnabled()
        {
            // Casting to byte before the comparison means only the low 8 bits decide, so 0x100
            // reads as false and 0x01 as true.
            return (byte) SdoRead(0x2911, 0x1) != 0;
        }

        public void WriteUserButtonEnabled(bool enabled)
        {
            // The bool is sent as a one-byte 1 or 0, the inverse of the read above.
            SdoWrite(0x2911, 0x1, 1, enabled ? 1 : 0);
        }

        public byte ReadUserButtonStatus()
        {
            return (byte) SdoRead(0x2911, 0x2);
        }

        /// <summary>
        /// Returns the raw int without narrowing, while WriteUserButtonOverrideStatus passes len 1
        /// for its int argument.
        /// </summary>
        public int ReadUserButtonOverrideStatus()
        {
            return SdoRead(0x2911, 0x3);
        }

        public void WriteUserButtonOverrideStatus(int status)
        {
            SdoWrite(0x2911, 0x3, 1, status);
        }

        // Module: Intake Pressure

        public ushort ReadIntakePressure_mV()
        {
            return (ushort) SdoRead(0x2920, 0x1);
        }

        public ushort ReadIntakePressure_kPa()
        {
            return (ushort) SdoRead(0x2920, 0x2);
        }

        // Module: Lab68

        public byte ReadLab68Status()
        {
            return (byte) SdoRead(0x2921, 0x1);
        }

        public byte ReadLab68OverrideStatus()
        {
            return (byte) SdoRead(0x2921, 0x2);
        }

        public void WriteLab68OverrideStatus(byte status)
        {
            SdoWrite(0x2921, 0x2, 1, status);
        }

        // Module: H2o2Add

        public byte ReadH2o2AddStatus()
        {
            return (byte) SdoRead(0x2930, 0x1);
        }

        public ushort ReadH2o2AddCtrlValue_mV()
        {
            return (ushort) SdoRead(0x2930, 0x2);
        }

        public byte ReadH2o2AddOverrideStatus()
        {
            return (byte) SdoRead(0x2930, 0x3);
        }

        public void WriteH2o2AddOverrideStatus(byte status)
        {
            SdoWrite(0x2930, 0x3, 1, status);
        }

        /// <summary>
        /// Fills the 36 entries of index 0x2931, subindices 1 to 36, with one write each in
        /// ascending order, all using the default timeout. When linear is true, entry i+1 gets
        /// val*i/35 by integer division. With val 1000 that gives 0, 28, 57 and so on, reaching
        /// exactly 1000 at subindex 36. When linear is false, every entry gets val. The largest
        /// product, 65535*35 = 2293725, fits in an int. If a write throws, the loop stops and the
        /// earlier entries keep their new values.
        /// </summary>
        public void WriteH2o2AddCtrlMap(bool linear, ushort val)
        {
            for (int i = 0; i < 36; i++)
            {
                int value = linear ? (val * i) / 35 : val;   // 36 steps and linear
                SdoWrite(0x2931, i + 1, 2, value);
            }
        }

        // Module: H2o2Valve

        public byte ReadH2o2ValveStatus()
        {
            return (byte) SdoRead(0x2932, 0x1);
        }

        public ushort ReadH2o2ValveCutoffDetectionTime_ms()
        {
            return (ushort) SdoRead(0x2932, 0x2);
        }

        public void WriteH2o2ValveCutoffDetectionTime_ms(ushort time)
        {
            SdoWrite(0x2932, 0x2, 2, time);
        }

        public byte ReadH2o2ValveOverrideStatus()
        {
            return (byte) SdoRead(0x2932, 0x3);
        }

        public void WriteH2o2ValveOverrideStatus(byte status)
        {
            SdoWrite(0x2932, 0x3, 1, status);
        }

        /// <summary>
        /// Reads subindex 4 of the same 0x2932 index as the H2o2Valve entries above.
        /// </summary>
        public byte ReadPetrolInj2Activity()
        {
            return (byte) SdoRead(0x2932, 0x4);
        }

        // Module: Undervolt

        public byte ReadUndervoltStatus()
        {
            return (byte) SdoRead(0x2940, 0x1);
        }

        public byte ReadUndervoltStatusLatched()
        {
            return (byte) SdoRead(0x2940, 0x2);
        }

        public ushort ReadUndervoltDetectionTime_ms()
        {
            return (ushort) SdoRead(0x2940, 0x3);
        }

        public void WriteUndervoltDetectionTime_ms(ushort time)
        {
            SdoWrite(0x2940, 0x3, 2, time);
        }

        /// <summary>
        /// This class has no matching reader for subindex 4 of 0x2940, so the sent command cannot
        /// be read back through it.
        /// </summary>
        public void WriteUndervoltCommand(ushort command)
        {
            SdoWrite(0x2940, 0x4, 2, command);
        }

        public byte ReadUndervoltOverrideStatus()
        {
            return (byte) SdoRead(0x2940, 0x5);
        }

        public void WriteUndervoltOverrideStatus(byte status)
        {
            SdoWrite(0x2940, 0x5, 1, status);
        }

        // Module: Power

        public ushort ReadPower12V_mV()
        {
            return (ushort) SdoRead(0x2941, 0x1);
        }

        public byte ReadPowerIgnitionStatus()
        {
            return (byte) SdoRead(0x2941, 0x2);
        }

        public byte ReadPowerMotorStarted()
        {
            return (byte) SdoRead(0x2941, 0x3);
        }

        /// <summary>
        /// These two read indices 0x301A and 0x301B, outside the 0x294x range of the Power group
        /// they follow.
        /// </summary>
        public ushort ReadFWBuildVariant()
        {
            return (ushort) SdoRead(0x301A, 0);
        }

        public uint ReadBuildTimestamp()
        {
            return (uint) SdoRead(0x301B, 0);
        }
    }
}
