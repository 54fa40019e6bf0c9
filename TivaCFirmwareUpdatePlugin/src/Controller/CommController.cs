/*
 * Wraps a CANopen link to one device node for a firmware updater, turning single SDO uploads
 * (SdoUl) and downloads (SdoDl) on the standard objects 0x1000/0x1018 and on objects 0x5000–0x50f0
 * into Enum.CommRetCode results. Most methods follow the same pattern: do the transfer under
 * _updaterSdoTimeout, map SdoAbortException to SDO_ABORT (recording it in _lastSdoAbort),
 * CanOpenTimeoutException to SDO_TIMEOUT and anything else to GEN_ERR. Reads in Firmware mode use
 * a cursor protocol: write 0 to subindex 1, read subindex 2 repeatedly, then write 0 to subindex 1
 * again. The asynchronous helpers share _asyncCanResponses, which the AsyncCanRx handler fills
 * only between InitAsyncCommunication and UninitAsyncCommunication, and which the Is/Get methods
 * inspect by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelbeFen.Communication;
using TivaCFirmwareUpdatePlugin.Model;


namespace TivaCFirmwareUpdatePlugin.Controller
{
	/// <summary>
	/// Each instance is bound to one node id at construction; only NmtResetNode and
	/// ResetDevice(int, ...) can address a different node.
	/// </summary>
	internal class CommController
	{

		#region Constants
		/// <summary>
		/// Command words that eraseMemory writes to object 0x5090. Several of them exceed
		/// int.MaxValue, which is why eraseMemory converts them with unchecked.
		/// </summary>
		private const uint ERASE_FW_FLASH_SEGMENTS = 0xffffffff;
		private const uint MASS_ERASE_FLASH_MEMORY = 0x1636cd94;
		private const uint MASS_ERASE_EEPROM_MEMORY = 0xa8142129;
		private const uint ERASE_FW_VERS_REQRM = 0x4f2eda88;
		private const uint ERASE_FW_BUILD_VAR = 0xcfed3504;
		private const uint CLEAR_SHARED_MEMORY = 0xd486547b;
		#endregion


		#region Structs
		/// <summary>
		/// A value copy of the code and text from the last SdoAbortException. A default instance,
		/// with Code 0 and a null Description, means no abort is recorded.
		/// </summary>
		public struct SdoAbort
		{
			public uint Code;
			public string Description;

			/// <summary>
			/// Compares only the raw code. Description plays no part in the check.
			/// </summary>
			public bool IsInvalidDeviceState()
			{
				// SdoAbort with error code 0x08000022
				return (Code == 134217762);
			}
		}
		#endregion


		#region Properties
		/// <summary>
		/// Set once in the constructor from isGatewayConnection and never recomputed afterwards.
		/// </summary>
		public bool GatewayConnection
		{
			get;
		}
		public SdoAbort LastSdoAbort
		{
			// Reading the property consumes the stored abort. It returns a copy, then resets the
			// field to code 0 and an empty description, so a second read right after returns no
			// abort. Only SDO_ABORT paths write the field, so a later timeout or general error
			// leaves an older abort in place until it is read.
			get
			{
				var sdoAbort = new SdoAbort();
				sdoAbort.Code = _lastSdoAbort.Code;
				sdoAbort.Description = _lastSdoAbort.Description;

				_lastSdoAbort.Code = 0;
				_lastSdoAbort.Description = string.Empty;

				return sdoAbort;
			}
		}
		#endregion


		#region Class members
		private CanOpen _canOpen;
		private int _nodeId;
		private View.UpdaterBackgroundWorker _updBw;
		private SdoAbort _lastSdoAbort;
		/// <summary>
		/// Default timeout for every blocking SDO transfer. The constructor raises it if the caller
		/// asks for more.
		/// </summary>
		private int _updaterSdoTimeout = 4000;
		/// <summary>
		/// Holds the raw CAN packets collected by asyncRxCallback. The index used by the
		/// IsAsync/GetAsync methods is a position in this list.
		/// </summary>
		private List<CanPacketLog> _asyncCanResponses;
		#endregion


		#region Constructors
		public CommController(CanOpen canOpen, int nodeId, View.UpdaterBackgroundWorker updBw, int sdoTimeout)
		{
			_canOpen = canOpen;
			_nodeId = nodeId;
			_updBw = updBw;
			// if SDO timeout is greater than updater's timeout use SDO timeout value:
			if (_updaterSdoTimeout < sdoTimeout)
			{
				// Worked example: sdoTimeout 2500 keeps 4000, while sdoTimeout 6000 gives 6000.
				// The effective value is the larger of the two.
				_updaterSdoTimeout = sdoTimeout;
			}
			// Runs the transport probe here because it needs _canOpen, which is assigned above.
			GatewayConnection = isGatewayConnection();
			_lastSdoAbort = new SdoAbort();
			_asyncCanResponses = new List<CanPacketLog>();
		}
		#endregion


		#region Commands
		public void NmtResetNode(int nodeId)
		{
			// Uses the nodeId argument, not _nodeId, so it can reset any node on the bus.
			_canOpen.SendNmt(nodeId, NmtCommands.RESET_NODE);
		}
		#endregion


		#region Firmware update commands
		public Enum.CommRetCode ReadDeviceType(out uint devType)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;
			devType = 0;

			try
			{
				// CANopen object 0x1000 sub 0 is the device type. On any failure devType stays 0.
				devType = (uint)_canOpen.SdoUl(_nodeId, 0x1000, 0, _updaterSdoTimeout);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		public Enum.CommRetCode ReadIdentityObject(out IdentityObject idObj)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;
			idObj = new IdentityObject();

			try
			{
				// The identity object 0x1018 is read as subindexes 1 to 4 in order. If any read
				// fails, idObj stays the empty instance created above.
				uint vendorId = (uint)_canOpen.SdoUl(_nodeId, 0x1018, 1, _updaterSdoTimeout);
				uint productCode = (uint)_canOpen.SdoUl(_nodeId, 0x1018, 2, _updaterSdoTimeout);
				uint revisionNumber = (uint)_canOpen.SdoUl(_nodeId, 0x1018, 3, _updaterSdoTimeout);
				uint serialNumber = (uint)_canOpen.SdoUl(_nodeId, 0x1018, 4, _updaterSdoTimeout);

				idObj = new IdentityObject(vendorId, productCode, revisionNumber, serialNumber);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// In UpdateAgent mode each descriptor word has its own subindex (1..UaDescrU32Items) on
		/// 0x5000. In Firmware mode the same words are read through the cursor on 0x5001. Any other
		/// mode gives INVALID_PARAM.
		/// </summary>
		public Enum.CommRetCode ReadUpdateAgentDescriptor(Enum.DeviceMode devMode, out UpdateAgentDescriptor uaDesc)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;
			uaDesc = new UpdateAgentDescriptor();

			try
			{
				if(devMode == Enum.DeviceMode.UpdateAgent)
				{
					uint[] descrItems = new uint[UpdateAgentDescriptor.UaDescrU32Items];

					for(int i = 0; i < UpdateAgentDescriptor.UaDescrU32Items; i++)
					{
						descrItems[i] = (uint)_canOpen.SdoUl(_nodeId, 0x5000, 1 + i, _updaterSdoTimeout);
					}

					uaDesc = new UpdateAgentDescriptor(descrItems);
				}
				else if(devMode == Enum.DeviceMode.Firmware)
				{
					// Writing 0 to subindex 1 before and after the loop brackets a sequential
					// read. The loop reads subindex 2 UaDescrU32Items times into successive slots,
					// relying on the device to return the next word on each read.
					_canOpen.SdoDl(_nodeId, 0x5001, 1, 2, 0, _updaterSdoTimeout);

					uint[] descrItems = new uint[UpdateAgentDescriptor.UaDescrU32Items];

					for(int i = 0; i < UpdateAgentDescriptor.UaDescrU32Items; i++)
					{
						descrItems[i] = (uint)_canOpen.SdoUl(_nodeId, 0x5001, 2, _updaterSdoTimeout);
					}

					uaDesc = new UpdateAgentDescriptor(descrItems);

					_canOpen.SdoDl(_nodeId, 0x5001, 1, 2, 0, _updaterSdoTimeout);
				}
				else
				{
					ret = Enum.CommRetCode.INVALID_PARAM;
				}
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			// On any failure, including INVALID_PARAM or a failure in the closing write after all
			// words were read, the caller gets a fresh empty descriptor, so partial data is never
			// returned.
			if(ret != Enum.CommRetCode.OK)
			{
				uaDesc = new UpdateAgentDescriptor();
			}

			return ret;
		}

		/// <summary>
		/// Same scheme as ReadUpdateAgentDescriptor, using objects 0x5010 (per-subindex) and 0x5011
		/// (cursor) with FwDescrU32Items words.
		/// </summary>
		public Enum.CommRetCode ReadFirmwareDescriptor(Enum.DeviceMode devMode, out FirmwareDescriptor fwDesc)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;
			fwDesc = new FirmwareDescriptor();

			try
			{
				if(devMode == Enum.DeviceMode.UpdateAgent)
				{
					uint[] descrItems = new uint[FirmwareDescriptor.FwDescrU32Items];

					for(int i = 0; i < FirmwareDescriptor.FwDescrU32Items; i++)
					{
						descrItems[i] = (uint)_canOpen.SdoUl(_nodeId, 0x5010, 1 + i, _updaterSdoTimeout);
					}

					fwDesc = new FirmwareDescriptor(descrItems);
				}
				else if(devMode == Enum.DeviceMode.Firmware)
				{
					_canOpen.SdoDl(_nodeId, 0x5011, 1, 2, 0, _updaterSdoTimeout);

					uint[] descrItems = new uint[FirmwareDescriptor.FwDescrU32Items];

					for(int i = 0; i < FirmwareDescriptor.FwDescrU32Items; i++)
					{
						descrItems[i] = (uint)_canOpen.SdoUl(_nodeId, 0x5011, 2, _updaterSdoTimeout);
					}

					fwDesc = new FirmwareDescriptor(descrItems);

					_canOpen.SdoDl(_nodeId, 0x5011, 1, 2, 0, _updaterSdoTimeout);
				}
				else
				{
					ret = Enum.CommRetCode.INVALID_PARAM;
				}
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			if(ret != Enum.CommRetCode.OK)
			{
				fwDesc = new FirmwareDescriptor();
			}

			return ret;
		}

		/// <summary>
		/// There is no reset at the end here. shMem is only assigned after every read, and in
		/// Firmware mode after the closing write, so a failure still returns the default instance.
		/// </summary>
		public Enum.CommRetCode ReadSharedMemory(Enum.DeviceMode devMode, out SharedMemory shMem)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;
			shMem = new SharedMemory();

			try
			{
				if(devMode == Enum.DeviceMode.UpdateAgent)
				{
					// Subindexes 1 to 14 map one-to-one to the constructor arguments. The first
					// two are kept as 32-bit values and the rest are narrowed to 16 bits.
					uint flags = (uint)_canOpen.SdoUl(_nodeId, 0x5020, 1, _updaterSdoTimeout);
					uint magicNumber = (uint)_canOpen.SdoUl(_nodeId, 0x5020, 2, _updaterSdoTimeout);
					ushort uaNodeId = (ushort)_canOpen.SdoUl(_nodeId, 0x5020, 3, _updaterSdoTimeout);
					ushort uaEepromVarMapVersion = (ushort)_canOpen.SdoUl(_nodeId, 0x5020, 4, _updaterSdoTimeout);
					ushort uaBaudrate = (ushort)_canOpen.SdoUl(_nodeId, 0x5020, 5, _updaterSdoTimeout);
					ushort reserved0 = (ushort)_canOpen.SdoUl(_nodeId, 0x5020, 6, _updaterSdoTimeout);
					ushort fwNodeId = (ushort)_canOpen.SdoUl(_nodeId, 0x5020, 7, _updaterSdoTimeout);
					ushort fwEepromVarMapVersion = (ushort)_canOpen.SdoUl(_nodeId, 0x5020, 8, _updaterSdoTimeout);
					ushort fwBaudrate = (ushort)_canOpen.SdoUl(_nodeId, 0x5020, 9, _updaterSdoTimeout);
					ushort reserved1 = (ushort)_canOpen.SdoUl(_nodeId, 0x5020, 10, _updaterSdoTimeout);
					ushort resetCauseFlags = (ushort)_canOpen.SdoUl(_nodeId, 0x5020, 11, _updaterSdoTimeout);
					ushort resetReasonFlags = (ushort)_canOpen.SdoUl(_nodeId, 0x5020, 12, _updaterSdoTimeout);
					ushort uasdReserved0 = (ushort)_canOpen.SdoUl(_nodeId, 0x5020, 13, _updaterSdoTimeout);
					ushort uasdReserved1 = (ushort)_canOpen.SdoUl(_nodeId, 0x5020, 14, _updaterSdoTimeout);

					shMem = new SharedMemory(flags, magicNumber, uaNodeId, uaEepromVarMapVersion, uaBaudrate, reserved0, 
						fwNodeId, fwEepromVarMapVersion, fwBaudrate, reserved1, resetCauseFlags, resetReasonFlags,
						uasdReserved0, uasdReserved1);
				}
				else if(devMode == Enum.DeviceMode.Firmware)
				{
					// Opens the cursor. The following 16 reads of subindex 2 arrive in a fixed
					// order, and their order must match the SharedMemory field order.
					_canOpen.SdoDl(_nodeId, 0x5021, 1, 2, 0, _updaterSdoTimeout);

					// must be read all at once, because of linked methods in TivaCFirmware:
					uint flags = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					// Each 32-bit field arrives as two 16-bit reads, low half first. Worked
					// example: reads 0x1234 then 0xABCD give 0xABCD1234.
					flags |= ((uint)(ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout) << 16);
					uint magicNumber = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					magicNumber |= ((uint)(ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout) << 16);
					ushort uaNodeId = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					ushort uaEepromVarMapVersion = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					ushort uaBaudrate = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					ushort reserved0 = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					ushort fwNodeId = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					ushort fwEepromVarMapVersion = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					ushort fwBaudrate = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					ushort reserved1 = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					ushort resetCauseFlags = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					ushort resetReasonFlags = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					ushort uasdReserved0 = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);
					ushort uasdReserved1 = (ushort)_canOpen.SdoUl(_nodeId, 0x5021, 2, _updaterSdoTimeout);

					_canOpen.SdoDl(_nodeId, 0x5021, 1, 2, 0, _updaterSdoTimeout);

					shMem = new SharedMemory(flags, magicNumber, uaNodeId, uaEepromVarMapVersion, uaBaudrate, reserved0,
						fwNodeId, fwEepromVarMapVersion, fwBaudrate, reserved1, resetCauseFlags, resetReasonFlags,
						uasdReserved0, uasdReserved1);
				}
				else
				{
					ret = Enum.CommRetCode.INVALID_PARAM;
				}
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// Subindex 0 of the cursor object. There is no try block, so SDO aborts and timeouts
		/// propagate to the caller as exceptions.
		/// </summary>
		public int ReadSharedMemoryFwNumberOfEntries()
		{
			return _canOpen.SdoUl(_nodeId, 0x5021, 0, _updaterSdoTimeout);
		}

		/// <summary>
		/// A 2-byte download to 0x5021 sub 3. There is no SdoAbortException catch, so an abort
		/// falls into the general catch: it returns GEN_ERR and does not update LastSdoAbort.
		/// </summary>
		public Enum.CommRetCode WriteSharedMemoryUaNodeId(ushort uaNodeId)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;

			try
			{
				_canOpen.SdoDl(_nodeId, 0x5021, 3, 2, uaNodeId, _updaterSdoTimeout);
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// Same as WriteSharedMemoryUaNodeId but targets subindex 4, with the same GEN_ERR handling
		/// for aborts.
		/// </summary>
		public Enum.CommRetCode WriteSharedMemoryUaBaudrate(ushort uaBaudrate)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;

			try
			{
				_canOpen.SdoDl(_nodeId, 0x5021, 4, 2, uaBaudrate, _updaterSdoTimeout);
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// Fills every entry of a new Eeprom, one 16-bit value per entry. In UpdateAgent mode
		/// entries come from subindexes 1..Count of 0x5030; in Firmware mode they come from the
		/// cursor on 0x5031. Progress is reported after each entry.
		/// </summary>
		public Enum.CommRetCode ReadEepromVarMap(Enum.DeviceMode devMode, out Eeprom eeprom)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;
			eeprom = new Eeprom();

			try
			{
				// In an unsupported mode no read happens, so every entry is set to this 0xffff.
				// The final reset then discards them because ret is INVALID_PARAM.
				ushort value = 0xffff;

				if(devMode == Enum.DeviceMode.Firmware)
				{
					_canOpen.SdoDl(_nodeId, 0x5031, 1, 2, 0, _updaterSdoTimeout);
				}

				// The entry count comes from a freshly constructed Eeprom, so the device is read
				// for exactly as many values as the model defines.
				for(int i = 0; i < eeprom.Values.Count; i++)
				{
					if(devMode == Enum.DeviceMode.UpdateAgent)
					{
						value = (ushort)_canOpen.SdoUl(_nodeId, 0x5030, 1 + i, _updaterSdoTimeout);
					}
					else if(devMode == Enum.DeviceMode.Firmware)
					{
						value = (ushort)_canOpen.SdoUl(_nodeId, 0x5031, 2, _updaterSdoTimeout);
					}
					else
					{
						ret = Enum.CommRetCode.INVALID_PARAM;
					}

					eeprom.SetValue(value, i);
					// Progress uses the index before the increment. With 10 entries it reports 0,
					// 10, …, 90 and never reaches 100 inside the loop.
					_updBw.ReportPartialProgress((100 * i) / eeprom.Values.Count);
				}

				if(devMode == Enum.DeviceMode.Firmware)
				{
					_canOpen.SdoDl(_nodeId, 0x5031, 1, 2, 0, _updaterSdoTimeout);
				}
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			if(ret != Enum.CommRetCode.OK)
			{
				eeprom = new Eeprom();
			}

			return ret;
		}

		/// <summary>
		/// Unlike the other readers, devId is null on every failure rather than an empty instance,
		/// and each catch returns directly.
		/// </summary>
		public Enum.CommRetCode ReadDeviceId(out DeviceId devId)
		{
			devId = null;

			try
			{
				uint devIdA = (uint)_canOpen.SdoUl(_nodeId, 0x5040, 1, _updaterSdoTimeout);
				uint devIdB = (uint)_canOpen.SdoUl(_nodeId, 0x5040, 2, _updaterSdoTimeout);

				devId = new DeviceId(devIdA, devIdB);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				return Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				return Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				return Enum.CommRetCode.GEN_ERR;
			}

			return Enum.CommRetCode.OK;
		}

		/// <summary>
		/// Sets the read address on 0x5080, then reads 32-bit words from 0x5081 until byteLen is
		/// covered. offset and totSize only scale the progress report across several calls.
		/// </summary>
		public Enum.CommRetCode ReadFirmwareFlash(uint addr, int byteLen, out List<byte> data, int offset, int totSize)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;
			data = new List<byte>();

			// This write sits outside the try, so an abort or timeout while setting the address
			// reaches the caller as an exception rather than a return code.
			_canOpen.SdoDl(_nodeId, 0x5080, 0, 4, (int)addr, _updaterSdoTimeout);

			try
			{
				int dataRead = 0;

				// Reads whole dwords. A byteLen that is not a multiple of 4 rounds up, so byteLen
				// 6 makes 2 reads and returns 8 bytes.
				while(dataRead < byteLen)
				{
					uint dataDword = (uint)_canOpen.SdoUl(_nodeId, 0x5081, 0, _updaterSdoTimeout);

					// Bytes are stored little-endian. Worked example: 0x11223344 appends 0x44,
					// 0x33, 0x22, 0x11.
					data.Add((byte)(dataDword & 0xff));
					data.Add((byte)((dataDword >> 8) & 0xff));
					data.Add((byte)((dataDword >> 16) & 0xff));
					data.Add((byte)((dataDword >> 24) & 0xff));

					dataRead += 4;
					// Worked example: offset 256, dataRead 4, totSize 1024 reports 100*260/1024 =
					// 25.
					_updBw.ReportPartialProgress((100 * (offset + dataRead)) / totSize);
				}
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			if(ret != Enum.CommRetCode.OK)
			{
				data = new List<byte>();
			}

			return ret;
		}

		/// <summary>
		/// Shared by the six erase/clear wrappers below. Each wrapper sends only its command word
		/// to 0x5090 sub 0 as a 4-byte download.
		/// </summary>
		private Enum.CommRetCode eraseMemory(uint cmd)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;

			try
			{
				// unchecked lets command words above int.MaxValue pass with the same bit pattern.
				// For example, 0xffffffff becomes -1.
				_canOpen.SdoDl(_nodeId, 0x5090, 0, 4, unchecked((int)cmd), _updaterSdoTimeout);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		public Enum.CommRetCode EraseFirmwareFlashSegments()
		{
			return eraseMemory(ERASE_FW_FLASH_SEGMENTS);
		}

		public Enum.CommRetCode MassEraseFlashMemory()
		{
			return eraseMemory(MASS_ERASE_FLASH_MEMORY);
		}

		public Enum.CommRetCode MassEraseEepromMemory()
		{
			return eraseMemory(MASS_ERASE_EEPROM_MEMORY);
		}

		public Enum.CommRetCode EraseFwVersReqrm()
		{
			return eraseMemory(ERASE_FW_VERS_REQRM);
		}

		public Enum.CommRetCode EraseFwBuildVar()
		{
			return eraseMemory(ERASE_FW_BUILD_VAR);
		}

		public Enum.CommRetCode ClearSharedMemory()
		{
			return eraseMemory(CLEAR_SHARED_MEMORY);
		}

		/// <summary>
		/// Sends the start address to 0x50a0 as a 4-byte download.
		/// </summary>
		public Enum.CommRetCode InitFirmwareBuffer(uint startAddr)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;

			try
			{
				_canOpen.SdoDl(_nodeId, 0x50a0, 0, 4, (int)startAddr, _updaterSdoTimeout);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// Sends the 32-bit init vector to 0x50a1 as a 4-byte download.
		/// </summary>
		public Enum.CommRetCode InitFirmwareBufferEncryption(uint initVector)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;

			try
			{
				_canOpen.SdoDl(_nodeId, 0x50a1, 0, 4, (int)initVector, _updaterSdoTimeout);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// Reads a single value from 0x50a8 sub 0. wrIndex is 0 whenever the result is not OK.
		/// </summary>
		public Enum.CommRetCode ReadFirmwareBufferWriteIndex(out int wrIndex)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;
			wrIndex = 0;

			try
			{
				wrIndex = _canOpen.SdoUl(_nodeId, 0x50a8, 0, _updaterSdoTimeout);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			if(ret != Enum.CommRetCode.OK)
			{
				wrIndex = 0;
			}

			return ret;
		}

		/// <summary>
		/// Only the target object differs: 0x50b1 when encrypted, 0x50b0 otherwise. The dword is
		/// sent as a 4-byte download.
		/// </summary>
		public Enum.CommRetCode WriteFirmwareBufferDword(uint dataDword, bool encrypted)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;

			try
			{
				int bufIdx = encrypted ? 0x50b1 : 0x50b0;
				_canOpen.SdoDl(_nodeId, bufIdx, 0, 4, (int)dataDword, _updaterSdoTimeout);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// Passes the XOR checksum to 0x50b8 sub 0 as a 4-byte download.
		/// </summary>
		public Enum.CommRetCode ProgramFirmwareBuffer(uint xorChecksum)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;

			try
			{
				_canOpen.SdoDl(_nodeId, 0x50b8, 0, 4, (int)xorChecksum, _updaterSdoTimeout);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// A single 32-bit read of 0x50c0. flags stays 0 on failure.
		/// </summary>
		public Enum.CommRetCode ReadUpdateAgentStatusFlags(out uint flags)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;
			flags = 0;

			try
			{
				flags = (uint)_canOpen.SdoUl(_nodeId, 0x50c0, 0, _updaterSdoTimeout);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// Reads 0x50c1, the same object that ClearResetCauseFlags writes 0 to.
		/// </summary>
		public Enum.CommRetCode ReadResetCauseFlags(out uint flags)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;
			flags = 0;

			try
			{
				flags = (uint)_canOpen.SdoUl(_nodeId, 0x50c1, 0, _updaterSdoTimeout);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			if(ret != Enum.CommRetCode.OK)
			{
				flags = 0;
			}

			return ret;
		}

		/// <summary>
		/// The value is narrowed to 16 bits, so any upper bits the device sends are dropped.
		/// </summary>
		public Enum.CommRetCode ReadUpdateAgentReasonFlags(out ushort flags)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;
			flags = 0;

			try
			{
				flags = (ushort)_canOpen.SdoUl(_nodeId, 0x50c2, 0, _updaterSdoTimeout);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// Writes 0 as a 4-byte value to 0x50c1.
		/// </summary>
		public Enum.CommRetCode ClearResetCauseFlags()
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;

			try
			{
				_canOpen.SdoDl(_nodeId, 0x50c1, 0, 4, 0, _updaterSdoTimeout);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// The download of 0 to 0x50d0 is the whole command. No data is read back.
		/// </summary>
		public Enum.CommRetCode SignFirmware()
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;

			try
			{
				_canOpen.SdoDl(_nodeId, 0x50d0, 0, 4, 0, _updaterSdoTimeout);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(CanOpenTimeoutException)
			{
				ret = Enum.CommRetCode.SDO_TIMEOUT;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// Uses an unattended download, so no response is waited for within _updaterSdoTimeout. An
		/// IOException is mapped to OK, as the inner comment explains. There is no timeout catch
		/// here, so a CanOpenTimeoutException would come back as GEN_ERR.
		/// </summary>
		public Enum.CommRetCode ResetDevice(int nodeId, ResetDeviceFlags flags)
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;

			try
			{
				_canOpen.UnattendedSdoDl(nodeId, 0x50f0, 0, 2, (int)flags.BootFlags);
			}
			catch(SdoAbortException ex)
			{
				_lastSdoAbort.Code = ex.SdoAbortErrorCode;
				_lastSdoAbort.Description = ex.SdoAbortDescription;
				ret = Enum.CommRetCode.SDO_ABORT;
			}
			catch(System.IO.IOException)
			{
				// could not send a CAN response -> OK for this special case
				ret = Enum.CommRetCode.OK;
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// Convenience overload that targets the node this controller was built for.
		/// </summary>
		public Enum.CommRetCode ResetDevice(ResetDeviceFlags flags)
		{
			return ResetDevice(_nodeId, flags);
		}

		/// <summary>
		/// A raw NMT frame on COB-ID 0: byte 0 is the command and byte 1 is the node id, where 0
		/// addresses all nodes. Command 0x80 is the CANopen enter pre-operational request.
		/// </summary>
		public Enum.CommRetCode SendBroadcastEnterNmtPreop()
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;

			try
			{
				byte[] nmtData = new byte[2];
				nmtData[0] = 0x80;
				nmtData[1] = 0;
				_canOpen.SendCan(0, nmtData, nmtData.Length);
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// Same two-byte broadcast frame as SendBroadcastEnterNmtPreop, with command byte 0xc0.
		/// </summary>
		public Enum.CommRetCode SendBroadcastBootUpdateAgent()
		{
			Enum.CommRetCode ret = Enum.CommRetCode.OK;

			try
			{
				byte[] nmtData = new byte[2];
				nmtData[0] = 0xc0;
				nmtData[1] = 0;
				_canOpen.SendCan(0, nmtData, nmtData.Length);
			}
			catch(Exception)
			{
				ret = Enum.CommRetCode.GEN_ERR;
			}

			return ret;
		}

		/// <summary>
		/// Clears earlier packets, then subscribes. Call it before triggering unattended transfers
		/// or resets so their replies are captured. Calling it twice without Uninit registers the
		/// handler twice, so each packet would be stored twice.
		/// </summary>
		public void InitAsyncCommunication()
		{
			_asyncCanResponses.Clear();
			_canOpen.AsyncCanRx += this.asyncRxCallback;
		}

		/// <summary>
		/// Only unsubscribes. The collected packets stay available for inspection until the next
		/// InitAsyncCommunication.
		/// </summary>
		public void UninitAsyncCommunication()
		{
			_canOpen.AsyncCanRx -= this.asyncRxCallback;
		}

		/// <summary>
		/// Stores every received packet, whatever its node or type. Filtering happens later in the
		/// Is/Get methods.
		/// </summary>
		private void asyncRxCallback(object sender, AsyncCanRxEventArgs e)
		{
			_asyncCanResponses.Add(e.CanPacket);
		}

		/// <summary>
		/// Starts an upload without waiting. The reply, if any, arrives through asyncRxCallback and
		/// can be checked with IsAsyncSdoConfirmation.
		/// </summary>
		public void UnattendedSdoUpload(int index, int subindex)
		{
			_canOpen.UnattendedSdoUl(_nodeId, index, subindex);
		}

		public int GetAsyncCanResponseCount()
		{
			return _asyncCanResponses.Count;
		}

		/// <summary>
		/// Matches on the low 7 bits of the COB-ID only, so bootup, SDO or any other frame from the
		/// node counts. Worked example: for node 5, COB-ID 0x705 &amp; 0x7F = 5 matches.
		/// </summary>
		public bool AsyncResponseReceived()
		{
			for(int i = 0; i < _asyncCanResponses.Count; i++)
			{
				if((_asyncCanResponses[i].CanPacket.CobId & 0x7F) == _nodeId)
				{
					return true;
				}
			}

			return false;
		}

		public bool IsAsyncBootupMessage(int index)
		{
			if(index >= _asyncCanResponses.Count)
			{
				return false;
			}

			// The mask keeps the function-code bits, so a bootup from any node passes. Worked
			// example: 0x70A & 0x780 = 0x700. A bootup also needs exactly one data byte equal to
			// 0, checked below.
			if((_asyncCanResponses[index].CanPacket.CobId & 0x780) != 0x700)
			{
				return false;
			}

			if(_asyncCanResponses[index].CanPacket.DataLength != 1)
			{
				return false;
			}

			if(_asyncCanResponses[index].CanPacket.Data[0] != 0)
			{
				return false;
			}

			return true;
		}

		public bool IsAsyncSdoConfirmation(int index)
		{
			if(index >= _asyncCanResponses.Count)
			{
				return false;
			}

			// Requires the exact SDO server-response COB-ID of this node. Worked example: node 5
			// needs 0x585.
			if((_asyncCanResponses[index].CanPacket.CobId) != (0x580 + _nodeId))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Converts the stored CAN frame into sdoConf via CanToSdo. An index past the end returns
		/// false with an empty packet.
		/// </summary>
		public bool GetAsyncSdoConfirmation(int index, out SdoPacket sdoConf)
		{
			sdoConf = new SdoPacket();

			if(index >= _asyncCanResponses.Count)
			{
				return false;
			}

			CanPacket canPacket = _asyncCanResponses[index].CanPacket;
			_canOpen.CanToSdo(canPacket, sdoConf);

			return true;
		}

		/// <summary>
		/// Returns the low 7 bits of the COB-ID. 0 is returned for an index past the end, which
		/// callers cannot tell apart from a frame whose id bits are 0.
		/// </summary>
		public int GetAsyncResponseNodeId(int index)
		{
			if(index >= _asyncCanResponses.Count)
			{
				return 0;
			}

			return (_asyncCanResponses[index].CanPacket.CobId & 0x7F);
		}

		/// <summary>
		/// Decides from the transport alone whether the connection runs through a gateway. Tunnel
		/// connections are judged by the MAC behind the IP, HID connections by the product id in
		/// the port name, and any other transport gives false.
		/// </summary>
		private bool isGatewayConnection()
		{
			try
			{
				switch(_canOpen.CanProtocolType)
				{
					case CanTransportProtocolType.Tunnel:
						{
							var protocolDevice = ((CanOverHorchProtocol)_canOpen.CanTransportProt);
							var macHelper = new MacAddrUtils();
							// MAC lookup by IP address. The regex below expects the
							// hyphen-separated form and captures the fourth octet.
							string mac = macHelper.GetMacByIp(protocolDevice.Connection.IPAddress.ToString());

							// Check if MAC address matches one of these:
							//
							// 00:09:77:08:xx:xx	CM4C104v1/Gateway
							// 00:09:77:09:xx:xx	CM4C104v2/Gateway
							// 00:09:77:0A:xx:xx	CM4C104v3/Gateway
							System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"00-09-77-([0-9a-fA-F]{2})-[0-9a-fA-F]{2}-[0-9a-fA-F]{2}");
							var regexMatch = regex.Match(mac);

							byte val;
							// Worked example: "00-09-77-09-12-34" captures "09", which parses to
							// 0x09 and lies within 0x08..0x0A, so the result is true.
							if(regexMatch.Success
								&& byte.TryParse(regexMatch.Groups[1].Value, System.Globalization.NumberStyles.HexNumber, null, out val)
								&& ((val >= 0x08) && (val <= 0x0A))) return true;

							break;
						}
					case CanTransportProtocolType.HID:
						{
							var protocolDevice = ((CanOverHidProtocol)_canOpen.CanTransportProt);

							// The pattern is case-sensitive, so a port name with "VID_"/"PID_" in
							// upper case does not match.
							System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"vid_25bb&pid_([0-9a-fA-F]{4})");
							var regexMatch = regex.Match(protocolDevice.Connection.PortName);

							ushort val;
							// Worked example: a port name containing "vid_25bb&pid_00b0" parses to
							// 0xB0 and returns true. Any other id falls through to false.
							if(regexMatch.Success
								&& ushort.TryParse(regexMatch.Groups[1].Value, System.Globalization.NumberStyles.HexNumber, null, out val)
								&& ((val == 0x69) || (val == 0xB0) || (val == 0xB5))) return true;

							break;
						}
					default:
						break;
				}
			}
			catch
			{
			}

			// Reached on no match, on an unsupported transport, or after any exception in the
			// probe, which the empty catch swallows.
			return false;
		}
		#endregion
	}
}
