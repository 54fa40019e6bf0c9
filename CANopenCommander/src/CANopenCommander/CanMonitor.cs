/*
 * Shows batches of logged CAN packets as coloured rows in a list view, filtered by CANopen
 * protocol and capped at a row limit kept in application settings. AddMessages classifies each
 * packet by its COB-ID, drops those whose protocol flag is off, formats the rest and appends them
 * under the Items.SyncRoot lock. Clear, Set Limit and both copy buttons take the same lock. The
 * eight protocol flags are set to true at construction and then follow their checkboxes. The Tx,
 * Rx and Async Rx checkboxes are bound to settings and report changes through LogOptionChange.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VelbeFen.Communication;
using CANopenCommander.Utils;
using System.Drawing;

namespace CANopenCommander
{
	/// <summary>
	/// Tool window listing CAN messages. Items.SyncRoot is the shared lock for every change to the
	/// row list.
	/// </summary>
	public class CanMonitor : Form
	{
		/// <summary>
		/// These flags are read by protocolFilterEnabled for each packet in AddMessages, and
		/// written only by initCoMsgTypeLog and the protocol checkbox handlers.
		/// </summary>
		bool _logNmt;
		bool _logEmcy;
		bool _logSync;
		bool _logPdo;
		bool _logSdo;
		bool _logLss;
		bool _logErrCtrl;
		bool _logTimeStamp;

		private System.ComponentModel.IContainer components = null;
		private ColumnHeader columnHeaderTimestamp;
		private ColumnHeader columnHeaderMsgType;
		private ColumnHeader columnHeaderCobId;
		private ColumnHeader columnHeaderLen;
		private ColumnHeader columnHeaderData;
		public ListView listviewMonitor;
		private Button btnClearMon;
		private GroupBox grpbxMsgTypeFilter;
		/// <summary>
		/// The three message checkboxes are bound to settings with OnPropertyChanged, so a tick
		/// updates the setting at once and then raises LogOptionChange through CheckStateChanged.
		/// </summary>
		public CheckBox chkbxLogAsyncRx;
		public CheckBox chkbxLogRx;
		public CheckBox chkbxLogTx;
		private GroupBox grpbxMonitorMessages;
		private TextBox txtbxMaxElements;
		private Button btnSetMaxElement;
		private Label labelMonitorLimit;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		/// <summary>
		/// Holds the current row count as text and is rewritten after every clear or add.
		/// </summary>
		private ToolStripStatusLabel labMsgCnt;
		private Button btnCopySelection;
		private Button btnCopyAll;
		private GroupBox grbxClipboard;
		private ColumnHeader columnHeaderCoProtocolType;
		private GroupBox grbxProtocolFilter;
		private CheckBox chbxLogNmt;
		private CheckBox chbxLogHeartbeat;
		private CheckBox chbxLogTimeStamp;
		private CheckBox chbxLogPdo;
		private CheckBox chbxLogLss;
		private CheckBox chbxLogSdo;
		private CheckBox chbxLogSync;
		private CheckBox chbxLogEmcy;

		/// <summary>
		/// Initialise a new instance.
		/// </summary>
		public CanMonitor()
		{
			// InitializeComponent must run first, because the next lines use controls it creates
			// and initCoMsgTypeLog relies on the checkbox handlers it wires.
			InitializeComponent();
			listviewMonitor.DoubleBuffered(true);
			// The box starts from the stored limit, the same value btnSetMaxElement_Click restores
			// on bad input.
			txtbxMaxElements.Text = Properties.Settings.Default.MaxMonitorObjects.ToString();
			labMsgCnt.Text = "0";
			initCoMsgTypeLog();
		}

		/// <summary>
		/// A user close only hides the window, so the instance, its rows and its filters are reused
		/// on the next show. Other close reasons let it close.
		/// </summary>
		private void CanMonitor_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				this.Hide();
			}
		}

		private void btnClearMon_Click(object sender, EventArgs e)
		{
			// SyncRoot is reached through ICollection because ListView.ListViewItemCollection
			// implements that property explicitly.
			lock (((System.Collections.ICollection)listviewMonitor.Items).SyncRoot)
			{
				listviewMonitor.Items.Clear();
			}
			labMsgCnt.Text = "0";
		}

		/// <summary>
		/// EventHandler for configuration Changes e.g. if Log Tx is enable/disabled
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void logOptions_Change(object sender, EventArgs e)
		{
			// The form, not the checkbox, becomes the sender, because onLogOptionChange passes
			// this. The EventArgs pass through unchanged.
			onLogOptionChange(e);
		}

		/// <summary>
		/// Raised only by the Tx, Rx and Async Rx checkboxes, which are bound to settings. The
		/// protocol checkboxes only change the local filter flags.
		/// </summary>
		public event EventHandler LogOptionChange;

		/// <summary>
		/// Throws LogOptionChange Event if configuration Changes e.g. if Log Tx is enable/disabled
		/// </summary>
		/// <param name="e"></param>
		private void onLogOptionChange(EventArgs e)
		{
			// With no subscribers the event is simply not raised.
			if (this.LogOptionChange != null)
				this.LogOptionChange(this, e);
		}

		/// <summary>
		/// Sets the maximum amount of objects displayed in the monitor by buttonclick
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSetMaxElement_Click(object sender, EventArgs e)
		{
			try
			{
				// Empty, non-numeric, negative or out-of-range Int32 text throws and is caught below,
				// which restores the text to the stored limit.
				int maxObjects = Convert.ToInt32(txtbxMaxElements.Text);
				if (maxObjects < 0)
					throw new ArgumentOutOfRangeException("maxObjects");
				// The limit is stored only after parsing and the negative check, so failing input
				// leaves the old limit in place. A limit of 0 is accepted, and AddMessages then
				// adds nothing while it clears any existing rows.
				Properties.Settings.Default.MaxMonitorObjects = maxObjects;
				lock (((System.Collections.ICollection)listviewMonitor.Items).SyncRoot)
				{
					// When the list exceeds the new limit it is cleared completely, not trimmed to
					// the limit.
					if (listviewMonitor.Items.Count > Properties.Settings.Default.MaxMonitorObjects)
					{
						listviewMonitor.Items.Clear();
						// This always shows "0" because the list was just cleared.
						labMsgCnt.Text = listviewMonitor.Items.Count.ToString();
					}
				}
			}
			catch (Exception)
			{
				// Catches both parse failures and the ArgumentOutOfRangeException raised for
				// negatives.
				txtbxMaxElements.Text = Properties.Settings.Default.MaxMonitorObjects.ToString();
			}
		}

		/// <summary>
		/// Handles Return Key to confirm the Limit instead of ok button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtbxMaxElements_KeyPress(object sender, KeyPressEventArgs e)
		{
			// 13 is the carriage return that Enter produces.
			if (e.KeyChar == (char)13)
			{
				// Reuses the button handler, so Enter gets the same validation and restore as a
				// click.
				btnSetMaxElement_Click(sender, new EventArgs());
				btnSetMaxElement.Focus();
			}
		}

		/// <summary>
		/// Checks the protocol type and data of a CAN message and returns a corresponding color to mark in the log
		/// </summary>
		/// <param name="protocol">Protocol the message is belonging to</param>
		/// <param name="data">Data carried by the message</param>
		/// <param name="len">Data length</param>
		/// <returns></returns>
		private System.Drawing.Color getCanPacketColor(CoMessageType.CoProtocol protocol, byte[] data, int len)
		{
			// Tomato marks a length that does not fit the protocol. For example, NMT with 3 bytes
			// gives Tomato and with 2 bytes gives Yellow. Only the SdoTx case reads the data
			// bytes.
			switch (protocol)
			{
				case CoMessageType.CoProtocol.Nmt:
					if (len != 2)
						return System.Drawing.Color.Tomato;
					return System.Drawing.Color.Yellow;

				case CoMessageType.CoProtocol.Sync:
					// SYNC may carry 0 or 1 bytes.
					if (len > 1)
						return System.Drawing.Color.Tomato;
					return System.Drawing.Color.Turquoise;

				case CoMessageType.CoProtocol.Emcy:
					if (len != 8)
						return System.Drawing.Color.Tomato;
					return System.Drawing.Color.Red;

				// TIME has no length check and is always Violet.
				case CoMessageType.CoProtocol.Time:
					return System.Drawing.Color.Violet;

				case CoMessageType.CoProtocol.PdoTx:
				case CoMessageType.CoProtocol.PdoRx:
					// Any PDO length from 1 up is accepted.
					if (len == 0)
						return System.Drawing.Color.Tomato;
					return System.Drawing.Color.LightGreen;

				case CoMessageType.CoProtocol.SdoTx:
					// The length test comes first so data[0] is read only from an 8-byte frame. A
					// first byte of 0x80 is marked Tomato as well.
					if (len != 8)
						return System.Drawing.Color.Tomato;
					else if (data[0] == 0x80)
						return System.Drawing.Color.Tomato;
					else
						return System.Drawing.Color.DeepSkyBlue;

				case CoMessageType.CoProtocol.SdoRx:
					if (len != 8)
						return System.Drawing.Color.Tomato;
					return System.Drawing.Color.LightSkyBlue;

				case CoMessageType.CoProtocol.ErrCtrl:
					if (len != 1)
						return System.Drawing.Color.Tomato;
					return System.Drawing.Color.Gold;

				// LSS frames of any length get one colour.
				case CoMessageType.CoProtocol.LssSlave:
				case CoMessageType.CoProtocol.LssMaster:
					return System.Drawing.Color.Moccasin;

				// White covers protocols not listed above.
				default:
					return System.Drawing.Color.White;
			}
		}

		/// <summary>
		/// Filters a batch, builds one row per packet and keeps the list at or below
		/// MaxMonitorObjects. For example, with limit 1000, 300 rows shown and 800 new rows, 1100
		/// &gt; 1000, so the list is cleared and only the 800 remain. With a batch of 1200, only
		/// its last 1000 are kept.
		/// </summary>
		public void AddMessages(List<CanPacketLog> logPackets)
		{
			// An empty batch leaves the list, the count and the scroll position untouched.
			if (logPackets.Count == 0)
				return;

			// Rows are built into this list before the lock is taken, so formatting never holds
			// it.
			List<System.Windows.Forms.ListViewItem> monitorListItemsAll = new List<ListViewItem>();
			ListViewItem[] monitorListItemsAdd;

			for (int i = 0; i < logPackets.Count; i++)
			{
				var packet = logPackets[i];
				// The protocol is derived from the COB-ID alone. It drives both the filter and the
				// colour.
				var coProt = CoMessageType.GetCoProtocol(packet.CanPacket.CobId);

				// Check if monitor filter enabled
				if (protocolFilterEnabled(coProt))
				{
					// create new entry for listView
					var curListItem = new System.Windows.Forms.ListViewItem(packet.Timestamp.ToString());
					// The Message column shows MsgType, which is separate from the protocol that
					// is derived from the COB-ID.
					curListItem.SubItems.Add(packet.MsgType.ToString());
					curListItem.SubItems.Add(CoMessageType.GetCoProtocolString(coProt));
					// The value is uppercase hex with no padding. For example, 416 gives "0x1A0"
					// and 5 gives "0x5".
					curListItem.SubItems.Add("0x" + packet.CanPacket.CobId.ToString("X"));
					// DataLength bounds both the hex loop below and the colour check. Only Data[0]
					// to Data[DataLength-1] are read.
					curListItem.SubItems.Add(packet.CanPacket.DataLength.ToString());

					string databytes = string.Empty;
					// Hex pairs are joined by single spaces with no trailing space. For example, 3
					// bytes give "01 A2 FF", and a length of 0 gives an empty string.
					for (int j = 0; j < packet.CanPacket.DataLength; j++)
					{
						databytes += packet.CanPacket.Data[j].ToString("X2");
						if (j != packet.CanPacket.DataLength - 1)
							databytes += " ";
					}
					curListItem.BackColor = getCanPacketColor(coProt, packet.CanPacket.Data, packet.CanPacket.DataLength);
					// Sub-items must follow the column order Timestamp, Message, Protocol, COB-ID,
					// Length, Data, because the copy output pairs them with the header.
					curListItem.SubItems.Add(databytes);
					monitorListItemsAll.Add(curListItem);
				}
			}
			//shrink list to maximum monitor size
			if (monitorListItemsAll.Count > Properties.Settings.Default.MaxMonitorObjects)
			{
				// GetRange keeps the newest items at the end of the batch.
				monitorListItemsAdd = monitorListItemsAll.GetRange(monitorListItemsAll.Count - Properties.Settings.Default.MaxMonitorObjects, Properties.Settings.Default.MaxMonitorObjects).ToArray();
			}
			else
			{
				// A batch at or under the limit is added whole.
				monitorListItemsAdd = monitorListItemsAll.ToArray();
			}

			lock (((System.Collections.ICollection)listviewMonitor.Items).SyncRoot)
			{
				//shrink monitor to maximum monitor size
				if (listviewMonitor.Items.Count + monitorListItemsAdd.Length > Properties.Settings.Default.MaxMonitorObjects)
				{
					// Existing rows are dropped as a whole rather than oldest first.
					listviewMonitor.Items.Clear();
				}

				// AddRange keeps batch order, so the newest packet ends up last, where
				// EnsureVisible scrolls.
				listviewMonitor.Items.AddRange(monitorListItemsAdd);

				// Scrolls to the newest row. The guard covers a list still empty after filtering.
				if (listviewMonitor.Items.Count > 0)
					listviewMonitor.Items[listviewMonitor.Items.Count - 1].EnsureVisible();
				labMsgCnt.Text = listviewMonitor.Items.Count.ToString();
			}
		}

		/// <summary>
		/// Writes a header from the column titles, then one line per selected row, with cells
		/// joined by ';'.
		/// </summary>
		private void btnCopySelection_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedListViewItems = null;

			//Copy the selected entries to clipboard

			lock (((System.Collections.ICollection)listviewMonitor.Items).SyncRoot)
			{
				// Only the collection reference is taken under the lock. The header and row loops
				// below run after it is released.
				selectedListViewItems = listviewMonitor.SelectedItems;
			}

			StringBuilder clipboardText = new StringBuilder();

			string header = string.Empty;
			// Columns are joined in their added order, which gives
			// "Timestamp;Message;Protocol;COB-ID;Length;Data".
			for (int i = 0; i < listviewMonitor.Columns.Count; i++)
			{
				if (i != 0)
					header += ";";
				header += listviewMonitor.Columns[i].Text;
			}

			clipboardText.AppendLine(header);

			// With nothing selected, the clipboard receives the header line alone.
			if (selectedListViewItems != null)
			{
				foreach (ListViewItem item in selectedListViewItems)
				{
					String textLine = item.SubItems[0].Text;
					// The data cell uses spaces, not semicolons, so each line has one field per
					// column, for example "...;0x1A0;3;01 A2 FF".
					for (int i = 1; i < item.SubItems.Count; i++)
					{
						textLine += ";" + item.SubItems[i].Text;
					}
					clipboardText.AppendLine(textLine);
				}
			}

			// The header line means the text is never empty, which Clipboard.SetText requires.
			Clipboard.SetText(clipboardText.ToString());
		}

		/// <summary>
		/// Same format as the selection copy, covering every row.
		/// </summary>
		private void btnCopyAll_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.ListView.ListViewItemCollection allListViewItems = null;

			//Copy all entries to clipboard

			lock (((System.Collections.ICollection)listviewMonitor.Items).SyncRoot)
			{
				// Rows are copied in list order, oldest first.
				allListViewItems = listviewMonitor.Items;
			}

			StringBuilder clipboardText = new StringBuilder();
			string header = string.Empty;
			for (int i = 0; i < listviewMonitor.Columns.Count; i++)
			{
				if (i != 0)
					header += ";";
				header += listviewMonitor.Columns[i].Text;
			}

			clipboardText.AppendLine(header);

			if (allListViewItems != null)
			{
				// Each row is formatted the same way as in btnCopySelection_Click.
				foreach (ListViewItem item in allListViewItems)
				{
					String textLine = item.SubItems[0].Text;
					for (int i = 1; i < item.SubItems.Count; i++)
					{
						textLine += ";" + item.SubItems[i].Text;
					}
					clipboardText.AppendLine(textLine);
				}
			}

			Clipboard.SetText(clipboardText.ToString());
		}

		/// <summary>
		/// All protocols start enabled. The flags are set directly too, so they hold even if a
		/// CheckedChanged event is not raised.
		/// </summary>
		private void initCoMsgTypeLog()
		{
			chbxLogNmt.CheckState = CheckState.Checked;
			chbxLogEmcy.CheckState = CheckState.Checked;
			chbxLogSync.CheckState = CheckState.Checked;
			chbxLogPdo.CheckState = CheckState.Checked;
			chbxLogSdo.CheckState = CheckState.Checked;
			chbxLogLss.CheckState = CheckState.Checked;
			chbxLogHeartbeat.CheckState = CheckState.Checked;
			chbxLogTimeStamp.CheckState = CheckState.Checked;

			_logNmt = true;
			_logEmcy = true;
			_logSync = true;
			_logPdo = true;
			_logSdo = true;
			_logLss = true;
			_logErrCtrl = true;
			_logTimeStamp = true;
		}
		
		/// <summary>
		/// A protocol with no checkbox of its own is always shown.
		/// </summary>
		private bool protocolFilterEnabled(CoMessageType.CoProtocol msgType)
		{
			// PdoTx with PdoRx, and SdoTx with SdoRx, share one flag each, and so do LssSlave and
			// LssMaster.
			switch (msgType)
			{
			case CoMessageType.CoProtocol.Nmt:
				return _logNmt;
			case CoMessageType.CoProtocol.Emcy:
				return _logEmcy;
			case CoMessageType.CoProtocol.Sync:
				return _logSync;
			case CoMessageType.CoProtocol.PdoTx:
			case CoMessageType.CoProtocol.PdoRx: 
				return _logPdo;
			case CoMessageType.CoProtocol.SdoTx: 
			case CoMessageType.CoProtocol.SdoRx:
				return _logSdo;
			case CoMessageType.CoProtocol.LssSlave: 
			case CoMessageType.CoProtocol.LssMaster:
				return _logLss;
			case CoMessageType.CoProtocol.ErrCtrl:
				return _logErrCtrl;
			case CoMessageType.CoProtocol.Time:
				return _logTimeStamp;
			default:
				// A packet whose COB-ID maps to no listed protocol passes every filter setting.
				return true;
			}
		}

		private void chbxLogNmt_CheckedChanged(object sender, EventArgs e)
		{
			// The test compares CheckState with Checked, so an Indeterminate state would count as
			// off. The other protocol handlers follow the same rule.
			_logNmt = chbxLogNmt.CheckState == CheckState.Checked;
		}

		private void chbxLogEmcy_CheckedChanged(object sender, EventArgs e)
		{
			_logEmcy = chbxLogEmcy.CheckState == CheckState.Checked;
		}

		private void chbxLogSync_CheckedChanged(object sender, EventArgs e)
		{
			_logSync = chbxLogSync.CheckState == CheckState.Checked;
		}

		private void chbxLogPdo_CheckedChanged(object sender, EventArgs e)
		{
			_logPdo = chbxLogPdo.CheckState == CheckState.Checked;
		}

		private void chbxLogSdo_CheckedChanged(object sender, EventArgs e)
		{
			_logSdo = chbxLogSdo.CheckState == CheckState.Checked;
		}

		private void chbxLogLss_CheckedChanged(object sender, EventArgs e)
		{
			_logLss = chbxLogLss.CheckState == CheckState.Checked;
		}

		/// <summary>
		/// The HB/NG checkbox controls the ErrCtrl protocol.
		/// </summary>
		private void chbxLogHeartbeat_CheckedChanged(object sender, EventArgs e)
		{
			_logErrCtrl = chbxLogHeartbeat.CheckState == CheckState.Checked;
		}

		private void chbxLogTimeStamp_CheckedChanged(object sender, EventArgs e)
		{
			_logTimeStamp = chbxLogTimeStamp.CheckState == CheckState.Checked;
		}

		/// <summary>
		/// Child controls are disposed through base.Dispose on both the disposing and the finalizer
		/// paths.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the six columns in the order AddMessages fills its sub-items, binds the three
		/// message checkboxes to settings, and wires every handler. The protocol checkboxes start
		/// unchecked here until initCoMsgTypeLog checks them. Layout stays suspended until all
		/// controls are added.
		/// </summary>
		private void InitializeComponent()
		{
			this.listviewMonitor = new ListView();
			this.columnHeaderTimestamp = new ColumnHeader();
			this.columnHeaderMsgType = new ColumnHeader();
			this.columnHeaderCoProtocolType = new ColumnHeader();
			this.columnHeaderCobId = new ColumnHeader();
			this.columnHeaderLen = new ColumnHeader();
			this.columnHeaderData = new ColumnHeader();
			this.btnClearMon = new Button();
			this.grpbxMsgTypeFilter = new GroupBox();
			this.chkbxLogAsyncRx = new CheckBox();
			this.chkbxLogRx = new CheckBox();
			this.chkbxLogTx = new CheckBox();
			this.grpbxMonitorMessages = new GroupBox();
			this.labelMonitorLimit = new Label();
			this.btnSetMaxElement = new Button();
			this.txtbxMaxElements = new TextBox();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.labMsgCnt = new ToolStripStatusLabel();
			this.btnCopySelection = new Button();
			this.btnCopyAll = new Button();
			this.grbxClipboard = new GroupBox();
			this.grbxProtocolFilter = new GroupBox();
			this.chbxLogHeartbeat = new CheckBox();
			this.chbxLogTimeStamp = new CheckBox();
			this.chbxLogPdo = new CheckBox();
			this.chbxLogSync = new CheckBox();
			this.chbxLogLss = new CheckBox();
			this.chbxLogEmcy = new CheckBox();
			this.chbxLogSdo = new CheckBox();
			this.chbxLogNmt = new CheckBox();
			this.grpbxMsgTypeFilter.SuspendLayout();
			this.grpbxMonitorMessages.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.grbxClipboard.SuspendLayout();
			this.grbxProtocolFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// listviewMonitor
			// 
			this.listviewMonitor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.listviewMonitor.Columns.AddRange(new ColumnHeader[] {
				this.columnHeaderTimestamp,
				this.columnHeaderMsgType,
				this.columnHeaderCoProtocolType,
				this.columnHeaderCobId,
				this.columnHeaderLen,
				this.columnHeaderData});
			this.listviewMonitor.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.listviewMonitor.FullRowSelect = true;
			this.listviewMonitor.GridLines = true;
			this.listviewMonitor.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.listviewMonitor.HideSelection = false;
			this.listviewMonitor.ImeMode = ImeMode.NoControl;
			this.listviewMonitor.Location = new Point(12, 12);
			this.listviewMonitor.Name = "listviewMonitor";
			this.listviewMonitor.Size = new Size(630, 340);
			this.listviewMonitor.TabIndex = 0;
			this.listviewMonitor.UseCompatibleStateImageBehavior = false;
			this.listviewMonitor.View = View.Details;
			// 
			// columnHeaderTimestamp
			// 
			this.columnHeaderTimestamp.Text = "Timestamp";
			this.columnHeaderTimestamp.Width = 135;
			// 
			// columnHeaderMsgType
			// 
			this.columnHeaderMsgType.Text = "Message";
			this.columnHeaderMsgType.Width = 63;
			// 
			// columnHeaderCoProtocolType
			// 
			this.columnHeaderCoProtocolType.Text = "Protocol";
			this.columnHeaderCoProtocolType.Width = 85;
			// 
			// columnHeaderCobId
			// 
			this.columnHeaderCobId.Text = "COB-ID";
			// 
			// columnHeaderLen
			// 
			this.columnHeaderLen.Text = "Length";
			// 
			// columnHeaderData
			// 
			this.columnHeaderData.Text = "Data";
			this.columnHeaderData.Width = 200;
			// 
			// btnClearMon
			// 
			this.btnClearMon.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnClearMon.Location = new Point(90, 61);
			this.btnClearMon.Name = "btnClearMon";
			this.btnClearMon.Size = new Size(75, 23);
			this.btnClearMon.TabIndex = 1;
			this.btnClearMon.Text = "Clear";
			this.btnClearMon.UseVisualStyleBackColor = true;
			this.btnClearMon.Click += new EventHandler(this.btnClearMon_Click);
			// 
			// grpbxMsgTypeFilter
			// 
			this.grpbxMsgTypeFilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.grpbxMsgTypeFilter.Controls.Add(this.chkbxLogAsyncRx);
			this.grpbxMsgTypeFilter.Controls.Add(this.chkbxLogRx);
			this.grpbxMsgTypeFilter.Controls.Add(this.chkbxLogTx);
			this.grpbxMsgTypeFilter.Location = new Point(12, 358);
			this.grpbxMsgTypeFilter.Name = "grpbxMsgTypeFilter";
			this.grpbxMsgTypeFilter.Size = new Size(119, 92);
			this.grpbxMsgTypeFilter.TabIndex = 5;
			this.grpbxMsgTypeFilter.TabStop = false;
			this.grpbxMsgTypeFilter.Text = "Message Filter";
			// 
			// chkbxLogAsyncRx
			// 
			this.chkbxLogAsyncRx.AutoSize = true;
			this.chkbxLogAsyncRx.Checked = Properties.Settings.Default.MonitorAsyncRxMsg;
			this.chkbxLogAsyncRx.CheckState = CheckState.Checked;
			this.chkbxLogAsyncRx.DataBindings.Add(new Binding("Checked", Properties.Settings.Default, "MonitorAsyncRxMsg", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkbxLogAsyncRx.Location = new Point(7, 67);
			this.chkbxLogAsyncRx.Name = "chkbxLogAsyncRx";
			this.chkbxLogAsyncRx.Size = new Size(94, 17);
			this.chkbxLogAsyncRx.TabIndex = 7;
			this.chkbxLogAsyncRx.Text = "Async Rx Msg";
			this.chkbxLogAsyncRx.UseVisualStyleBackColor = true;
			this.chkbxLogAsyncRx.CheckStateChanged += new EventHandler(this.logOptions_Change);
			// 
			// chkbxLogRx
			// 
			this.chkbxLogRx.AutoSize = true;
			this.chkbxLogRx.Checked = Properties.Settings.Default.MonitorRxMsg;
			this.chkbxLogRx.CheckState = CheckState.Checked;
			this.chkbxLogRx.DataBindings.Add(new Binding("Checked", Properties.Settings.Default, "MonitorRxMsg", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkbxLogRx.Location = new Point(7, 44);
			this.chkbxLogRx.Name = "chkbxLogRx";
			this.chkbxLogRx.Size = new Size(62, 17);
			this.chkbxLogRx.TabIndex = 6;
			this.chkbxLogRx.Text = "Rx Msg";
			this.chkbxLogRx.UseVisualStyleBackColor = true;
			this.chkbxLogRx.CheckStateChanged += new EventHandler(this.logOptions_Change);
			// 
			// chkbxLogTx
			// 
			this.chkbxLogTx.AutoSize = true;
			this.chkbxLogTx.Checked = Properties.Settings.Default.MonitorTxMsg;
			this.chkbxLogTx.CheckState = CheckState.Checked;
			this.chkbxLogTx.DataBindings.Add(new Binding("Checked", Properties.Settings.Default, "MonitorTxMsg", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkbxLogTx.Location = new Point(7, 21);
			this.chkbxLogTx.Name = "chkbxLogTx";
			this.chkbxLogTx.Size = new Size(61, 17);
			this.chkbxLogTx.TabIndex = 5;
			this.chkbxLogTx.Text = "Tx Msg";
			this.chkbxLogTx.UseVisualStyleBackColor = true;
			this.chkbxLogTx.CheckStateChanged += new EventHandler(this.logOptions_Change);
			// 
			// grpbxMonitorMessages
			// 
			this.grpbxMonitorMessages.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.grpbxMonitorMessages.Controls.Add(this.labelMonitorLimit);
			this.grpbxMonitorMessages.Controls.Add(this.btnSetMaxElement);
			this.grpbxMonitorMessages.Controls.Add(this.txtbxMaxElements);
			this.grpbxMonitorMessages.Controls.Add(this.btnClearMon);
			this.grpbxMonitorMessages.Location = new Point(353, 358);
			this.grpbxMonitorMessages.Name = "grpbxMonitorMessages";
			this.grpbxMonitorMessages.Size = new Size(171, 92);
			this.grpbxMonitorMessages.TabIndex = 6;
			this.grpbxMonitorMessages.TabStop = false;
			this.grpbxMonitorMessages.Text = "Monitor Messgages";
			// 
			// labelMonitorLimit
			// 
			this.labelMonitorLimit.AutoSize = true;
			this.labelMonitorLimit.Location = new Point(6, 38);
			this.labelMonitorLimit.Name = "labelMonitorLimit";
			this.labelMonitorLimit.Size = new Size(74, 13);
			this.labelMonitorLimit.TabIndex = 2;
			this.labelMonitorLimit.Text = "Message Limit";
			// 
			// btnSetMaxElement
			// 
			this.btnSetMaxElement.Location = new Point(9, 61);
			this.btnSetMaxElement.Name = "btnSetMaxElement";
			this.btnSetMaxElement.Size = new Size(75, 23);
			this.btnSetMaxElement.TabIndex = 1;
			this.btnSetMaxElement.Text = "Set Limit";
			this.btnSetMaxElement.UseVisualStyleBackColor = true;
			this.btnSetMaxElement.Click += new EventHandler(this.btnSetMaxElement_Click);
			// 
			// txtbxMaxElements
			// 
			this.txtbxMaxElements.Location = new Point(90, 35);
			this.txtbxMaxElements.Name = "txtbxMaxElements";
			this.txtbxMaxElements.Size = new Size(75, 20);
			this.txtbxMaxElements.TabIndex = 0;
			this.txtbxMaxElements.KeyPress += new KeyPressEventHandler(this.txtbxMaxElements_KeyPress);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new ToolStripItem[] {
				this.toolStripStatusLabel1,
				this.labMsgCnt});
			this.statusStrip1.Location = new Point(0, 453);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(654, 22);
			this.statusStrip1.TabIndex = 9;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new Size(92, 17);
			this.toolStripStatusLabel1.Text = "Message Count:";
			// 
			// labMsgCnt
			// 
			this.labMsgCnt.Name = "labMsgCnt";
			this.labMsgCnt.Size = new Size(13, 17);
			this.labMsgCnt.Text = "0";
			// 
			// btnCopySelection
			// 
			this.btnCopySelection.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCopySelection.Location = new Point(6, 33);
			this.btnCopySelection.Name = "btnCopySelection";
			this.btnCopySelection.Size = new Size(100, 23);
			this.btnCopySelection.TabIndex = 10;
			this.btnCopySelection.Text = "Copy Selection";
			this.btnCopySelection.UseVisualStyleBackColor = true;
			this.btnCopySelection.Click += new EventHandler(this.btnCopySelection_Click);
			// 
			// btnCopyAll
			// 
			this.btnCopyAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCopyAll.Location = new Point(6, 61);
			this.btnCopyAll.Name = "btnCopyAll";
			this.btnCopyAll.Size = new Size(100, 23);
			this.btnCopyAll.TabIndex = 11;
			this.btnCopyAll.Text = "Copy All";
			this.btnCopyAll.UseVisualStyleBackColor = true;
			this.btnCopyAll.Click += new EventHandler(this.btnCopyAll_Click);
			// 
			// grbxClipboard
			// 
			this.grbxClipboard.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.grbxClipboard.Controls.Add(this.btnCopySelection);
			this.grbxClipboard.Controls.Add(this.btnCopyAll);
			this.grbxClipboard.Location = new Point(530, 358);
			this.grbxClipboard.Name = "grbxClipboard";
			this.grbxClipboard.Size = new Size(112, 92);
			this.grbxClipboard.TabIndex = 7;
			this.grbxClipboard.TabStop = false;
			this.grbxClipboard.Text = "Clipboard";
			// 
			// grbxProtocolFilter
			// 
			this.grbxProtocolFilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.grbxProtocolFilter.Controls.Add(this.chbxLogHeartbeat);
			this.grbxProtocolFilter.Controls.Add(this.chbxLogTimeStamp);
			this.grbxProtocolFilter.Controls.Add(this.chbxLogPdo);
			this.grbxProtocolFilter.Controls.Add(this.chbxLogSync);
			this.grbxProtocolFilter.Controls.Add(this.chbxLogLss);
			this.grbxProtocolFilter.Controls.Add(this.chbxLogEmcy);
			this.grbxProtocolFilter.Controls.Add(this.chbxLogSdo);
			this.grbxProtocolFilter.Controls.Add(this.chbxLogNmt);
			this.grbxProtocolFilter.Location = new Point(137, 358);
			this.grbxProtocolFilter.Name = "grbxProtocolFilter";
			this.grbxProtocolFilter.Size = new Size(210, 92);
			this.grbxProtocolFilter.TabIndex = 10;
			this.grbxProtocolFilter.TabStop = false;
			this.grbxProtocolFilter.Text = "CANopen Protocol Filter";
			// 
			// chbxLogHeartbeat
			// 
			this.chbxLogHeartbeat.AutoSize = true;
			this.chbxLogHeartbeat.Location = new Point(138, 20);
			this.chbxLogHeartbeat.Name = "chbxLogHeartbeat";
			this.chbxLogHeartbeat.Size = new Size(62, 17);
			this.chbxLogHeartbeat.TabIndex = 20;
			this.chbxLogHeartbeat.Text = "HB/NG";
			this.chbxLogHeartbeat.UseVisualStyleBackColor = true;
			this.chbxLogHeartbeat.CheckedChanged += new EventHandler(this.chbxLogHeartbeat_CheckedChanged);
			// 
			// chbxLogTimeStamp
			// 
			this.chbxLogTimeStamp.AutoSize = true;
			this.chbxLogTimeStamp.Location = new Point(138, 44);
			this.chbxLogTimeStamp.Name = "chbxLogTimeStamp";
			this.chbxLogTimeStamp.Size = new Size(52, 17);
			this.chbxLogTimeStamp.TabIndex = 19;
			this.chbxLogTimeStamp.Text = "TIME";
			this.chbxLogTimeStamp.UseVisualStyleBackColor = true;
			this.chbxLogTimeStamp.CheckedChanged += new EventHandler(this.chbxLogTimeStamp_CheckedChanged);
			// 
			// chbxLogPdo
			// 
			this.chbxLogPdo.AutoSize = true;
			this.chbxLogPdo.Location = new Point(7, 66);
			this.chbxLogPdo.Name = "chbxLogPdo";
			this.chbxLogPdo.Size = new Size(49, 17);
			this.chbxLogPdo.TabIndex = 18;
			this.chbxLogPdo.Text = "PDO";
			this.chbxLogPdo.UseVisualStyleBackColor = true;
			this.chbxLogPdo.CheckedChanged += new EventHandler(this.chbxLogPdo_CheckedChanged);
			// 
			// chbxLogSync
			// 
			this.chbxLogSync.AutoSize = true;
			this.chbxLogSync.Location = new Point(70, 43);
			this.chbxLogSync.Name = "chbxLogSync";
			this.chbxLogSync.Size = new Size(55, 17);
			this.chbxLogSync.TabIndex = 15;
			this.chbxLogSync.Text = "SYNC";
			this.chbxLogSync.UseVisualStyleBackColor = true;
			this.chbxLogSync.CheckedChanged += new EventHandler(this.chbxLogSync_CheckedChanged);
			// 
			// chbxLogLss
			// 
			this.chbxLogLss.AutoSize = true;
			this.chbxLogLss.Location = new Point(70, 67);
			this.chbxLogLss.Name = "chbxLogLss";
			this.chbxLogLss.Size = new Size(46, 17);
			this.chbxLogLss.TabIndex = 17;
			this.chbxLogLss.Text = "LSS";
			this.chbxLogLss.UseVisualStyleBackColor = true;
			this.chbxLogLss.CheckedChanged += new EventHandler(this.chbxLogLss_CheckedChanged);
			// 
			// chbxLogEmcy
			// 
			this.chbxLogEmcy.AutoSize = true;
			this.chbxLogEmcy.Location = new Point(70, 20);
			this.chbxLogEmcy.Name = "chbxLogEmcy";
			this.chbxLogEmcy.Size = new Size(56, 17);
			this.chbxLogEmcy.TabIndex = 14;
			this.chbxLogEmcy.Text = "EMCY";
			this.chbxLogEmcy.UseVisualStyleBackColor = true;
			this.chbxLogEmcy.CheckedChanged += new EventHandler(this.chbxLogEmcy_CheckedChanged);
			// 
			// chbxLogSdo
			// 
			this.chbxLogSdo.AutoSize = true;
			this.chbxLogSdo.Location = new Point(7, 43);
			this.chbxLogSdo.Name = "chbxLogSdo";
			this.chbxLogSdo.Size = new Size(49, 17);
			this.chbxLogSdo.TabIndex = 16;
			this.chbxLogSdo.Text = "SDO";
			this.chbxLogSdo.UseVisualStyleBackColor = true;
			this.chbxLogSdo.CheckedChanged += new EventHandler(this.chbxLogSdo_CheckedChanged);
			// 
			// chbxLogNmt
			// 
			this.chbxLogNmt.AutoSize = true;
			this.chbxLogNmt.Location = new Point(7, 20);
			this.chbxLogNmt.Name = "chbxLogNmt";
			this.chbxLogNmt.Size = new Size(50, 17);
			this.chbxLogNmt.TabIndex = 13;
			this.chbxLogNmt.Text = "NMT";
			this.chbxLogNmt.UseVisualStyleBackColor = true;
			this.chbxLogNmt.CheckedChanged += new EventHandler(this.chbxLogNmt_CheckedChanged);
			// 
			// CanMonitor
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(654, 475);
			this.Controls.Add(this.grbxProtocolFilter);
			this.Controls.Add(this.grbxClipboard);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.grpbxMonitorMessages);
			this.Controls.Add(this.grpbxMsgTypeFilter);
			this.Controls.Add(this.listviewMonitor);
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.Name = "CanMonitor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "CAN Monitor";
			this.FormClosing += new FormClosingEventHandler(this.CanMonitor_FormClosing);
			this.grpbxMsgTypeFilter.ResumeLayout(false);
			this.grpbxMsgTypeFilter.PerformLayout();
			this.grpbxMonitorMessages.ResumeLayout(false);
			this.grpbxMonitorMessages.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.grbxClipboard.ResumeLayout(false);
			this.grbxProtocolFilter.ResumeLayout(false);
			this.grbxProtocolFilter.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
