/*
 * Decodes the boot security block (4 words at address 0x70, holding a 2-word marker and a 1-word
 * counter) into display strings. SetData only accepts a list of exactly that length and then
 * builds the value and info strings. The counter is marked valid only when the marker matches its
 * expected constant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CANopenCommanderPlugin.DebugInfo
{
	public class BootSecurityModule
	{
		private const string categoryStr = "Boot Security Module";
		private const UInt32 categoryAddr = 0x0000_0070;
		private const UInt16 categoryLen = 4;

		private bool available;

		private MemMapEntry bootSecMarker;
		private MemMapEntry bootSecCounter;

		public BootSecurityModule()
		{
			available = false;
			bootSecMarker = new MemMapEntry(categoryAddr + 0, 2, "Boot Security Marker");
			bootSecCounter = new MemMapEntry(categoryAddr + 2, 1, "Boot Security Counter");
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

		public MemMapEntry BootSecMarker
		{
			get {
				return bootSecMarker;
			}
		}

		public MemMapEntry BootSecCounter
		{
			get {
				return bootSecCounter;
			}
		}

		/// <summary>
		/// Takes the word at offset entry.Addr - categoryAddr. For entries longer than one word it
		/// adds the next word as the high half, so the words 0x1234 then 0xABCD give 0xABCD1234.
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

			// Any other length leaves available false, so every field shows "n/a".
			if (data.Count == categoryLen) {
				bool ok = true;

				ok &= setVal(ref data, ref bootSecMarker);
				ok &= setVal(ref data, ref bootSecCounter);

				available = ok;
			}

			if (available) {
				// The counter's validity follows the marker.
				bool marker_valid = (bootSecMarker.Val == 0x549D1590);

				bootSecMarker.ValStr = "0x" + bootSecMarker.Val.ToString("X08");
				if (marker_valid)
					bootSecMarker.InfoStr = "valid";
				else
					bootSecMarker.InfoStr = "invalid";

				bootSecCounter.ValStr = bootSecCounter.Val.ToString();
				if (marker_valid)
					bootSecCounter.InfoStr = "valid";
				else
					bootSecCounter.InfoStr = "invalid";
			} else {
				bootSecMarker.ValStr = "n/a";
				bootSecMarker.InfoStr = "";
				bootSecCounter.ValStr = "n/a";
				bootSecCounter.InfoStr = "";
			}

			return available;
		}
	}
}
