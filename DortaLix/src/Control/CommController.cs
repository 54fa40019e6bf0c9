/*
 * Gives typed read and write access to one CANopen node's object dictionary over SDO, through the
 * CanOpen instance passed in. Every accessor fixes an object index and subindex and, for writes, a
 * byte length, then calls SdoRead, SdoWrite or SdoReadString, which add the stored node id and
 * timeout. Reads arrive as int and are narrowed where the return type is smaller; writes widen the
 * argument to int. The safety profile and force profile accessors compute the subindex from a
 * caller index. Apart from the three fields set by the constructor, the class keeps no state.
 */
using System.Text;
using VelbeFen.Communication;

namespace DortaLix.Control
{
    /// <summary>
    /// Typed SDO access to one CANopen node; each method fixes the object index, subindex and
    /// transfer length for one drive parameter.
    /// </summary>
    public class CommController
    {
        /// <summary>
        /// All transfers go through this one CanOpen object; the class neither creates nor disposes
        /// it.
        /// </summary>
        private readonly CanOpen _canOpen;
        private readonly int _nodeId;
        private readonly int _defSdoTimeout;

        /// <summary>
        /// The node id and default timeout are fixed for the life of the instance; only one
        /// SdoWrite overload accepts a different timeout per call.
        /// </summary>
        public CommController(CanOpen canOpen, int nodeId, int defSdoTimeout)
        {
            // No argument is checked here; a null canOpen first surfaces as an exception at the
            // first transfer.
            _canOpen = canOpen;
            // Every transfer targets this node, so talking to another node needs another instance.
            _nodeId = nodeId;
            _defSdoTimeout = defSdoTimeout;
        }

        /// <summary>
        /// Values come back as int; callers narrow with a cast, so a value outside the target type
        /// wraps instead of raising an error.
        /// </summary>
        public int SdoRead(int index, int subidx)
        {
            // SdoUl is the upload direction, drive to host; the node id and default timeout are
            // added here so accessors supply only index and subindex.
            return _canOpen.SdoUl(_nodeId, index, subidx, _defSdoTimeout);
        }

        /// <summary>
        /// len is the byte count of the object on the drive and has to match its data type, e.g. 2
        /// for a 16-bit object and 4 for a 32-bit one.
        /// </summary>
        public void SdoWrite(int index, int subidx, int len, int value)
        {
            // SdoDl is the download direction, host to drive; value is always an int, so smaller
            // types are widened first, e.g. a ushort 65535 arrives as 65535 and an sbyte -1 as -1.
            _canOpen.SdoDl(_nodeId, index, subidx, len, value, _defSdoTimeout);
        }

        /// <summary>
        /// Use this when one write needs a different timeout; the stored default stays unchanged
        /// for all other calls.
        /// </summary>
        public void SdoWrite(int index, int subidx, int len, int value, int sdoTimeout)
        {
            _canOpen.SdoDl(_nodeId, index, subidx, len, value, sdoTimeout);
        }

        /// <summary>
        /// Reads into a fixed 128-byte buffer and decodes only the number of bytes received.
        /// </summary>
        public string SdoReadString(int index, int subidx)
        {
            byte[] data = new byte[128];
            // The segmented upload is used because a string object can exceed the 4 data bytes of
            // an expedited transfer; received is set by the call and bounds the decode.
            _canOpen.SegmentedSdoUl(_nodeId, index, subidx, out int received, data, _defSdoTimeout);
            // Only the received bytes are decoded, so unused buffer bytes never reach the string,
            // and a received of 0 gives an empty string.
            return Encoding.UTF8.GetString(data, 0, received);
        }

        public string Read_DeviceName()
        {
            // 0x1008, 0x1009 and 0x100A are the CiA 301 manufacturer device name, hardware version
            // and software version, each read from subindex 0.
            return SdoReadString(0x1008, 0);
        }

        public string Read_HardwareString()
        {
            return SdoReadString(0x1009, 0);
        }

        public string Read_FirmwareString()
        {
            return SdoReadString(0x100A, 0);
        }

        public ushort Read_HomingTimeout()
        {
            const int index = 0x2056;
            // Objects without subindices are read at subindex 0; the cast keeps the low 16 bits,
            // e.g. 70000 from SdoRead becomes 4464.
            return (ushort)SdoRead(index, 0);
        }

        public void Write_HomingTimeout(ushort value)
        {
            // 0x2056, 0x2057 and 0x2058 each hold one 16-bit value at subindex 0, so their reads
            // and writes share index, sub 0 and len 2.
            const int index = 0x2056;
            const int len = 2;
            // The ushort widens to int without a sign change, so 65535 is passed on as 65535 in
            // two bytes.
            SdoWrite(index, 0, len, value);
        }

        public ushort Read_HomingDelay()
        {
            const int index = 0x2057;
            return (ushort)SdoRead(index, 0);
        }

        public void Write_HomingDelay(ushort value)
        {
            const int index = 0x2057;
            const int len = 2;
            SdoWrite(index, 0, len, value);
        }

        public ushort Read_HomingCurrentLimit()
        {
            const int index = 0x2058;
            return (ushort)SdoRead(index, 0);
        }

        public void Write_HomingCurrentLimit(ushort value)
        {
            const int index = 0x2058;
            const int len = 2;
            SdoWrite(index, 0, len, value);
        }

        /// <summary>
        /// The challenge and the response use the same object 0x2401 sub 1; reading returns the
        /// challenge and writing sends the answer.
        /// </summary>
        public uint Read_PasswordChallenge()
        {
            const int index = 0x2401;
            const int subidx = 0x01;
            // The uint cast reinterprets the int bits, so -1 from SdoRead is returned as
            // 4294967295.
            return (uint)SdoRead(index, subidx);
        }

        public void Write_PasswordResponse(uint pw)
        {
            const int index = 0x2401;
            const int subidx = 0x01;
            // The uint is cast to int to fit the transfer; values above int.MaxValue keep the same
            // bit pattern on the bus.
            SdoWrite(index, subidx, sizeof(uint), (int)pw);
        }

        public bool Read_PasswordStatus()
        {
            const int index = 0x2401;
            const int subidx = 0x02;
            // Any nonzero value is taken as true.
            return SdoRead(index, subidx) != 0;
        }

        public short Read_LastHomingError()
        {
            const int index = 0x2059;
            // The short cast turns a read of 65535 into -1, so negative error codes come back
            // negative.
            return (short)SdoRead(index, 0);
        }

        public uint Read_HabaneroControlCommand()
        {
            const int index = 0x2900;
            const int subidx = 0x01;
            // Each call does a fresh transfer, so a read after Write_HabaneroControlCommand
            // returns what the drive holds, not a copy kept here.
            return (uint)SdoRead(index, subidx);
        }

        public void Write_HabaneroControlCommand(uint value)
        {
            const int index = 0x2900;
            const int subidx = 0x01;
            const int len = sizeof(uint);
            // The cast to int keeps every bit of the 32-bit command, so bit 31 is sent unchanged.
            SdoWrite(index, subidx, len, (int)value);
        }

        public uint Read_HabaneroStatusFlags()
        {
            const int index = 0x2901;
            const int subidx = 0x01;
            // This class offers only reads for the five 0x2901 subs, which hold the status, init
            // status, warning, error and error latch words.
            return (uint)SdoRead(index, subidx);
        }

        public uint Read_HabaneroInitStatusFlags()
        {
            const int index = 0x2901;
            const int subidx = 0x02;
            // Each register is read in its own SDO transfer, so values read one after another can
            // come from different moments on the drive.
            return (uint)SdoRead(index, subidx);
        }

        public uint Read_HabaneroWarningRegister()
        {
            const int index = 0x2901;
            const int subidx = 0x03;
            return (uint)SdoRead(index, subidx);
        }

        public uint Read_HabaneroErrorRegister()
        {
            const int index = 0x2901;
            const int subidx = 0x04;
            return (uint)SdoRead(index, subidx);
        }

        public uint Read_HabaneroErrorLatchRegister()
        {
            const int index = 0x2901;
            const int subidx = 0x05;
            return (uint)SdoRead(index, subidx);
        }

        public sbyte Read_HabaneroSysCfg_Direction()
        {
            const int index = 0x2920;
            const int subidx = 0x01;
            // Read and written as a signed byte, so negative values survive the round trip.
            return (sbyte)SdoRead(index, subidx);
        }

        public void Write_HabaneroSysCfg_Direction(sbyte value)
        {
            const int index = 0x2920;
            const int subidx = 0x01;
            const int len = sizeof(sbyte);
            // The sbyte -1 widens to int -1 before SdoWrite, and len 1 limits the transfer to one
            // byte.
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_HabaneroSysCfg_SystemSetup()
        {
            const int index = 0x2920;
            const int subidx = 0x02;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_HabaneroSysCfg_SystemSetup(ushort value)
        {
            const int index = 0x2920;
            const int subidx = 0x02;
            // sizeof(ushort) is 2, the same width the matching read narrows to.
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_ExtRange()
        {
            const int index = 0x2921;
            const int subidx = 0x01;
            // 0x2921 mixes widths: subs 1, 3 and 4 are read and written as 2 bytes, subs 5 and 6
            // as 4 bytes, and no accessor here touches sub 2.
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_ExtRange(ushort value)
        {
            const int index = 0x2921;
            const int subidx = 0x01;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_HomingOpenOffset()
        {
            const int index = 0x2921;
            const int subidx = 0x03;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_HomingOpenOffset(ushort value)
        {
            const int index = 0x2921;
            const int subidx = 0x03;
            const int len = sizeof(ushort);
            // The open and close homing offsets at subs 3 and 4 are separate 2-byte writes, so one
            // can be changed without touching the other.
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_HomingCloseOffset()
        {
            const int index = 0x2921;
            const int subidx = 0x04;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_HomingCloseOffset(ushort value)
        {
            const int index = 0x2921;
            const int subidx = 0x04;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public int Read_POpenPosCfg()
        {
            const int index = 0x2921;
            const int subidx = 0x05;
            // Returned without a cast, so the full signed 32-bit value is kept.
            return SdoRead(index, subidx);
        }

        public void Write_POpenPosCfg(int value)
        {
            const int index = 0x2921;
            const int subidx = 0x05;
            const int len = sizeof(int);
            SdoWrite(index, subidx, len, value);
        }

        public int Read_HwLswClosePosCfg()
        {
            const int index = 0x2921;
            const int subidx = 0x06;
            // Read and written as a full 4-byte int with no narrowing.
            return SdoRead(index, subidx);
        }

        public void Write_HwLswClosePosCfg(int value)
        {
            const int index = 0x2921;
            const int subidx = 0x06;
            const int len = sizeof(int);
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_HabaneroDoorCfg_DoorWeight()
        {
            const int index = 0x2925;
            const int subidx = 0x01;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_HabaneroDoorCfg_DoorWeight(ushort value)
        {
            const int index = 0x2925;
            const int subidx = 0x01;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public byte Read_HabaneroDoorCfg_DriveStandbyState()
        {
            const int index = 0x2925;
            const int subidx = 0x02;
            // The byte cast keeps the low 8 bits, e.g. 300 from SdoRead becomes 44.
            return (byte)SdoRead(index, subidx);
        }

        public void Write_HabaneroDoorCfg_DriveStandbyState(byte value)
        {
            const int index = 0x2925;
            const int subidx = 0x02;
            // The length comes from sizeof(sbyte), which is 1, the same byte count as the byte
            // argument.
            const int len = sizeof(sbyte);
            SdoWrite(index, subidx, len, value);
        }

        /// <summary>
        /// Each profile has a speed/position pair, so entry n uses subindices 2n+1 and 2n+2; e.g.
        /// profile 0 uses subs 1 and 2, and profile 2 uses subs 5 and 6. The same layout holds for
        /// 0x2932, 0x2933 and 0x2934.
        /// </summary>
        public ushort Read_SafetySlsOpenProfile_Speed(int profileIndex)
        {
            const int index = 0x2931;
            // profileIndex is not range-checked; a value past the drive's last entry is passed on
            // to the SDO transfer.
            int subidx = (profileIndex * 2) + 1;
            return (ushort)SdoRead(index, subidx);
        }

        /// <summary>
        /// The speed is sent as 2 bytes while the paired position in the next subindex is sent as 4
        /// bytes.
        /// </summary>
        public void Write_SafetySlsOpenProfile_Speed(int profileIndex, ushort value)
        {
            const int index = 0x2931;
            // Example: profileIndex 1 writes the speed to sub 3 as 2 bytes, and its position goes
            // to sub 4 as 4 bytes.
            int subidx = (profileIndex * 2) + 1;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public int Read_SafetySlsOpenProfile_Position(int profileIndex)
        {
            const int index = 0x2931;
            int subidx = (profileIndex * 2) + 2;
            // Example: profileIndex 3 reads sub 8, the position paired with the speed at sub 7;
            // profileIndex -1 would read sub 0.
            return SdoRead(index, subidx);
        }

        public void Write_SafetySlsOpenProfile_Position(int profileIndex, int value)
        {
            const int index = 0x2931;
            int subidx = (profileIndex * 2) + 2;
            const int len = sizeof(int);
            // The position is passed as a 4-byte int without narrowing, so a negative position is
            // sent as a negative value.
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_SafetySlsCloseProfile_Speed(int profileIndex)
        {
            const int index = 0x2932;
            int subidx = (profileIndex * 2) + 1;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_SafetySlsCloseProfile_Speed(int profileIndex, ushort value)
        {
            const int index = 0x2932;
            int subidx = (profileIndex * 2) + 1;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public int Read_SafetySlsCloseProfile_Position(int profileIndex)
        {
            const int index = 0x2932;
            int subidx = (profileIndex * 2) + 2;
            return SdoRead(index, subidx);
        }

        public void Write_SafetySlsCloseProfile_Position(int profileIndex, int value)
        {
            const int index = 0x2932;
            int subidx = (profileIndex * 2) + 2;
            const int len = sizeof(int);
            SdoWrite(index, subidx, len, value);
        }

        /// <summary>
        /// Torque entries use the same odd/even subindex pairing as the speed profiles.
        /// </summary>
        public ushort Read_SafetySltOpenProfile_Torque(int profileIndex)
        {
            const int index = 0x2933;
            int subidx = (profileIndex * 2) + 1;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_SafetySltOpenProfile_Torque(int profileIndex, ushort value)
        {
            const int index = 0x2933;
            int subidx = (profileIndex * 2) + 1;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public int Read_SafetySltOpenProfile_Position(int profileIndex)
        {
            const int index = 0x2933;
            int subidx = (profileIndex * 2) + 2;
            return SdoRead(index, subidx);
        }

        public void Write_SafetySltOpenProfile_Position(int profileIndex, int value)
        {
            const int index = 0x2933;
            int subidx = (profileIndex * 2) + 2;
            const int len = sizeof(int);
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_SafetySltCloseProfile_Torque(int profileIndex)
        {
            const int index = 0x2934;
            int subidx = (profileIndex * 2) + 1;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_SafetySltCloseProfile_Torque(int profileIndex, ushort value)
        {
            const int index = 0x2934;
            int subidx = (profileIndex * 2) + 1;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public int Read_SafetySltCloseProfile_Position(int profileIndex)
        {
            const int index = 0x2934;
            int subidx = (profileIndex * 2) + 2;
            return SdoRead(index, subidx);
        }

        public void Write_SafetySltCloseProfile_Position(int profileIndex, int value)
        {
            const int index = 0x2934;
            int subidx = (profileIndex * 2) + 2;
            const int len = sizeof(int);
            SdoWrite(index, subidx, len, value);
        }

        /// <summary>
        /// The 0x2941 objects are read only; the configurable counterparts for the POPEN and
        /// close-switch positions are in 0x2921 subs 5 and 6.
        /// </summary>
        public int Read_HabaneroPosStatus_OpenPos()
        {

            const int index = 0x2941;
            const int subidx = 0x01;
            // Positions in 0x2941 come back as the full int with no narrowing.
            return SdoRead(index, subidx);
        }

        public int Read_HabaneroPosStatus_ClosePos()
        {
            const int index = 0x2941;
            const int subidx = 0x02;
            return SdoRead(index, subidx);
        }

        public int Read_POpenPos()
        {
            const int index = 0x2941;
            const int subidx = 0x03;
            return SdoRead(index, subidx);
        }

        public int Read_OpenExtPos()
        {
            const int index = 0x2941;
            const int subidx = 0x04;
            return SdoRead(index, subidx);
        }

        public int Read_CloseExtPos()
        {
            const int index = 0x2941;
            const int subidx = 0x05;
            return SdoRead(index, subidx);
        }

        public int Read_HwLswClosePos()
        {
            const int index = 0x2941;
            const int subidx = 0x06;
            return SdoRead(index, subidx);
        }

        /// <summary>
        /// The profile and segment index written here select which segment the SegmentData and
        /// SegmentSpecifier subindices refer to, so they are written before those subindices are
        /// accessed.
        /// </summary>
        public byte Read_HabaneroProfileSegmentCfg_ProfileIndex()
        {
            const int index = 0x2961;
            const int subidx = 0x01;
            return (byte)SdoRead(index, subidx);
        }

        public void Write_HabaneroProfileSegmentCfg_ProfileIndex(byte value)
        {
            const int index = 0x2961;
            const int subidx = 0x01;
            const int len = sizeof(byte);
            // Only one byte is sent, so the profile selector can hold 0 to 255 at most.
            SdoWrite(index, subidx, len, value);
        }

        public byte Read_HabaneroProfileSegmentCfg_SegmentIndex()
        {
            const int index = 0x2961;
            const int subidx = 0x02;
            return (byte)SdoRead(index, subidx);
        }

        public void Write_HabaneroProfileSegmentCfg_SegmentIndex(byte value)
        {
            const int index = 0x2961;
            const int subidx = 0x02;
            const int len = sizeof(byte);
            SdoWrite(index, subidx, len, value);
        }

        public int Read_HabaneroProfileSegmentCfg_SegmentData0()
        {
            const int index = 0x2961;
            const int subidx = 0x03;
            // Example: to read the data of profile 2, segment 5, call
            // Write_HabaneroProfileSegmentCfg_ProfileIndex(2), then
            // Write_HabaneroProfileSegmentCfg_SegmentIndex(5), then this method.
            return SdoRead(index, subidx);
        }

        public void Write_HabaneroProfileSegmentCfg_SegmentData0(int value)
        {
            const int index = 0x2961;
            const int subidx = 0x03;
            const int len = sizeof(int);
            // SegmentData0 is 4 bytes while SegmentData1 at sub 4 is 2 bytes, so one segment's
            // data takes two writes of different widths.
            SdoWrite(index, subidx, len, value);
        }

        public short Read_HabaneroProfileSegmentCfg_SegmentData1()
        {
            const int index = 0x2961;
            const int subidx = 0x04;
            // The 16-bit signed value is narrowed from int, so a negative data value keeps its
            // sign.
            return (short)SdoRead(index, subidx);
        }

        public void Write_HabaneroProfileSegmentCfg_SegmentData1(short value)
        {
            const int index = 0x2961;
            const int subidx = 0x04;
            const int len = sizeof(short);
            // The short widens to int keeping its sign and is sent as 2 bytes.
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_HabaneroProfileSegmentCfg_SegmentSpecifier()
        {
            const int index = 0x2961;
            const int subidx = 0x05;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_HabaneroProfileSegmentCfg_SegmentSpecifier(ushort value)
        {
            const int index = 0x2961;
            const int subidx = 0x05;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_HabaneroProfileSegmentCfg_ProfileConfigStatus()
        {
            const int index = 0x2961;
            const int subidx = 0x06;
            // Subs 6 and 7 of 0x2961 are only read by this class, never written.
            return (ushort)SdoRead(index, subidx);
        }

        /// <summary>
        /// Returned as signed, so a negative error segment index is preserved.
        /// </summary>
        public sbyte Read_HabaneroProfileSegmentCfg_ErrorSegmentIndex()
        {
            const int index = 0x2961;
            const int subidx = 0x07;
            // The sbyte cast maps a read of 255 to -1.
            return (sbyte)SdoRead(index, subidx);
        }

        /// <summary>
        /// The data entries start at subindex 1, so fprofIndex 0 reads sub 1; there is no bounds
        /// check on fprofIndex.
        /// </summary>
        public ushort Read_HabaneroFProf_FProfOpenData(int fprofIndex)
        {
            const int index = 0x2970;
            int subidx = fprofIndex + 1;
            return (ushort)SdoRead(index, subidx);
        }

        public ushort Read_HabaneroFProf_FProfCloseData(int fprofIndex)
        {
            const int index = 0x2971;
            int subidx = fprofIndex + 1;
            // Same mapping as the open table: fprofIndex 3 reads sub 4 of 0x2971.
            return (ushort)SdoRead(index, subidx);
        }

        public byte Read_HabaneroFProf_EnableFProfAvgOverride()
        {
            const int index = 0x2972;
            const int subidx = 0x01;
            // 0x2972 sub 1 is a 1-byte value while subs 2 and 3 are 2-byte values; the byte cast
            // keeps only the low 8 bits.
            return (byte)SdoRead(index, subidx);
        }



        public void Write_HabaneroFProf_EnableFProfAvgOverride(byte value)
        {
            const int index = 0x2972;
            const int subidx = 0x01;
            const int len = sizeof(byte);
            // A 1-byte write; any byte value is passed on unchanged, not only 0 and 1.
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_HabaneroFProf_FProfAvgOpenData()
        {
            const int index = 0x2972;
            const int subidx = 0x02;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_HabaneroFProf_FProfAvgOpenData(ushort value)
        {
            const int index = 0x2972;
            const int subidx = 0x02;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_HabaneroFProf_FProfAvgCloseData()
        {
            const int index = 0x2972;
            const int subidx = 0x03;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_HabaneroFProf_FProfAvgCloseData(ushort value)
        {
            const int index = 0x2972;
            const int subidx = 0x03;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_HomingDwdSetup_Repetitions()
        {
            const int index = 0x2980;
            const int subidx = 0x01;
            // 0x2980 mixes widths: Range at sub 2 is 4 bytes and the other four subs are 2 bytes,
            // so len follows the subindex, not the index.
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_HomingDwdSetup_Repetitions(ushort value)
        {
            const int index = 0x2980;
            const int subidx = 0x01;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public int Read_HomingDwdSetup_Range()
        {
            const int index = 0x2980;
            const int subidx = 0x02;
            return SdoRead(index, subidx);
        }

        public void Write_HomingDwdSetup_Range(int value)
        {
            const int index = 0x2980;
            const int subidx = 0x02;
            const int len = sizeof(int);
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_HomingDwdSetup_Speed()
        {
            const int index = 0x2980;
            const int subidx = 0x03;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_HomingDwdSetup_Speed(ushort value)
        {
            const int index = 0x2980;
            const int subidx = 0x03;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_HomingDwdSetup_Acceleration()
        {
            const int index = 0x2980;
            const int subidx = 0x04;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_HomingDwdSetup_Acceleration(ushort value)
        {
            const int index = 0x2980;
            const int subidx = 0x04;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        public ushort Read_HomingDwdSetup_Deceleration()
        {
            const int index = 0x2980;
            const int subidx = 0x05;
            return (ushort)SdoRead(index, subidx);
        }

        public void Write_HomingDwdSetup_Deceleration(ushort value)
        {
            const int index = 0x2980;
            const int subidx = 0x05;
            const int len = sizeof(ushort);
            SdoWrite(index, subidx, len, value);
        }

        /// <summary>
        /// The eight 0x2981 result entries follow the order open/close, then accel/decel, then
        /// average/peak, at subs 1 to 8.
        /// </summary>
        public int Read_HomingDwdResult_OpenAccAvgCurrent()
        {
            const int index = 0x2981;
            const int subidx = 0x01;
            // Results are returned as full ints, and this class has no write accessors for 0x2981.
            return SdoRead(index, subidx);
        }

        public int Read_HomingDwdResult_OpenAccPeakCurrent()
        {
            const int index = 0x2981;
            const int subidx = 0x02;
            return SdoRead(index, subidx);
        }

        public int Read_HomingDwdResult_OpenDecAvgCurrent()
        {
            const int index = 0x2981;
            const int subidx = 0x03;
            return SdoRead(index, subidx);
        }

        public int Read_HomingDwdResult_OpenDecPeakCurrent()
        {
            const int index = 0x2981;
            const int subidx = 0x04;
            return SdoRead(index, subidx);
        }

        public int Read_HomingDwdResult_CloseAccAvgCurrent()
        {
            const int index = 0x2981;
            const int subidx = 0x05;
            return SdoRead(index, subidx);
        }

        public int Read_HomingDwdResult_CloseAccPeakCurrent()
        {
            const int index = 0x2981;
            const int subidx = 0x06;
            return SdoRead(index, subidx);
        }

        public int Read_HomingDwdResult_CloseDecAvgCurrent()
        {
            const int index = 0x2981;
            const int subidx = 0x07;
            return SdoRead(index, subidx);
        }

        public int Read_HomingDwdResult_CloseDecPeakCurrent()
        {
            const int index = 0x2981;
            const int subidx = 0x08;
            return SdoRead(index, subidx);
        }

        public ushort Read_FirmwareVersion()
        {
            const int index = 0x3018;
            // Version and build variant are read as 16-bit values, while the build number at
            // 0x301B is narrowed to a byte.
            return (ushort)SdoRead(index, 0);
        }

        public ushort Read_FirmwareBuildVariant()
        {
            const int index = 0x301A;
            return (ushort)SdoRead(index, 0);
        }

        /// <summary>
        /// If the drive aborts the SDO for this object, 0 is returned in place of a build number;
        /// other read failures still raise an exception.
        /// </summary>
        public byte Read_FirmwareBuild()
        {
            const int index = 0x301B;
            try
            {
                // The byte cast keeps the low 8 bits, e.g. 0x1234 from SdoRead gives 0x34.
                return (byte)SdoRead(index, 0);
            }
            catch (SdoAbortException)
            {
                // A returned 0 looks the same as a drive that reports build 0.
                return 0;
            }
        }

        public ushort Read_DriveErrorCode()
        {
            const int index = 0x603F;
            // 0x603F is the CiA 402 error code object; this class only reads it.
            return (ushort)SdoRead(index, 0);
        }

        public ushort Read_Controlword()
        {
            const int index = 0x6040;
            // 0x6040 and 0x6041 are the CiA 402 controlword and statusword; this class reads the
            // controlword but never writes it.
            return (ushort)SdoRead(index, 0);
        }

        public ushort Read_Statusword()
        {
            const int index = 0x6041;
            return (ushort)SdoRead(index, 0);
        }

        public int Read_PositionActualValue()
        {
            const int index = 0x6064;
            // The actual position and velocity values are returned as full 32-bit ints with no
            // narrowing.
            return SdoRead(index, 0);
        }

        public int Read_VelocitySensorActualValue()
        {
            const int index = 0x6069;
            return SdoRead(index, 0);
        }

        public int Read_VelocityActualValue()
        {
            const int index = 0x606C;
            return SdoRead(index, 0);
        }

        public short Read_CurrentActualValue()
        {
            const int index = 0x6078;
            // The current is cast to a 16-bit signed value, so negative currents keep their sign.
            return (short)SdoRead(index, 0);
        }

        public int Read_DcLinkVoltage()
        {
            const int index = 0x6079;
            return SdoRead(index, 0);
        }

        public int Read_HomeOffset()
        {
            const int index = 0x607C;
            // The read and write of 0x607C both use subindex 0 and the full int, so a negative
            // offset round-trips unchanged.
            return SdoRead(index, 0);
        }

        public void Write_HomeOffset(int value)
        {
            const int index = 0x607C;
            const int len = sizeof(int);
            SdoWrite(index, 0, len, value);
        }

        public int Read_SwPosLimitMin()
        {
            const int index = 0x607D;
            const int subidx = 0x1;
            // Sub 1 is the minimum and sub 2 the maximum software position limit; each is written
            // on its own, so nothing here keeps the minimum below the maximum.
            return SdoRead(index, subidx);
        }

        public void Write_SwPosLimitMin(int value)
        {
            const int index = 0x607D;
            const int subidx = 0x1;
            const int len = sizeof(int);
            SdoWrite(index, subidx, len, value);
        }

        public int Read_SwPosLimitMax()
        {
            const int index = 0x607D;
            const int subidx = 0x2;
            return SdoRead(index, subidx);
        }

        public void Write_SwPosLimitMax(int value)
        {
            const int index = 0x607D;
            const int subidx = 0x2;
            const int len = sizeof(int);
            SdoWrite(index, subidx, len, value);
        }

        /// <summary>
        /// Homing method is a signed 8-bit value, so negative method numbers are returned as
        /// negative.
        /// </summary>
        public sbyte Read_HomingMethod()
        {
            const int index = 0x6098;
            return (sbyte)SdoRead(index, 0);
        }

        public uint Read_HomingSpeedFindPos()
        {
            const int index = 0x6099;
            const int subidx = 0x01;
            // Both 0x6099 subs are 4-byte speeds read as uint, so -1 from SdoRead is returned as
            // 4294967295.
            return (uint)SdoRead(index, subidx);
        }

        public void Write_HomingSpeedFindPos(uint value)
        {
            const int index = 0x6099;
            const int subidx = 0x01;
            const int len = sizeof(uint);
            // The speed is sent as a 32-bit value; the cast keeps the raw bits even for values
            // above int.MaxValue.
            SdoWrite(index, subidx, len, (int)value);
        }

        public uint Read_HomingSpeedFProf()
        {
            const int index = 0x6099;
            const int subidx = 0x02;
            return (uint)SdoRead(index, subidx);
        }

        public void Write_HomingSpeedFProf(uint value)
        {
            const int index = 0x6099;
            const int subidx = 0x02;
            const int len = sizeof(uint);
            // The same bit-keeping cast as Write_HomingSpeedFindPos: 3000000000 is passed as the
            // int -1294967296.
            SdoWrite(index, subidx, len, (int)value);
        }

        public uint Read_HomingAcceleration()
        {
            const int index = 0x609A;
            // Subindex 0 holds the single acceleration value, read as uint like the homing speeds.
            return (uint)SdoRead(index, 0);
        }

        public void Write_HomingAcceleration(uint value)
        {
            const int index = 0x609A;
            const int len = sizeof(uint);
            // The uint is sent as 4 bytes and the int cast keeps its bits, e.g. 4294967295 goes
            // out as -1.
            SdoWrite(index, 0, len, (int)value);
        }
    }
}
