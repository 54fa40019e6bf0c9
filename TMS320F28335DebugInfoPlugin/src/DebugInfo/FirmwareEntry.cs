/*
 * Decodes the firmware entry into an 8-digit hex string. The entry is a 2-word value at 0x30000C,
 * directly after the firmware descriptor. A list of any length other than 2 leaves the value at
 * "n/a".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CANopenCommanderPlugin.DebugInfo
{
	public class FirmwareEntry
	{
		private const string categoryStr = "Firmware Entry";
		private const UInt32 categoryAddr = 0x30_000C;
		private const UInt16 categoryLen = 2;

		private bool available;

		private MemMapEntry fwEntry;

		public FirmwareEntry()
		{
			available = false;
			fwEntry = new MemMapEntry(categoryAddr, 2, "FW Entry");
		}

		public string CategoryStr
		{
			get {
				return categoryStr;
			}
		}

		public UInt32 CategoryAddr
		{
			get {
				return categoryAddr;
			}
		}

		public UInt16 CategoryLen
		{
			get {
				return categoryLen;
			}
		}

		public MemMapEntry FwEntry
		{
			get {
				return fwEntry;
			}
		}

		/// <summary>
		/// Word 0 is the low half and word 1 the high half, so 0x1234 followed by 0x00AB reads as
		/// 0x00AB1234.
		/// </summary>
		private bool setVal(ref List<UInt16> data, ref MemMapEntry entry)
		{
			if (entry.Addr < categoryAddr)
				return false;

			UInt32 idx = entry.Addr - categoryAddr;
			if (idx >= data.Count)
				return false;

			UInt32 val = data[(int)idx];
			if (entry.Len > 1)
				val += ((UInt32)data[(int)idx + 1] << 16);

			entry.Val = val;

			return true;
		}

		public bool SetData(List<UInt16> data)
		{
			available = false;

			if (data.Count == categoryLen) {
				bool ok = true;

				ok &= setVal(ref data, ref fwEntry);

				available = ok;
			}

			if (available) {
				// The value is shown raw; no check fills the info column.
				fwEntry.ValStr = "0x" + fwEntry.Val.ToString("X08");
				fwEntry.InfoStr = "";
			} else {
				fwEntry.ValStr = "n/a";
				fwEntry.InfoStr = "";
			}

			return available;
		}
	}
}
