using System;
using LanreNor.Model;

namespace LanreNor.Control
{
	/*!***********************************************************************
	* cl: CommController
	* decl: The class CommController has functions to communicate with the encoder via CAN OPEN.
	* date: 2020/08/31
	* desc: - initial
	*/
	public class CommController
	{

		#region variables
		/// <summary>
		/// Owned by the caller and shared across every call; this class never opens, closes or
		/// locks the connection, so concurrent calls depend on the caller serialising access.
		/// </summary>
		private VelbeFen.Communication.CanOpen canOpen;
		/// <summary>
		/// Fixed at construction, so one instance only ever talks to a single node; a second device
		/// needs a second instance.
		/// </summary>
		private int nodeId;
		/// <summary>
		/// Applied to every read and write except the overload that takes its own timeout, which
		/// the calibration calls use for longer operations.
		/// </summary>
		private int defSdoTimeout;
		#endregion

		#region constructor
		/*!***********************************************************************
		* fn: CommController
		* desc: Constructor of the class.
		* ret: -
		* param[in]: VelbeFen.Communication.CanOpen canOpen - Reference to CAN OPEN object
		* param[in]: int nodeId - CAN OPEN node ID of the encoder
		* param[in]: int defSdoTimeout - Default SDO timeout
		* date: 2020/08/31
		*/
		public CommController(VelbeFen.Communication.CanOpen canOpen, int nodeId, int defSdoTimeout)
		{
			this.canOpen = canOpen;
			this.nodeId = nodeId;
			this.defSdoTimeout = defSdoTimeout;
		}
		#endregion

		#region methods
		/*!***********************************************************************
		* fn: SdoRead
		* desc: Read from an SDO. 
		*       - The default timeout for the SDO read is used.
		* ret: int - The SDO value (32 Bit unsigned).
		* param[in]: int index - SDO index (16 Bit unsigned)
		* param[in]: int subidx - SDO sub index (8 Bit unsigned)
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int SdoRead(int index, int subidx)
		{
			// Every reader in this class goes through this one upload call, so a timeout or abort
			// surfaces here as whatever the CAN library throws; nothing in this class catches it.
			return this.canOpen.SdoUl(this.nodeId, index, subidx, defSdoTimeout);
		}
		/*!***********************************************************************
		* fn: SdoWrite
		* desc: Write to an SDO. 
		*       - The default timeout for the SDO write is used.
		* ret: void 
		* param[in]: int index - SDO index (16 Bit unsigned)
		* param[in]: int subidx - SDO sub index (8 Bit unsigned)
		* param[in]: int len - Length of the value (8 Bit unsigned)
		* param[in]: int value - Value (32 Bit unsigned)
		* date: 2020/08/31
		*/
		public void SdoWrite(int index, int subidx, int len, int value)
		{
			// The length argument is passed through unchecked, so a caller asking for one byte
			// with a value above 255 relies on the library or device to truncate or reject it.
			this.canOpen.SdoDl(this.nodeId, index, subidx, len, value, defSdoTimeout);
		}
		/*!***********************************************************************
		* fn: SdoWrite
		* desc: Write to an SDO. 
		*       - The given timeout for the SDO write is used.
		* ret: void 
		* param[in]: int index - SDO index (16 Bit unsigned)
		* param[in]: int subidx - SDO sub index (8 Bit unsigned)
		* param[in]: int len - Length of the value (8 Bit unsigned)
		* param[in]: int value - Value (32 Bit unsigned)
		* param[in]: int sdoTimeout - SDO timeout
		* date: 2020/08/31
		*/
		public void SdoWrite(int index, int subidx, int len, int value, int sdoTimeout)
		{
			// Same as the default-timeout write, but the caller's timeout replaces the stored one
			// for this single transfer only.
			this.canOpen.SdoDl(this.nodeId, index, subidx, len, value, sdoTimeout);
		}
		/*!***********************************************************************
		* fn: ReadHwVers
		* desc: Read the hardware version.
		* ret: char - version character of the encoder hardware
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public char ReadHwVers()
		{
			// The raw object value is cast straight to a char, so only the low 16 bits survive; a
			// value of 0x41 shows as 'A'.
			return (char)SdoRead(0x2000, 0x00);
		}
		/*!***********************************************************************
		* fn: ReadFwVers
		* desc: Read the firmware version.
		* ret: int - version number of the encoder firmware
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadFwVers()
		{
			return SdoRead(0x2010, 0x00);
		}
		/*!***********************************************************************
		* fn: ReadOpTime
		* desc: Read the system timer.
		* ret: int - System timer of the encoder
		* param[in]: 
		* param[out]: - 
		* date: 2020/09/10
		*/
		public int ReadOpTime()
		{
			return SdoRead(0x2020, 0x00);
		}
		/*!***********************************************************************
		* fn: ReadVendorId
		* desc: Read the vendor ID.
		* ret: int - vendor ID of the encoder
		* param[in]: 
		* param[out]: - 
		* date: 2022/03/01
		*/
		public int ReadVendorId()
		{
			// Sub-indices 1 to 4 of object 1018h are the vendor ID, product code, revision and
			// serial number in the standard CANopen identity object.
			return SdoRead(0x1018, 0x01);
		}
		/*!***********************************************************************
		* fn: ReadProdCode
		* desc: Read the product code.
		* ret: int - product code of the encoder
		* param[in]: 
		* param[out]: - 
		* date: 2022/03/01
		*/
		public int ReadProdCode()
		{
			return SdoRead(0x1018, 0x02);
		}
		/*!***********************************************************************
		* fn: ReadRevNr
		* desc: Read the revision number.
		* ret: int - revision number of the encoder
		* param[in]: 
		* param[out]: - 
		* date: 2022/03/01
		*/
		public int ReadRevNr()
		{
			return SdoRead(0x1018, 0x03);
		}
		/*!***********************************************************************
		* fn: ReadSerialNr
		* desc: Read the serial number.
		* ret: int - serial number of the encoder
		* param[in]: 
		* param[out]: - 
		* date: 2022/03/01
		*/
		public int ReadSerialNr()
		{
			return SdoRead(0x1018, 0x04);
		}
		/*!***********************************************************************
		* fn: ReadPow48V
		* desc: Read the voltage of the 48V power supply.
		* ret: int - voltage of the 48V power supply
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadPow48V()
		{
			return SdoRead(0x2021, 0x01);
		}
		/*!***********************************************************************
		* fn: ReadPow24V
		* desc: Read the voltage of the 24V power supply.
		* ret: int - voltage of the 24V power supply
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadPow24V()
		{
			return SdoRead(0x2021, 0x02);
		}
		/*!***********************************************************************
		* fn: ReadPow5V
		* desc: Read the voltage of the 5V power supply.
		* ret: int - voltage of the 5V power supply
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadPow5V()
		{
			return SdoRead(0x2021, 0x03);
		}
		/*!***********************************************************************
		* fn: ReadPow3V3
		* desc: Read the voltage of the 3.3V power supply.
		* ret: int - voltage of the 3.3V power supply
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadPow3V3()
		{
			return SdoRead(0x2021, 0x04);
		}
		/*!***********************************************************************
		* fn: ReadPow1V9
		* desc: Read the voltage of the 1.9V power supply.
		* ret: int - voltage of the 1.9V power supply
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadPow1V9()
		{
			return SdoRead(0x2021, 0x05);
		}
		/*!***********************************************************************
		* fn: ReadEepromValid
		* desc: Read the EEPROM valid bit.
		* ret: bool - true if the EEPROM is valid, false otherwise
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public bool ReadEepromValid()
		{
			// Any non-zero value counts as valid, not just 1.
			if (SdoRead(0x2040, 0x00) != 0x00) return true;
			else return false;
		}
		/*!***********************************************************************
		* fn: ReadEepromMapVers
		* desc: Read the version of the mapping of the EEPROM.
		* ret: int 
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadEepromMapVers()
		{
			return SdoRead(0x2041, 0x02);
		}
		/*!***********************************************************************
		* fn: ReadPhysEncStatus
		* desc: Read the physical encoder status.
		* ret: ushort
		* param[in]: Channel
		* param[out]: - 
		* date: 2020/08/31
		*/
		public ushort ReadPhysEncStatus(PhysEncChan.Channel chan)
		{
			// Checks the channel before choosing an index because the ternary below sends every
			// channel other than CHAN_1 to channel 2's object.
			if (!PhysEncChan.IsValidChannel(chan)) throw new System.ApplicationException("Read physical encoder status: invalid channel!");
			int idx = (chan == PhysEncChan.Channel.CHAN_1) ? 0x3110 : 0x3210;
			return (ushort)SdoRead(idx, 0x00);
		}
		/*!***********************************************************************
		* fn: ReadEncVoltStatus
		* desc: Read the physical encoder voltage status.
		* ret: EncVoltStatus
		* param[in]: Channel
		* param[out]: - 
		* date: 2020/08/31
		*/
		public EncVoltStatus ReadEncVoltStatus(PhysEncChan.Channel chan)
		{
			if (!PhysEncChan.IsValidChannel(chan)) throw new System.ApplicationException("Read physical encoder voltage status: invalid channel!");
			// The channel 1 and channel 2 blocks differ only in the hundreds digit of the index
			// (31xx against 32xx), and the two channels share the same sub-index layout.
			int voltIdx = (chan == PhysEncChan.Channel.CHAN_1) ? 0x3112 : 0x3212;
			int actVolt, minVolt, minVoltErrCtr, maxVolt, maxVoltErrCtr;
			bool enabled, minVoltErr, maxVoltErr, errLatch;
			// The nine sub-indices are read one SDO at a time, so the snapshot is not atomic; a
			// counter may change between the error flag read and the counter read.
			enabled = (SdoRead(voltIdx, 0x01) != 0x00) ? true : false;
			// Values are cut to their low 16 bits; a device value of 0x12345 arrives as 0x2345.
			actVolt = (ushort)SdoRead(voltIdx, 0x02);
			minVolt = (ushort)SdoRead(voltIdx, 0x03);
			minVoltErr = (SdoRead(voltIdx, 0x04) != 0x00) ? true : false;
			minVoltErrCtr = (ushort)SdoRead(voltIdx, 0x05);
			maxVolt = (ushort)SdoRead(voltIdx, 0x06);
			maxVoltErr = (SdoRead(voltIdx, 0x07) != 0x00) ? true : false;
			maxVoltErrCtr = (ushort)SdoRead(voltIdx, 0x08);
			errLatch = (SdoRead(voltIdx, 0x09) != 0x00) ? true : false;
			EncVoltStatus encVoltStatus = new EncVoltStatus();
			encVoltStatus.Enable = enabled;
			encVoltStatus.ActVolt = (ushort)actVolt;
			encVoltStatus.MinVolt = (ushort)minVolt;
			encVoltStatus.MinVoltError = minVoltErr;
			encVoltStatus.MinVoltErrCtr = (ushort)minVoltErrCtr;
			encVoltStatus.MaxVolt = (ushort)maxVolt;
			encVoltStatus.MaxVoltError = maxVoltErr;
			encVoltStatus.MaxVoltErrCtr = (ushort)maxVoltErrCtr;
			encVoltStatus.ErrorLatch = errLatch;
			return encVoltStatus;
		}
		/*!***********************************************************************
		* fn: ReadEncCurrStatus
		* desc: Read the physical encoder current status.
		* ret: EncCurrStatus
		* param[in]: Channel
		* param[out]: - 
		* date: 2020/08/31
		*/
		public EncCurrStatus ReadEncCurrStatus(PhysEncChan.Channel chan)
		{
			if (!PhysEncChan.IsValidChannel(chan)) throw new System.ApplicationException("Read physical encoder current status: invalid channel!");
			int currIdx = (chan == PhysEncChan.Channel.CHAN_1) ? 0x3113 : 0x3213;
			int actCurr, minCurr, maxCurr, minCurrErrCtr, maxCurrErrCtr;
			bool enabled, minCurrErr, maxCurrErr, errLatch;
			// Same nine sub-index layout as the voltage block, with the current object one index
			// higher (x113 against x112).
			enabled = (SdoRead(currIdx, 0x01) != 0x00) ? true : false;
			actCurr = (ushort)SdoRead(currIdx, 0x02);
			minCurr = (ushort)SdoRead(currIdx, 0x03);
			minCurrErr = (SdoRead(currIdx, 0x04) != 0x00) ? true : false;
			minCurrErrCtr = (ushort)SdoRead(currIdx, 0x05);
			maxCurr = (ushort)SdoRead(currIdx, 0x06);
			maxCurrErr = (SdoRead(currIdx, 0x07) != 0x00) ? true : false;
			maxCurrErrCtr = (ushort)SdoRead(currIdx, 0x08);
			errLatch = (SdoRead(currIdx, 0x09) != 0x00) ? true : false;
			EncCurrStatus encCurrStatus = new EncCurrStatus();
			encCurrStatus.Enable = enabled;
			encCurrStatus.ActCurr = (ushort)actCurr;
			encCurrStatus.MinCurr = (ushort)minCurr;
			encCurrStatus.MinCurrError = minCurrErr;
			encCurrStatus.MinCurrErrCtr = (ushort)minCurrErrCtr;
			encCurrStatus.MaxCurr = (ushort)maxCurr;
			encCurrStatus.MaxCurrError = maxCurrErr;
			encCurrStatus.MaxCurrErrCtr = (ushort)maxCurrErrCtr;
			encCurrStatus.ErrorLatch = errLatch;
			return encCurrStatus;
		}
		/*!***********************************************************************
		* fn: ReadLogEncDataStatus
		* desc: Read the data status from the logical encoder.
		* ret: LogEncDataStatus
		* param[in]: Channel chan - Logical encoder channel
		* param[out]: - 
		* date: 2020/08/31
		*/
		public LogEncDataStatus ReadLogEncDataStatus(LogEncChan.Channel chan)
		{
			LogEncDataStatus logEncDataStatus = new LogEncDataStatus();
			// With no channel check here, any value that is not REF_ENC reads the 42xx objects.
			int idx = (chan == LogEncChan.Channel.REF_ENC) ? 0x4111 : 0x4211;
			logEncDataStatus.Enable = (SdoRead(idx, 0x01) != 0x00) ? true : false;
			logEncDataStatus.Position = (ushort)SdoRead(idx, 0x02);
			// Resolution is kept only to its low byte, so a device value of 256 reads as 0.
			logEncDataStatus.Resolution = (byte)SdoRead(idx, 0x03);
			return logEncDataStatus;
		}
		/*!***********************************************************************
		* fn: ReadLogEncBitStatus
		* desc: Read the BIT status from the logical encoder.
		* ret: LogEncBitStatus
		* param[in]: Channel chan - Logical encoder channel
		* param[out]: - 
		* date: 2020/08/31
		*/
		public LogEncBitStatus ReadLogEncBitStatus(LogEncChan.Channel chan)
		{
			LogEncBitStatus logEncBitStatus = new LogEncBitStatus();
			// The built-in test block sits four objects above the data block for the same channel
			// (4115h against 4111h).
			int idx = (chan == LogEncChan.Channel.REF_ENC) ? 0x4115 : 0x4215;
			logEncBitStatus.Enable = (SdoRead(idx, 0x01) != 0x00) ? true : false;
			logEncBitStatus.Error = (SdoRead(idx, 0x02) != 0x00) ? true : false;
			logEncBitStatus.ErrorCounter = (ushort)SdoRead(idx, 0x03);
			logEncBitStatus.ErrorPosition = (ushort)SdoRead(idx, 0x04);
			logEncBitStatus.ErrorLatch = (SdoRead(idx, 0x05) != 0x00) ? true : false;
			return logEncBitStatus;
		}
		/*!***********************************************************************
		* fn: ReadLogEncMonStatus
		* desc: Read the monotonicity status from the logical encoder.
		* ret: LogEncMonStatus
		* param[in]: Channel chan - Logical encoder channel
		* param[out]: - 
		* date: 2020/08/31
		*/
		public LogEncMonStatus ReadLogEncMonStatus(LogEncChan.Channel chan)
		{
			LogEncMonStatus logEncMonStatus = new LogEncMonStatus();
			// Monotonicity values are stored as ushort, so any sign or upper bits from the device
			// are lost.
			int idx = (chan == LogEncChan.Channel.REF_ENC) ? 0x4116 : 0x4216;
			logEncMonStatus.Enable = (SdoRead(idx, 0x01) != 0x00) ? true : false;
			logEncMonStatus.Monotonicity = (ushort)SdoRead(idx, 0x02);
			logEncMonStatus.ErrorMonotonicity = (ushort)SdoRead(idx, 0x03);
			logEncMonStatus.ErrorCounter = (ushort)SdoRead(idx, 0x04);
			logEncMonStatus.ErrorPosition = (ushort)SdoRead(idx, 0x05);
			logEncMonStatus.ErrorLatch = (SdoRead(idx, 0x06) != 0x00) ? true : false;
			return logEncMonStatus;
		}
		/*!***********************************************************************
		* fn: ReadLogEncAbsEncStatus
		* desc: Read the absolute encoder status from the logical encoder.
		* ret: LogEncAbsEncStatus
		* param[in]: Channel chan - Logical encoder channel
		* param[out]: - 
		* date: 2020/08/31
		*/
		public LogEncAbsEncStatus ReadLogEncAbsEncStatus(LogEncChan.Channel chan)
		{
			LogEncAbsEncStatus logEncAbsEncStatus = new LogEncAbsEncStatus();
			int idx = (chan == LogEncChan.Channel.REF_ENC) ? 0x4121 : 0x4221;
			// The absolute encoder block has no enable flag; sub-index 1 is already the first
			// counter.
			logEncAbsEncStatus.SofErrorCounter = (ushort)SdoRead(idx, 0x01);
			logEncAbsEncStatus.ParityErrorCounter = (ushort)SdoRead(idx, 0x02);
			logEncAbsEncStatus.EofErrorCounter = (ushort)SdoRead(idx, 0x03);
			logEncAbsEncStatus.ErrorLatch = (SdoRead(idx, 0x04) != 0x00) ? true : false;
			return logEncAbsEncStatus;
		}
		/*!***********************************************************************
		* fn: ReadLogEncIncrEncStatus
		* desc: Read the incremental encoder status from the logical encoder.
		* ret: LogEncIncrEncStatus
		* param[in]: Channel chan - Logical encoder channel
		* param[out]: - 
		* date: 2020/08/31
		*/
		public LogEncIncrEncStatus ReadLogEncIncrEncStatus(LogEncChan.Channel chan)
		{
			LogEncIncrEncStatus logEncIncrEncStatus = new LogEncIncrEncStatus();
			int idx = (chan == LogEncChan.Channel.REF_ENC) ? 0x4131 : 0x4231;
			// Sub-index 1 of this object is skipped; the edge error counter starts at sub-index 2.
			logEncIncrEncStatus.EdgeErrorCounter = (ushort)SdoRead(idx, 0x02);
			logEncIncrEncStatus.PosUnderflowErrorCounter = (ushort)SdoRead(idx, 0x03);
			// Unlike the neighbouring counters, the overflow counter is truncated to one byte, so
			// it wraps from 255 back to 0.
			logEncIncrEncStatus.PosOverflowErrorCounter = (byte)SdoRead(idx, 0x04);
			logEncIncrEncStatus.ErrorLatch = (SdoRead(idx, 0x05) != 0x00) ? true : false;
			return logEncIncrEncStatus;
		}
		/*!***********************************************************************
		* fn: ReadSystemStatus
		* desc: Read the system status from the encoder.
		* ret: SystemStatus
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public SystemStatus ReadSystemStatus()
		{
			SystemStatus sysStatus = new SystemStatus();
			// Only the CPU code is kept as a full 32-bit value; the other status codes are cut to
			// 16 bits.
			sysStatus.CpuStatusCode = (uint)SdoRead(0x2022, 0x02);                 // 2022h - Status code of the last error in the system manager 
			sysStatus.FpgaStatusCode = (ushort)SdoRead(0x2053, 0x00);              // 2053h - Status code of the last error in the FPGA communication
			// These read the same objects as ReadPhysEncStatus, so both paths report the same
			// code.
			sysStatus.PhysEnc1StatusCode = (ushort)SdoRead(0x3110, 0x00);          // 3110h - Status code of the last error in the physical encoder 1
			sysStatus.PhysEnc2StatusCode = (ushort)SdoRead(0x3210, 0x00);          // 3210h - Status code of the last error in the physical encoder 2
			sysStatus.RefEncStatusCode = (ushort)SdoRead(0x4110, 0x00);            // 4110h - Status code of the last error in the logical reference encoder
			sysStatus.TstEncStatusCode = (ushort)SdoRead(0x4210, 0x00);            // 4210h - Status code of the last error in the logical test encoder
			return sysStatus;
		}
		/*!***********************************************************************
		* fn: ReadDevDataStatus
		* desc: Read the data status of the deviation encoder.
		* ret: LogEncDataStatus
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public LogEncDataStatus ReadDevDataStatus()
		{
			LogEncDataStatus logEncDataStatus = new LogEncDataStatus();
			// Same three-field layout as the logical data status, but at a fixed object because
			// only one deviation encoder exists.
			logEncDataStatus.Enable = (SdoRead(0x4311, 0x01) != 0x00) ? true : false;
			logEncDataStatus.Position = (ushort)SdoRead(0x4311, 0x02);
			logEncDataStatus.Resolution = (byte)SdoRead(0x4311, 0x03);
			return logEncDataStatus;
		}
		/*!***********************************************************************
		* fn: ResetStatus
		* desc: Reset the system status and the status of the CPU, FPGA, physical encoders, logical encoders and deviation encoder.
		* ret: 
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public void ResetStatus()
		{
			// A single one-byte write of 1 to 3011h is the whole reset; no read-back confirms it.
			SdoWrite(0x3011, 0x00, 0x01, 0x01);
		}

		/*!***********************************************************************
		* fn: ReadLogEncSettings
		* desc: Read the settings from the logical encoder.
		* ret: LogEncSettings
		* param[in]: Channel chan - Logical encoder channel
		* param[out]: - 
		* date: 2020/08/31
		*/
		public LogEncSettings ReadLogEncSettings(LogEncChan.Channel chan)
		{
			if (!LogEncChan.IsValidChannel(chan)) throw new System.ApplicationException("Read logical encoder settings: invalid channel!");
			int idx = (chan == LogEncChan.Channel.REF_ENC) ? 0x4101 : 0x4201;
			LogEncSettings logEncSettings = new LogEncSettings();
			// Here only exactly 1 counts as enabled, while the status readers accept any non-zero
			// value.
			logEncSettings.Enable = (SdoRead(idx, 0x01) == 0x01) ? true : false;
			logEncSettings.PhysChan = (ushort)SdoRead(idx, 0x02);
			logEncSettings.EncType = (ushort)SdoRead(idx, 0x03);
			logEncSettings.EncRes = (ushort)SdoRead(idx, 0x04);
			logEncSettings.EncMode = (ushort)SdoRead(idx, 0x05);
			logEncSettings.OpMode = (ushort)SdoRead(idx, 0x06);
			return logEncSettings;
		}

		/*!***********************************************************************
		* fn: ReadRefEncTriggerPos
		* desc: Read the trigger position for the reference encoder.
		* ret: int - Trigger position for the reference encoder
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadRefEncTriggerPos()
		{
			return SdoRead(0x4107, 0x00);
		}
		/*!***********************************************************************
		* fn: WriteRefEncTriggerPos
		* desc: Write the trigger position for the reference encoder.
		* ret: 
		* param[in]: int pos - Trigger position for the reference encoder
		* param[out]: - 
		* date: 2020/08/31
		*/
		public void WriteRefEncTriggerPos(int pos)
		{
			// The position is sent as two bytes, so only values from 0 to 65535 fit the object.
			SdoWrite(0x4107, 0x00, 0x02, pos);
		}

		/*!***********************************************************************
		* fn: ReadTstEncTriggerPos
		* desc: Read the trigger position for the testing encoder.
		* ret: int - Trigger position for the testing encoder
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadTstEncTriggerPos()
		{
			return SdoRead(0x4207, 0x00);
		}
		/*!***********************************************************************
		* fn: WriteTstEncTriggerPos
		* desc: Write the trigger position for the testing encoder.
		* ret: 
		* param[in]: int pos - Trigger position for the testing encoder
		* param[out]: - 
		* date: 2020/08/31
		*/
		public void WriteTstEncTriggerPos(int pos)
		{
			SdoWrite(0x4207, 0x00, 0x02, pos);
		}

		/*!***********************************************************************
		* fn: ReadEncFuncRange
		* desc: Read the encoder functional range.
		* ret: int - Encoder functional range [1 ... 100 %]
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadEncFuncRange()
		{
			return SdoRead(0x301F, 0x00);
		}
		/*!***********************************************************************
		* fn: WriteEncFuncRange
		* desc: write the encoder functional range.
		* ret: 
		* param[in]: int index - Encoder index (encoder 1 = 0, ...)
		* param[out]: - 
		* date: 2020/08/31
		*/
		public void WriteEncFuncRange(int index)
		{
			// The parameter is written as one byte to the same object ReadEncFuncRange reads, so
			// it must fit 0 to 255.
			SdoWrite(0x301F, 0x00, 0x01, index);
		}

		/*!***********************************************************************
		* fn: ReadEncVccMinThreshold
		* desc: Minimum threshold of encoder VCC [0 ... 65535]
		* ret: int - Minimum threshold of encoder VCC [0 ... 65535]
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadEncVccMinThreshold()
		{
			return SdoRead(0x3012, 0x01);
		}
		/*!***********************************************************************
		* fn: WriteEncVccMinThreshold
		* desc: Write the minimum threshold of encoder VCC [0 ... 65535]
		* ret: 
		* param[in]: int val - Minimum threshold of encoder VCC [0 ... 65535]
		* param[out]: - 
		* date: 2020/08/31
		*/
		public void WriteEncVccMinThreshold(int val)
		{
			// All four threshold writers send two bytes, which matches the 0 to 65535 range in
			// their headers.
			SdoWrite(0x3012, 0x01, 0x02, val);
		}

		/*!***********************************************************************
		* fn: ReadEncVccMaxThreshold
		* desc: Maximum threshold of encoder VCC [0 ... 65535]
		* ret: int - Maximum threshold of encoder VCC [0 ... 65535]
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadEncVccMaxThreshold()
		{
			return SdoRead(0x3012, 0x02);
		}
		/*!***********************************************************************
		* fn: WriteEncVccMaxThreshold
		* desc: Write the maximum threshold of encoder VCC [0 ... 65535]
		* ret: 
		* param[in]: int val - Maximum threshold of encoder VCC [0 ... 65535]
		* param[out]: - 
		* date: 2020/08/31
		*/
		public void WriteEncVccMaxThreshold(int val)
		{
			SdoWrite(0x3012, 0x02, 0x02, val);
		}

		/*!***********************************************************************
		* fn: ReadEncIccMinThreshold
		* desc: Minimum threshold of encoder ICC [0 ... 65535]
		* ret: int - Minimum threshold of encoder ICC [0 ... 65535]
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadEncIccMinThreshold()
		{
			return SdoRead(0x3013, 0x01);
		}
		/*!***********************************************************************
		* fn: WriteEncIccMinThreshold
		* desc: Write the minimum threshold of encoder ICC [0 ... 65535]
		* ret: 
		* param[in]: int val - Minimum threshold of encoder ICC [0 ... 65535]
		* param[out]: - 
		* date: 2020/08/31
		*/
		public void WriteEncIccMinThreshold(int val)
		{
			SdoWrite(0x3013, 0x01, 0x02, val);
		}

		/*!***********************************************************************
		* fn: ReadEncIccMaxThreshold
		* desc: Maximum threshold of encoder ICC [0 ... 65535]
		* ret: int - Maximum threshold of encoder ICC [0 ... 65535]
		* param[in]: 
		* param[out]: - 
		* date: 2020/08/31
		*/
		public int ReadEncIccMaxThreshold()
		{
			return SdoRead(0x3013, 0x02);
		}
		/*!***********************************************************************
		* fn: WriteEncIccMaxThreshold
		* desc: Write the maximum threshold of encoder ICC [0 ... 65535]
		* ret: 
		* param[in]: int val - Maximum threshold of encoder ICC [0 ... 65535]
		* param[out]: - 
		* date: 2020/08/31
		*/
		public void WriteEncIccMaxThreshold(int val)
		{
			SdoWrite(0x3013, 0x02, 0x02, val);
		}
		/*!***********************************************************************
		* fn: CalibrateEncVcc
		* desc: Calibrate the encoder VCC.
		* ret: 
		* param[in]: int timeout - sdo timeout
		* param[out]: - 
		* date: 2020/12/28
		*/
		public void CalibrateEncVcc(int timeout)
		{
			// The value written acts as a command code rather than a setting; the caller's timeout
			// replaces the default because the device answers only when the operation has
			// finished.
			SdoWrite(0x3002, 0x00, 0x02, 0x0ca1, timeout);
		}
		/*!***********************************************************************
		* fn: CalibrateEncIcc
		* desc: Calibrate the encoder ICC.
		* ret: 
		* param[in]: int timeout - sdo timeout
		* param[out]: - 
		* date: 2020/12/28
		*/
		public void CalibrateEncIcc(int timeout)
		{
			// Uses its own object and command code, separate from the voltage calibration; the
			// timeout is chosen by the caller.
			SdoWrite(0x3014, 0x00, 0x02, 0x1ca1, timeout);
		}

		#endregion
	}
}
