/*
 * Reads debug data from a CANopen node over SDO transfers and hands it to the category objects
 * under DebugInfo. Each Read* category method gets the category's start address and word count,
 * fetches that many 16-bit words through ReadCpuRegs, and passes the list to the category's
 * SetData, which decodes it. ReadCpuRegs first writes the start address to sub-index 1 of object
 * 0x3FC0 and then reads sub-index 2 once per word, so the address write must come before the data
 * reads. The CanOpen instance, node ID and timeout are fixed at construction and used by every
 * transfer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using VelbeFen.Communication;

namespace CANopenCommanderPlugin
{
	public class Communication
	{
		/// <summary>
		/// CanOpen connection used for every SDO upload and download; it comes from Params and is
		/// never replaced.
		/// </summary>
		private CanOpen co;
		private int nodeId;
		/// <summary>
		/// Passed unchanged to each SdoUl and SdoDl call.
		/// </summary>
		private int sdoTimeout;

		public Communication(Communication.Params commParams)
		{
			this.co = commParams.Co;
			this.nodeId = commParams.NodeId;
			this.sdoTimeout = commParams.SdoTimeout;
		}

		/// <summary>
		/// Uploads one object from the node. Any exception from the transfer is caught, so callers
		/// only see false and a value of 0. The object's Size is not used here.
		/// </summary>
		private bool sdoRead(CoObjId objId, out int value)
		{
			try {
				value = co.SdoUl(nodeId, objId.Index, objId.Subidx, sdoTimeout);
			} catch (Exception) {
				value = 0;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Downloads value using the object's Size; any exception becomes a false return.
		/// </summary>
		private bool sdoWrite(CoObjId objId, int value)
		{
			try {
				co.SdoDl(nodeId, objId.Index, objId.Subidx, objId.Size, value, sdoTimeout);
			} catch (Exception) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reads sub-index 2 of object 0x1018; a failed read yields 0.
		/// </summary>
		public int ReadProdCode()
		{
			int prodCode;
			CoObjId prodCodeObj = new CoObjId(0x1018, 0x02, 4);

			if (!sdoRead(prodCodeObj, out prodCode))
				return 0;

			return prodCode;
		}

		/// <summary>
		/// The address is sent once, and nothing here changes it between reads, so getting
		/// consecutive words depends on the node stepping through memory on each read of sub-index
		/// 2. Each read is cast to UInt16, which keeps only the low 16 bits. On failure it returns
		/// false, and the list holds only the words read so far. With len 0 it still writes the
		/// address and returns true with an empty list.
		/// </summary>
		public bool ReadCpuRegs(uint addr, uint len, ref List<UInt16> dataList)
		{
			CoObjId addrObj= new CoObjId(0x3FC0, 1, 4);
			CoObjId dataObj = new CoObjId(0x3FC0, 2, 2);
			int data;

			// Cleared first so words from an earlier call never mix into this result.
			dataList.Clear();

			// write start address
			if (!sdoWrite(addrObj, (int)addr))
				return false;

			for (uint i = 0; i < len; i++) {
				// read value
				if (!sdoRead(dataObj, out data))
					return false;

				// add to list
				dataList.Add((UInt16)data);
			}

			return true;
		}

		/// <summary>
		/// Every Read* method below follows the same pattern: it returns false if the transfer
		/// fails or SetData rejects the data. When the transfer fails, SetData is not called, so
		/// the category keeps the strings it already had.
		/// </summary>
		public bool ReadRamBootSel(ref DebugInfo.RamBootSelection rbs)
		{
			bool ok;
			List<UInt16> data = new List<UInt16>();

			ok = ReadCpuRegs(rbs.CategoryAddr, rbs.CategoryLen, ref data);
			if (!ok)
				return false;

			// load values from uint16_t list
			ok = rbs.SetData(data);

			return ok;
		}

		public bool ReadWdResetInfo(ref DebugInfo.WatchdogResetInfo wri)
		{
			bool ok;
			List<UInt16> data = new List<UInt16>();

			ok = ReadCpuRegs(wri.CategoryAddr, wri.CategoryLen, ref data);
			if (!ok)
				return false;

			// load values from uint16_t list
			ok = wri.SetData(data);

			return ok;
		}

		public bool ReadUagentParams(ref DebugInfo.UagentParams uap)
		{
			bool ok;
			List<UInt16> data = new List<UInt16>();

			ok = ReadCpuRegs(uap.CategoryAddr, uap.CategoryLen, ref data);
			if (!ok)
				return false;

			// load values from uint16_t list
			ok = uap.SetData(data);

			return ok;
		}

		public bool ReadBootSecMod(ref DebugInfo.BootSecurityModule bsm)
		{
			bool ok;
			List<UInt16> data = new List<UInt16>();

			ok = ReadCpuRegs(bsm.CategoryAddr, bsm.CategoryLen, ref data);
			if (!ok)
				return false;

			// load values from uint16_t list
			ok = bsm.SetData(data);

			return ok;
		}

		public bool ReadFirmwareDescr(ref DebugInfo.FirmwareDescr fwd)
		{
			bool ok;
			List<UInt16> data = new List<UInt16>();

			ok = ReadCpuRegs(fwd.CategoryAddr, fwd.CategoryLen, ref data);
			if (!ok)
				return false;

			// load values from uint16_t list
			ok = fwd.SetData(data);

			return ok;
		}

		public bool ReadFirmwareEntry(ref DebugInfo.FirmwareEntry fwe)
		{
			bool ok;
			List<UInt16> data = new List<UInt16>();

			ok = ReadCpuRegs(fwe.CategoryAddr, fwe.CategoryLen, ref data);
			if (!ok)
				return false;

			// load values from uint16_t list
			ok = fwe.SetData(data);

			return ok;
		}

		public bool ReadFirmwareCrc(ref DebugInfo.FirmwareCrc fwc)
		{
			bool ok;
			List<UInt16> data = new List<UInt16>();

			ok = ReadCpuRegs(fwc.CategoryAddr, fwc.CategoryLen, ref data);
			if (!ok)
				return false;

			// load values from uint16_t list
			ok = fwc.SetData(data);

			return ok;
		}

		public bool ReadUagentDescr(ref DebugInfo.UagentDescr uad)
		{
			bool ok;
			List<UInt16> data = new List<UInt16>();

			ok = ReadCpuRegs(uad.CategoryAddr, uad.CategoryLen, ref data);
			if (!ok)
				return false;

			// load values from uint16_t list
			ok = uad.SetData(data);

			return ok;
		}

		public bool ReadUagentVeeprom(ref DebugInfo.UagentVeeprom uav)
		{
			bool ok;
			List<UInt16> data = new List<UInt16>();

			ok = ReadCpuRegs(uav.CategoryAddr, uav.CategoryLen, ref data);
			if (!ok)
				return false;

			// load values from uint16_t list
			ok = uav.SetData(data);

			return ok;
		}

		public bool ReadResetVector(ref DebugInfo.ResetVector rstv)
		{
			bool ok;
			List<UInt16> data = new List<UInt16>();

			ok = ReadCpuRegs(rstv.CategoryAddr, rstv.CategoryLen, ref data);
			if (!ok)
				return false;

			// load values from uint16_t list
			ok = rstv.SetData(data);

			return ok;
		}

		public bool ReadUagentEntry(ref DebugInfo.UagentEntry uae)
		{
			bool ok;
			List<UInt16> data = new List<UInt16>();

			ok = ReadCpuRegs(uae.CategoryAddr, uae.CategoryLen, ref data);
			if (!ok)
				return false;

			// load values from uint16_t list
			ok = uae.SetData(data);

			return ok;
		}


		/// <summary>
		/// Identifies a CANopen object by index and sub-index; Size is the byte count passed on
		/// downloads.
		/// </summary>
		public struct CoObjId
		{
			private int index;
			private int subidx;
			private int size;

			public CoObjId(int index, int subidx, int size)
			{
				this.index = index;
				this.subidx = subidx;
				this.size = size;
			}

			public int Index
			{
				get {
					return index;
				}
			}

			public int Subidx
			{
				get {
					return subidx;
				}
			}

			public int Size
			{
				get {
					return size;
				}
			}
		}

		/// <summary>
		/// Settings bundled for the Communication constructor, which copies all three into its own
		/// fields.
		/// </summary>
		public struct Params
		{
			private CanOpen co;
			private int nodeId;
			private int sdoTimeout;

			public Params(CanOpen co, int nodeId, int sdoTimeout)
			{
				this.co = co;
				this.nodeId = nodeId;
				this.sdoTimeout = sdoTimeout;
			}

			public CanOpen Co
			{
				get {
					return co;
				}
			}

			public int NodeId
			{
				get {
					return nodeId;
				}
			}

			public int SdoTimeout
			{
				get {
					return sdoTimeout;
				}
			}
		}
	}
}
