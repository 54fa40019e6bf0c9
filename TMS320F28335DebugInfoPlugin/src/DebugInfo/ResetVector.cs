/*
 * Decodes the 2-word reset vector at 0x3FFFC0 into an 8-digit hex string. SetData needs exactly 2
 * words; otherwise the value shows "n/a" and nothing is decoded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CANopenCommanderPlugin.DebugInfo
{
	public class ResetVector
	{
		private const string categoryStr = "Reset Vector";
		private const UInt32 categoryAddr = 0x3F_FFC0;
		private const UInt16 categoryLen = 2;

		private bool available;

		private MemMapEntry reset;

		public ResetVector()
		{
			available = false;
			reset = new MemMapEntry(categoryAddr, 2, "RESET");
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

		public MemMapEntry Reset
		{
			get {
				return reset;
			}
		}

		/// <summary>
		/// Word 0 forms the low 16 bits of Val and word 1 the high 16 bits. An entry address below
		/// 0x3FFFC0 or past the end of the list is rejected.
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

				ok &= setVal(ref data, ref reset);

				available = ok;
			}

			if (available) {
				// Shown without any check, so the info column stays empty.
				reset.ValStr = "0x" + reset.Val.ToString("X08");
				reset.InfoStr = "";
			} else {
				reset.ValStr = "n/a";
				reset.InfoStr = "";
			}

			return available;
		}
	}
}
