/*
 * Drives one node through a CommController. The SDO methods read or write single objects by index
 * and subindex, and the PDO part maps three PDOs and runs the cyclic exchange. ConfigPdo must run
 * first, so that frames match what SendRpdo1 builds and what CommCtrl_CanRx parses. After
 * EnableTpdoMonitoring, the receive handler parks incoming TPDO frames under _tpdoLock, and
 * GetTpdo1 and GetTpdo2 later take them out to fill a DriveObjects.
 */
using System;
using VelbeFen.Communication;
using DriveCyclicTestPlugin.Model;

namespace DriveCyclicTestPlugin.Control
{
    /// <summary>
    /// CiA 402 objects of the drive by SDO, and its PDOs: RPDO1 carries the control word and the
    /// mode's target, TPDO1 the status word and actual position, TPDO2 the actual torque and the
    /// following error.
    /// </summary>
    public class DriveCommController
    {
        #region Fields
        /// <summary>
        /// Provides bus access and also the NodeId used in every COB-ID.
        /// </summary>
        CommController _commCtrl;
        /// <summary>
        /// Guards _tpdo1, _tpdo2 and _tpdoMonitoring, which are shared by the receive handler and
        /// the GetTpdo callers.
        /// </summary>
        readonly object _tpdoLock = new object();
        /// <summary>
        /// Holds the latest unread 8-byte frame for each TPDO, or null once it has been taken.
        /// </summary>
        byte[] _tpdo1;
        byte[] _tpdo2;
        bool _tpdoMonitoring;
        #endregion

        #region Constructor
        public DriveCommController(CommController commCtrl)
        {
            _commCtrl = commCtrl;
        }
        #endregion

        #region SDO
        public void WriteControlWord(ushort controlWord)
        {
            _commCtrl.SdoWrite(0x6040, 0, 2, controlWord);
        }

        public ushort ReadControlWord()
        {
            // The cast keeps only the low 16 bits of the value SdoRead returns.
            return (ushort) _commCtrl.SdoRead(0x6040, 0);
        }

        public ushort ReadStatusWord()
        {
            return (ushort) _commCtrl.SdoRead(0x6041, 0);
        }

        public void WriteModeOfOperation(sbyte modeOfOp)
        {
            // The third argument is the object size in bytes: 1 here, 2 for 16-bit objects and 4
            // for 32-bit ones.
            _commCtrl.SdoWrite(0x6060, 0, 1, modeOfOp);
        }

        public sbyte ReadModeOfOperationDisplay()
        {
            return (sbyte) _commCtrl.SdoRead(0x6061, 0);
        }

        public ushort ReadErrorCode()
        {
            return (ushort) _commCtrl.SdoRead(0x603F, 0);
        }

        public uint ReadEncResolution()
        {
            return (uint) _commCtrl.SdoRead(0x608F, 1);
        }

        public int ReadActualPosition()
        {
            return _commCtrl.SdoRead(0x6064, 0);
        }

        public short ReadActualTorque()
        {
            return (short) _commCtrl.SdoRead(0x6077, 0);
        }

        public int ReadFollowingErrorPos()
        {
            return _commCtrl.SdoRead(0x60F4, 0);
        }

        public short ReadFollowingErrorTorque()
        {
            return (short) _commCtrl.SdoRead(0x2054, 7);
        }

        public int ReadTargetPosition()
        {
            return _commCtrl.SdoRead(0x607A, 0);
        }

        public void WriteTargetPosition(int targetPosition)
        {
            _commCtrl.SdoWrite(0x607A, 0, 4, targetPosition);
        }

        public int ReadTargetVelocity()
        {
            return _commCtrl.SdoRead(0x60FF, 0);
        }

        public void WriteTargetVelocity(int targetVelocity)
        {
            _commCtrl.SdoWrite(0x60FF, 0, 4, targetVelocity);
        }

        public short ReadTargetTorque()
        {
            return (short) _commCtrl.SdoRead(0x6071, 0);
        }

        public void WriteTargetTorque(short targetTorque)
        {
            _commCtrl.SdoWrite(0x6071, 0, 2, targetTorque);
        }

        public int ReadIpDataRecord()
        {
            return _commCtrl.SdoRead(0x60C1, 1);
        }

        public void WriteIpDataRecord(int ipDataRecord)
        {
            _commCtrl.SdoWrite(0x60C1, 1, 4, ipDataRecord);
        }

        // Cycle statistics: record 0x2054, sub 1..5 in DriveCycleStats order, sub 6 clears them.

        public int ReadActualLatency()
        {
            return _commCtrl.SdoRead(0x2054, 1);
        }

        public int ReadMaximumLatency()
        {
            return _commCtrl.SdoRead(0x2054, 2);
        }

        public int ReadMinimumLatency()
        {
            return _commCtrl.SdoRead(0x2054, 3);
        }

        public int ReadActualCycle()
        {
            return _commCtrl.SdoRead(0x2054, 4);
        }

        public int ReadNominalCycle()
        {
            return _commCtrl.SdoRead(0x2054, 5);
        }

        public void ClearCycleStatistics()
        {
            _commCtrl.SdoWrite(0x2054, 6, 1, 1);
        }
        #endregion

        #region PDO
        /// <summary>
        /// Maps the PDOs by SDO; the node must be pre-operational. The RPDO1 target follows the
        /// mode of operation.
        /// </summary>
        public void ConfigPdo(DriveCfg driveCfg)
        {
            // Each mapping entry is index << 16 | subindex << 8 | bit length, so 0x607A0020 means
            // 0x607A sub 0 with 32 bits. Any mode other than IP, CSP or CSV falls through to
            // target torque.
            int target = driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Ip ? 0x60C10120
                : driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csp ? 0x607A0020
                : driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csv ? 0x60FF0020
                : 0x60710010;
            // RPDO1 passes null, so it skips transmission type and inhibit time. Its mapping must
            // match the layout that SendRpdo1 builds.
            ConfigPdo(0x1400, 0x1600, 0x200, null, 0x60400010, target);
            // TPDO1 and TPDO2 map 6 bytes each, matching the offsets that GetTpdo1 and GetTpdo2
            // read.
            ConfigPdo(0x1800, 0x1A00, 0x180, driveCfg, 0x60410010, 0x60640020);
            ConfigPdo(0x1801, 0x1A01, 0x280, driveCfg, 0x60770010, 0x60F40020);
        }

        public void EnableTpdoMonitoring()
        {
            lock (_tpdoLock)
            {
                // The flag stops a second call from adding the handler twice, which would store
                // and log every frame twice.
                if (!_tpdoMonitoring)
                {
                    _commCtrl.CanRx += CommCtrl_CanRx;
                    _tpdoMonitoring = true;
                }
            }
        }

        public void DisableTpdoMonitoring()
        {
            lock (_tpdoLock)
            {
                // Removing a handler that is not attached does nothing, so calling this while
                // monitoring is already off has no effect.
                _commCtrl.CanRx -= CommCtrl_CanRx;
                _tpdoMonitoring = false;
            }
        }

        /// <summary>
        /// Copies the TPDO1 received since the last call; without one the objects stay unchanged.
        /// </summary>
        public void GetTpdo1(DriveCfg.ModesOfOp modeOfOp, DriveObjects driveObjects)
        {
            // Take empties the slot, so a second call before the next frame arrives leaves the
            // objects unchanged.
            byte[] data = Take(ref _tpdo1);
            if (data != null)
            {
                // The status word is in bytes 0 and 1 and the actual position in bytes 2 to 5,
                // read in BitConverter's byte order.
                driveObjects.StatusWord = BitConverter.ToUInt16(data, 0);
                driveObjects.ActualPosition = BitConverter.ToInt32(data, 2);
            }
        }

        public void GetTpdo2(DriveCfg.ModesOfOp modeOfOp, DriveObjects driveObjects)
        {
            byte[] data = Take(ref _tpdo2);
            if (data != null)
            {
                driveObjects.ActualTorque = BitConverter.ToInt16(data, 0);
                driveObjects.FollowingErrorPos = BitConverter.ToInt32(data, 2);
            }
        }

        public void SendRpdo1(DriveCfg.ModesOfOp modeOfOp, DriveObjects driveObjects)
        {
            // The frame is 2 bytes plus the target's size, so a 4-byte target gives 6 bytes. This
            // branch must follow the same mode as the ConfigPdo mapping.
            byte[] target = modeOfOp == DriveCfg.ModesOfOp.Ip ? BitConverter.GetBytes(driveObjects.IpDataRecord)
                : modeOfOp == DriveCfg.ModesOfOp.Csp ? BitConverter.GetBytes(driveObjects.TargetPosition)
                : modeOfOp == DriveCfg.ModesOfOp.Csv ? BitConverter.GetBytes(driveObjects.TargetVelocity)
                : BitConverter.GetBytes(driveObjects.TargetTorque);
            byte[] data = new byte[2 + target.Length];
            BitConverter.GetBytes(driveObjects.ControlWord).CopyTo(data, 0);
            target.CopyTo(data, 2);
            // 0x200 plus NodeId is the COB-ID that ConfigPdo gave RPDO1. For example, node 5 sends
            // on 0x205.
            _commCtrl.SendPdo(0x200 + _commCtrl.NodeId, data);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Disables the PDO, writes its mapping and enables it again; a TPDO also gets its
        /// transmission type and inhibit time (100 us units).
        /// </summary>
        private void ConfigPdo(int commIndex, int mapIndex, int cobIdBase, DriveCfg tpdoCfg, params int[] mapping)
        {
            int cobId = cobIdBase + _commCtrl.NodeId;
            // Bit 31 of the COB-ID disables the PDO, which CANopen requires before its mapping may
            // change.
            _commCtrl.SdoWrite(commIndex, 1, 4, unchecked((int) 0x80000000) | cobId);
            if (tpdoCfg != null)
            {
                _commCtrl.SdoWrite(commIndex, 2, 1, (int) DriveCfg.PdoTransmissionType.EvtDriven_PrfSpec);
                // Inhibit time is written in 100 µs units, so 5 ms becomes 50.
                _commCtrl.SdoWrite(commIndex, 3, 2, tpdoCfg.InhibitTimeMs * 10);
            }
            // The count is set to 0 first so the entries may be rewritten, and the real count is
            // written after them.
            _commCtrl.SdoWrite(mapIndex, 0, 1, 0);
            for (int i = 0; i < mapping.Length; i++)
            {
                _commCtrl.SdoWrite(mapIndex, i + 1, 4, mapping[i]);
            }
            _commCtrl.SdoWrite(mapIndex, 0, 1, mapping.Length);
            // Writing the COB-ID again without bit 31 re-enables the PDO.
            _commCtrl.SdoWrite(commIndex, 1, 4, cobId);
        }

        private byte[] Take(ref byte[] tpdo)
        {
            lock (_tpdoLock)
            {
                // Reading and clearing under the lock means a frame arriving at the same moment is
                // neither lost nor returned twice.
                byte[] data = tpdo;
                tpdo = null;
                return data;
            }
        }

        private void CommCtrl_CanRx(object sender, AsyncCanRxEventArgs e)
        {
            CanPacket frame = e.CanPacket.CanPacket;
            // Only this node's TPDO1 (0x180 + node) and TPDO2 (0x280 + node) are kept. For
            // example, with node 5 only 0x185 and 0x285 pass this check.
            if (frame.CobId != 0x180 + _commCtrl.NodeId && frame.CobId != 0x280 + _commCtrl.NodeId)
            {
                return;
            }
            // A fresh 8-byte buffer is zero-filled past a shorter frame, so the reads at offsets
            // up to 5 never run past its end.
            byte[] data = new byte[8];
            Array.Copy(frame.Data, data, Math.Min(frame.Data.Length, 8));
            lock (_tpdoLock)
            {
                if (frame.CobId == 0x180 + _commCtrl.NodeId)
                {
                    // This overwrites any unread frame, so only the newest frame per TPDO is kept.
                    _tpdo1 = data;
                }
                else
                {
                    _tpdo2 = data;
                }
            }
            // The frame is logged outside the lock, with the frame's own length rather than the
            // padded 8 bytes.
            _commCtrl.LogPdo(LoggingEventArgs.LogCategory.CommPdoReceive, "PDO receive", frame.CobId, data, frame.DataLength);
        }
        #endregion
    }
}
