/*
 * Decodes the firmware CRC into an 8-digit hex string. The CRC is a 2-word value at 0x30000E,
 * directly after the firmware entry pair. SetData needs exactly 2 words; any other count shows
 * "n/a".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CANopenCommanderPlugin.DebugInfo
{
	public class FirmwareCrc
	{
		private const string categoryStr = "Firmware CRC";
		private const UInt32 categoryAddr = 0x30_000E;

		private const UInt16 categoryLen = 2;

		private bool available;

		private MemMapEntry fwCrc;

		public FirmwareCrc()
		{
			available = false;
			fwCrc = new MemMapEntry(categoryAddr, 2, "FW CRC");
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

		public MemMapEntry FwCrc
		{
			get {
				return fwCrc;
			}
		}

		/// <summary>
		/// Word 0 is the low half and word 1 the high half, so 0x1234 then 0xABCD gives 0xABCD1234.
		/// Addresses below the category start are rejected.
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

				ok &= setVal(ref data, ref fwCrc);

				available = ok;
			}

			if (available) {
				// The value is not checked, so the info column stays empty.
				fwCrc.ValStr = "0x" + fwCrc.Val.ToString("X08");
				fwCrc.InfoStr = "";
			} else {
				fwCrc.ValStr = "n/a";
				fwCrc.InfoStr = "";
			}

			return available;
		}
	}
}
