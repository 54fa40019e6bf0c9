/*
 * Holds one field of a target memory block: its fixed address, its length in 16-bit words and its
 * description. It also holds the decoded value and the value and info strings that the category's
 * SetData writes for display.
 */
using System;

namespace CANopenCommanderPlugin.DebugInfo
{
	public class MemMapEntry
	{
		private UInt32 addr;
		private UInt16 len;
		private UInt32 val;
		private string descr;

		private string valStr;
		private string infoStr;

		public MemMapEntry(UInt32 addr, UInt16 len, string descr)
		{
			this.addr = addr;
			this.len = len;
			this.val = 0;
			this.descr = descr;
		}

		public UInt32 Addr
		{
			get {
				return addr;
			}
		}

		public string AddrStr
		{
			get {
				// Padded to at least six hex digits, e.g. 0x000070 for address 0x70.
				return "0x" + addr.ToString("X06");
			}
		}

		public UInt16 Len
		{
			get {
				return len;
			}
		}

		public string LenStr
		{
			get {
				return len.ToString();
			}
		}

		public UInt32 Val
		{
			get {
				return val;
			}
			set {
				val = value;
			}
		}

		public string Descr
		{
			get {
				return descr;
			}
		}

		public string ValStr
		{
			get {
				return valStr;
			}
			set {
				valStr = value;
			}
		}

		public string InfoStr
		{
			get {
				return infoStr;
			}
			set {
				infoStr = value;
			}
		}
	}
}
