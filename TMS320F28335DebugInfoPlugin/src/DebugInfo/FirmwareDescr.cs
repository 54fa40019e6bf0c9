/*
 * Decodes the firmware descriptor (12 words at 0x300000 holding six 2-word fields) into display
 * strings. SetData takes exactly 12 words, combines each word pair into one 32-bit value, and then
 * formats the values. All info columns depend on the header marker. When it matches the expected
 * constant, the commands field lists its flag bits. Otherwise every field is marked invalid, but
 * its raw value is still shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CANopenCommanderPlugin.DebugInfo
{
	public class FirmwareDescr
	{
		private const string categoryStr = "Firmware Descriptor";
		private const UInt32 categoryAddr = 0x30_0000;

		/// <summary>
		/// Counted in 16-bit words, which is also how many words ReadCpuRegs fetches.
		/// </summary>
		private const UInt16 categoryLen = 12;

		private bool available;

		private MemMapEntry fwHeaderMarker;
		private MemMapEntry fwCommands;
		private MemMapEntry fwVersion;
		private MemMapEntry canopenProdCode;
		private MemMapEntry canopenRevNr;
		private MemMapEntry fwStartAddr;

		public FirmwareDescr()
		{
			available = false;

			fwHeaderMarker = new MemMapEntry(categoryAddr + 0, 2, "FW Header Marker");
			fwCommands = new MemMapEntry(categoryAddr + 2, 2, "FW Commands");
			fwVersion = new MemMapEntry(categoryAddr + 4, 2, "FW Version");
			canopenProdCode = new MemMapEntry(categoryAddr + 6, 2, "Product Code");
			canopenRevNr = new MemMapEntry(categoryAddr + 8, 2, "Revision Number");
			// Offset 10 holds the field described as "FW Entry", the last pair of the block.
			fwStartAddr = new MemMapEntry(categoryAddr + 10, 2, "FW Entry");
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

		public MemMapEntry FwHeaderMarker
		{
			get {
				return fwHeaderMarker;
			}
		}

		public MemMapEntry FwCommands
		{
			get {
				return fwCommands;
			}
		}

		public MemMapEntry FwVersion
		{
			get {
				return fwVersion;
			}
		}

		public MemMapEntry CanopenProdCode
		{
			get {
				return canopenProdCode;
			}
		}

		public MemMapEntry CanopenRevNr
		{
			get {
				return canopenRevNr;
			}
		}

		public MemMapEntry FwStartAddr
		{
			get {
				return fwStartAddr;
			}
		}

		/// <summary>
		/// The index is the word offset from 0x300000. For 2-word fields the next word supplies the
		/// upper 16 bits, so FW Version at offset 4 comes from words 4 and 5.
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

				// Each call runs even after an earlier failure, because &= does not short-circuit;
				// available is true only if all six succeed.
				ok &= setVal(ref data, ref fwHeaderMarker);
				ok &= setVal(ref data, ref fwCommands);
				ok &= setVal(ref data, ref fwVersion);
				ok &= setVal(ref data, ref canopenProdCode);
				ok &= setVal(ref data, ref canopenRevNr);
				ok &= setVal(ref data, ref fwStartAddr);

				available = ok;
			}

			if (available) {
				bool hdr_valid = false;

				if (fwHeaderMarker.Val == 0x693CBE3E)
					hdr_valid = true;

				fwHeaderMarker.ValStr = "0x" + fwHeaderMarker.Val.ToString("X08");
				fwCommands.ValStr = "0x" + fwCommands.Val.ToString("X08");

				// Major and minor are the top two bytes and patch is the low 16 bits. So
				// 0x01020003 shows as "v1.2.3", and 0x01020000 shows as "v1.2" because a zero
				// patch is left off.
				byte ma = (byte)((fwVersion.Val >> 24) & 0xFF);
				byte mi = (byte)((fwVersion.Val >> 16) & 0xFF);
				UInt16 pl = (UInt16)((fwVersion.Val >> 0) & 0xFFFF);
				fwVersion.ValStr = "v" + ma.ToString() + "." + mi;
				if (pl != 0)
					fwVersion.ValStr += "." + pl.ToString();
				canopenProdCode.ValStr = "0x" + canopenProdCode.Val.ToString("X08");
				canopenRevNr.ValStr = "0x" + canopenRevNr.Val.ToString("X08");
				fwStartAddr.ValStr = "0x" + fwStartAddr.Val.ToString("X08");

				if (hdr_valid) {
					fwHeaderMarker.InfoStr = "valid";

					// Bit 0 adds "unlock CSM; " and bit 1 adds "skip CRC; ", so a value of 3 gives
					// both with a trailing separator. Other bits add nothing.
					fwCommands.InfoStr = string.Empty;
					if ((fwCommands.Val & 1) != 0)
						fwCommands.InfoStr += "unlock CSM; ";
					if ((fwCommands.Val & 2) != 0)
						fwCommands.InfoStr += "skip CRC; ";

					fwVersion.InfoStr = "";
					canopenProdCode.InfoStr = "";
					canopenRevNr.InfoStr = "";
					fwStartAddr.InfoStr = "";
				} else {
					fwHeaderMarker.InfoStr = "invalid";
					fwCommands.InfoStr = "invalid";
					fwVersion.InfoStr = "invalid";
					canopenProdCode.InfoStr = "invalid";
					canopenRevNr.InfoStr = "invalid";
					fwStartAddr.InfoStr = "invalid";
				}
			} else {
				fwHeaderMarker.ValStr = "n/a";
				fwHeaderMarker.InfoStr = "";
				fwCommands.ValStr = "n/a";
				fwCommands.InfoStr = "";
				fwVersion.ValStr = "n/a";
				fwVersion.InfoStr = "";
				canopenProdCode.ValStr = "n/a";
				canopenProdCode.InfoStr = "";
				canopenRevNr.ValStr = "n/a";
				canopenRevNr.InfoStr = "";
				fwStartAddr.ValStr = "n/a";
				fwStartAddr.InfoStr = "";
			}

			return available;
		}
	}
}
