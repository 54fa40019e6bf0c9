/*
 * Runs one refresh of the debug view. It owns a Communication object and one instance of each
 * DebugInfo category, reads all categories from the node, and then rebuilds the rows of a ListView
 * supplied by the caller. ReadDebugInfo is the only public entry point. It runs updateDebugInfo
 * before displayDebugInfo because the display methods only read the strings that SetData leaves in
 * each category. The category objects live as long as the Control, so each refresh overwrites
 * their values in place.
 */
using System.Windows.Forms;

namespace CANopenCommanderPlugin
{
	public class Control
	{
		private Communication comm;

		private ListView debugInfoListview;

		private DebugInfo.RamBootSelection rbs;
		private DebugInfo.WatchdogResetInfo wri;
		private DebugInfo.UagentParams uap;
		private DebugInfo.BootSecurityModule bsm;
		private DebugInfo.FirmwareDescr fwd;
		private DebugInfo.FirmwareEntry fwe;
		private DebugInfo.FirmwareCrc fwc;
		private DebugInfo.UagentDescr uad;
		private DebugInfo.UagentVeeprom uav;
		private DebugInfo.ResetVector rstv;
		private DebugInfo.UagentEntry uae;

		/// <summary>
		/// Keeps a reference to the caller's ListView, so rows added later appear in that control.
		/// The category objects start with no decoded values.
		/// </summary>
		public Control(Communication.Params commParams, ref ListView debugInfo)
		{
			comm = new Communication(commParams);

			debugInfoListview = debugInfo;

			rbs = new DebugInfo.RamBootSelection();
			wri = new DebugInfo.WatchdogResetInfo();
			uap = new DebugInfo.UagentParams();
			bsm = new DebugInfo.BootSecurityModule();
			fwd = new DebugInfo.FirmwareDescr();
			fwe = new DebugInfo.FirmwareEntry();
			fwc = new DebugInfo.FirmwareCrc();
			uad = new DebugInfo.UagentDescr();
			uav = new DebugInfo.UagentVeeprom();
			rstv = new DebugInfo.ResetVector();
			uae = new DebugInfo.UagentEntry();
		}

		/// <summary>
		/// Reads each category in a fixed order, one SDO sequence per category. The bool results
		/// are discarded, so a failed category does not stop the rest from being read.
		/// </summary>
		private void updateDebugInfo()
		{
			// read RAM boot selection
			comm.ReadRamBootSel(ref rbs);

			// read watchdog reset info
			comm.ReadWdResetInfo(ref wri);

			// read Uagent parameters
			comm.ReadUagentParams(ref uap);

			// read boot security module
			comm.ReadBootSecMod(ref bsm);

			// read firmware descriptor
			comm.ReadFirmwareDescr(ref fwd);

			// read firmware entry
			comm.ReadFirmwareEntry(ref fwe);

			// read firmware CRC
			comm.ReadFirmwareCrc(ref fwc);

			// read Uagent descriptor
			comm.ReadUagentDescr(ref uad);

			// read Uagent virtual EEPROM
			comm.ReadUagentVeeprom(ref uav);	

			// read reset vector
			comm.ReadResetVector(ref rstv);

			// read Uagent entry point
			comm.ReadUagentEntry(ref uae);
		}

		/// <summary>
		/// Builds one row in this order: category text, address, length in words, description,
		/// value and info. The ListView's columns must follow this order.
		/// </summary>
		private ListViewItem genMemMapItem(string category, DebugInfo.MemMapEntry entry)
		{
			ListViewItem item = new ListViewItem(category);
			item.SubItems.Add(entry.AddrStr);
			item.SubItems.Add(entry.LenStr);
			item.SubItems.Add(entry.Descr);
			item.SubItems.Add(entry.ValStr);
			item.SubItems.Add(entry.InfoStr);
			return item;
		}

		/// <summary>
		/// Each display method adds one row per field of its category, with the category name in
		/// the first column.
		/// </summary>
		private void displayRamBootSel()
		{
			string cat = rbs.CategoryStr;

			debugInfoListview.Items.Add(genMemMapItem(cat, rbs.BootReason));
			debugInfoListview.Items.Add(genMemMapItem(cat, rbs.CanNodeId));
			debugInfoListview.Items.Add(genMemMapItem(cat, rbs.CanBitrate));
		}

		private void displayWdResetInfo()
		{
			string cat = wri.CategoryStr;

			debugInfoListview.Items.Add(genMemMapItem(cat, wri.WdResetReason));
		}

		private void displayUaParams()
		{
			string cat = uap.CategoryStr;

			debugInfoListview.Items.Add(genMemMapItem(cat, uap.FwVendorId));
			debugInfoListview.Items.Add(genMemMapItem(cat, uap.FwProdCode));
			debugInfoListview.Items.Add(genMemMapItem(cat, uap.GlobalFlags));
			debugInfoListview.Items.Add(genMemMapItem(cat, uap.SciaInitMode));
			debugInfoListview.Items.Add(genMemMapItem(cat, uap.XorChecksum));
		}

		private void displayBootSecMod()
		{
			string cat = bsm.CategoryStr;

			debugInfoListview.Items.Add(genMemMapItem(cat, bsm.BootSecMarker));
			debugInfoListview.Items.Add(genMemMapItem(cat, bsm.BootSecCounter));
		}

		private void displayFwDescr()
		{
			string cat = fwd.CategoryStr;

			debugInfoListview.Items.Add(genMemMapItem(cat, fwd.FwHeaderMarker));
			debugInfoListview.Items.Add(genMemMapItem(cat, fwd.FwCommands));
			debugInfoListview.Items.Add(genMemMapItem(cat, fwd.FwVersion));
			debugInfoListview.Items.Add(genMemMapItem(cat, fwd.CanopenProdCode));
			debugInfoListview.Items.Add(genMemMapItem(cat, fwd.CanopenRevNr));
			debugInfoListview.Items.Add(genMemMapItem(cat, fwd.FwStartAddr));
		}

		private void displayFwEntry()
		{
			string cat = fwe.CategoryStr;

			debugInfoListview.Items.Add(genMemMapItem(cat, fwe.FwEntry));
		}

		private void displayFwCrc()
		{
			string cat = fwc.CategoryStr;

			debugInfoListview.Items.Add(genMemMapItem(cat, fwc.FwCrc));
		}

		private void displayUaDescr()
		{
			string cat = uad.CategoryStr;

			debugInfoListview.Items.Add(genMemMapItem(cat, uad.UaHeaderMarker));
			debugInfoListview.Items.Add(genMemMapItem(cat, uad.UaVersion));
			debugInfoListview.Items.Add(genMemMapItem(cat, uad.UaCrc));
		}

		private void displayUaVeeprom()
		{
			string cat = uav.CategoryStr;

			debugInfoListview.Items.Add(genMemMapItem(cat, uav.CoProdCode));
			debugInfoListview.Items.Add(genMemMapItem(cat, uav.CoRevNr));
			debugInfoListview.Items.Add(genMemMapItem(cat, uav.SerialNr));
		}

		private void displayResetVector()
		{
			string cat = rstv.CategoryStr;

			debugInfoListview.Items.Add(genMemMapItem(cat, rstv.Reset));
		}

		private void displayUaEntry()
		{
			string cat = uae.CategoryStr;

			debugInfoListview.Items.Add(genMemMapItem(cat, uae.UaEntry));
		}

		/// <summary>
		/// Clearing first stops rows from the previous refresh piling up. This pass adds 27 rows in
		/// total, grouped by category in the same order as the reads.
		/// </summary>
		private void displayDebugInfo()
		{
			// clear list view
			debugInfoListview.Items.Clear();

			displayRamBootSel();
			displayWdResetInfo();
			displayUaParams();
			displayBootSecMod();
			displayFwDescr();
			displayFwEntry();
			displayFwCrc();
			displayUaDescr();
			displayUaVeeprom();
			displayResetVector();
			displayUaEntry();
		}

		/// <summary>
		/// Reading and display both run on the calling thread, so the UI stays busy until every SDO
		/// transfer is done; the wait cursor covers that span.
		/// </summary>
		public void ReadDebugInfo()
		{
			// show wait cursor
			Cursor.Current = Cursors.WaitCursor;

			// read CPU info
			updateDebugInfo();

			// display info
			displayDebugInfo();

			// set cursor back to standard
			Cursor.Current = Cursors.Default;
		}
	}
}
