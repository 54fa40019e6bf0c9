/*
 * Decodes the RAM boot selection block (4 words at 0x50) into a boot reason, a CAN node ID and a
 * CAN bitrate for display. SetData accepts exactly 4 words. The boot reason is built from words 0
 * and 1, while the node ID and bitrate each take one word. Each field is checked on its own: known
 * boot reason codes map to a text, and out-of-range node IDs and bitrates are marked invalid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CANopenCommanderPlugin.DebugInfo
{
	public class RamBootSelection
	{
		private const string categoryStr = "RAM Boot Selection";
		private const UInt32 categoryAddr = 0x0000_0050;
		private const UInt16 categoryLen = 4;

		private bool available;

		private MemMapEntry bootReason;
		private MemMapEntry canNodeId;
		private MemMapEntry canBitrate;

		public RamBootSelection()
		{
			available = false;
			bootReason = new MemMapEntry(categoryAddr + 0, 2, "Boot Reason");
			canNodeId = new MemMapEntry(categoryAddr + 2, 1, "CAN Node ID");
			canBitrate = new MemMapEntry(categoryAddr + 3, 1, "CAN Bitrate");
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

		public MemMapEntry BootReason
		{
			get {
				return bootReason;
			}
		}

		public MemMapEntry CanNodeId
		{
			get {
				return canNodeId;
			}
		}

		public MemMapEntry CanBitrate
		{
			get {
				return canBitrate;
			}
		}

		/// <summary>
		/// The index is the word offset from 0x50. The node ID at 0x52 reads data[2] alone, while
		/// the 2-word boot reason adds data[1] as its upper half, so the words 0x00FF and 0x00FF
		/// give 0x00FF00FF.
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

				ok &= setVal(ref data, ref bootReason);
				ok &= setVal(ref data, ref canNodeId);
				ok &= setVal(ref data, ref canBitrate);

				available = ok;
			}

			if (available) {
				// boot reason
				bootReason.ValStr = "0x" + bootReason.Val.ToString("X08");
				// Two codes share the cold restart text; any value not listed shows "unknown".
				switch (bootReason.Val) {
					case 0x00FF_00FF:
						bootReason.InfoStr = "cold restart / watchdog reset";
						break;
					case 0x7AB3_5F00:
						bootReason.InfoStr = "cold restart / watchdog reset";
						break;
					case 0x854C_A0FE:
						bootReason.InfoStr = "warm restart + stay in Uagent";
						break;
					case 0x854C_A0FF:
						bootReason.InfoStr = "warm restart";
						break;
					case 0xECA7_B007:
						bootReason.InfoStr = "EtherCAT bootstrap mode";
						break;
					default:
						bootReason.InfoStr = "unknown";
						break;
				}

				// node ID
				canNodeId.ValStr = "0x" + canNodeId.Val.ToString("X02");
				// Accepts 1 to 0x7F; 0 and anything larger are flagged.
				if (canNodeId.Val == 0 || canNodeId.Val > 0x7F)
					canNodeId.InfoStr = "invalid";
				else
					canNodeId.InfoStr = "";

				// CAN bitrate
				canBitrate.ValStr = canBitrate.Val.ToString() + " kbps";
				// The raw word is shown as kbps; anything above 1000 is flagged.
				if (canBitrate.Val > 1000)
					canBitrate.InfoStr = "invalid";
				else
					canBitrate.InfoStr = "";
			} else {
				bootReason.ValStr = "n/a";
				bootReason.InfoStr = "";
				canNodeId.ValStr = "n/a";
				canNodeId.InfoStr = "";
				canBitrate.ValStr = "n/a";
				canBitrate.InfoStr = "";
			}

			return available;
		}
	}
}
