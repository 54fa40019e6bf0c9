/*
 * Reads, clears, displays and exports safety error statistics for a master CPU and a safety CPU,
 * shown in two list views. PassGuiControls must run first: it stores the controls and builds eight
 * fixed rows of four cells in each view, which every later method addresses by position 0 to 7.
 * ReadSafetyErrorStats and ClearSafetyErrorStats only call the controller and, on failure, keep
 * the first error together with the list view it belongs to. UpdateSafetyErrorStats later shows
 * that kept error once, then fills both views from counter and value pairs held in the model.
 * ExportData writes the current cell texts to a semicolon-separated file.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CANopenCommanderPlugin.Control;
using CANopenCommanderPlugin.Model;
using CANopenCommanderPlugin.Model.Enums;
using CANopenCommanderPlugin.Utils;
using CANopenCommanderPlugin.ViewModel.Helpers;

namespace CANopenCommanderPlugin.ViewModel
{
    /// <summary>
    ///     View model for safety error statistics.
    /// </summary>
    public class SafetyErrorViewModel
    {
        private EmCommController _emCommController;
        private EmModel _emModel;
        private ErrorProvider _errorProvider;
        private ListView _listviewSafetyErrorStats;
        private ListView _listviewSafetyErrorRegisterStats;

		// first error 
		private Tuple<System.Windows.Forms.Control, string> firstError = null;

		/// <summary>
		/// ListView with safety error stats.
		/// </summary>
		public ListView ListViewSafetyErrorStats
		{
			get { return _listviewSafetyErrorStats; }
		}

		/// <summary>
		/// ListView with safety error register stats.
		/// </summary>
		public ListView ListViewSafetyErrorRegsisterStats
		{
			get { return _listviewSafetyErrorRegisterStats; }
		}

        /// <summary>
        /// Constructor
        /// </summary>
		public SafetyErrorViewModel(EmCommController emCommController, EmModel emModel)
		{
			_emCommController = emCommController;
			_emModel = emModel;
		}

        /// <summary>
        ///     Initialize GUI controls.
        /// </summary>
        /// <param name="errorProvider"></param>
        public void PassGuiControls(ErrorProvider errorProvider, ListView listviewSafetyErrorInfo, ListView listviewSafetyErrorRegisterInfo)
        {
            // Both list views must be assigned before the init methods below, because those
            // methods fill the fields, not the parameters.
            _errorProvider = errorProvider;
            _listviewSafetyErrorRegisterStats = listviewSafetyErrorRegisterInfo;
            _listviewSafetyErrorStats = listviewSafetyErrorInfo;
            // Builds the eight rows the update methods index into. Calling UpdateSafetyErrorStats
            // before this would index an empty item list and throw.
            initSafetyErrorRegsListview();
            initSafetyErrorListview();
        }

		/// <summary>
		/// Read safety error statistics.
		/// </summary>
		public void ReadSafetyErrorStats()
		{
            // Tracks which list view the current controller call belongs to, so a failure is
            // attributed to it. For example, if ReadSafetyErrorInfo succeeds and
            // ReadSafetyErrorRegisterInfo throws, the error is tied to the register list view. If
            // the first read throws, the second is not attempted.
            System.Windows.Forms.Control control = null;
		    try
		    {
                control = _listviewSafetyErrorStats;
                _emCommController.ReadSafetyErrorInfo();
                control = _listviewSafetyErrorRegisterStats;
                _emCommController.ReadSafetyErrorRegisterInfo();
			}
            catch (Exception e)
            {
                // Keeps the earliest failure. If two reads fail with no update in between, the
                // second message is discarded.
                if (firstError == null)
                {
                    firstError = new Tuple<System.Windows.Forms.Control, string>(control, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

		/// <summary>
		/// Reset safety error statistics.
		/// </summary>
		public void ClearSafetyErrorStats()
		{
            // Same attribution as in ReadSafetyErrorStats: a failed first clear skips the register
            // clear and marks the master CPU list view.
            System.Windows.Forms.Control control = null;
            try
            {
                control = _listviewSafetyErrorStats;
                _emCommController.ClearSafetyErrorInfo();
                control = _listviewSafetyErrorRegisterStats;
                _emCommController.ClearSafetyErrorRegisterInfo();
            }
            catch (Exception e)
            {
                if (firstError == null)
                {
                    firstError = new Tuple<System.Windows.Forms.Control, string>(control, ExceptionSaneMessageProvider.ExceptionToSaneMessage(e));
                }
            }
        }

		/// <summary>
		/// Updates the GUI for safety error stats
		/// </summary>
		public void UpdateSafetyErrorStats()
		{
            // A kept error is shown once and then reset, so the next update without a new failure
            // clears the icons. Clear removes every error set through this provider, not only
            // those on the two list views.
            if (firstError != null)
            {
                // Padding of -10 pulls the icon 10 pixels into the list view's edge.
                _errorProvider.SetIconPadding(firstError.Item1, -10);
                _errorProvider.SetError(firstError.Item1, firstError.Item2);
                firstError = null;
            }
            else
            {
                _errorProvider.Clear();
            }

			// safety error stats
			updateSafetyErrorStats(0, _emModel.SafetyStatusCommErrCtr, _emModel.SafetyStatusCommErrInfo);
			// Row indexes here must match the labels set in initSafetyErrorListview; for example,
			// row 1 ("Configuration Error") gets the config counter and info.
			updateSafetyErrorStats(1, _emModel.SafetyStatusConfigErrCtr, _emModel.SafetyStatusConfigErrInfo);
			updateSafetyErrorStats(2, _emModel.SafetyStatusErrorRegCtr, _emModel.SafetyStatusErrorRegInfo);
			updateSafetyErrorStats(3, _emModel.SafetyStatusDriverOffFbCtr, _emModel.SafetyStatusDriverOffFbInfo);
			updateSafetyErrorStats(4, _emModel.SafetyStatusInitErrCtr, _emModel.SafetyStatusInitErrInfo);
			updateSafetyErrorStats(5, _emModel.SafetyStatusInvalidVersCtr, _emModel.SafetyStatusInvalidVersInfo);
			updateSafetyErrorStats(6, _emModel.SafetyStatusRsvdFlag6Ctr, _emModel.SafetyStatusRsvdFlag6Info);
			updateSafetyErrorStats(7, _emModel.SafetyStatusRsvdFlag7Ctr, _emModel.SafetyStatusRsvdFlag7Info);

			// safety error register
			updateSafetyErrorRegStats(0, _emModel.SafetyStatusRegCommWdErrCtr, _emModel.SafetyStatusRegCommWdErrInfo);
			// Row indexes must match initSafetyErrorRegsListview; row 7 is "Data Integrity Error",
			// not a reserved row.
			updateSafetyErrorRegStats(1, _emModel.SafetyStatusRegCurrDmsErrCtr, _emModel.SafetyStatusRegCurrDmsErrInfo);
			updateSafetyErrorRegStats(2, _emModel.SafetyStatusRegCurrDdmsErrCtr, _emModel.SafetyStatusRegCurrDdmsErrInfo);
			updateSafetyErrorRegStats(3, _emModel.SafetyStatusRegRsvdFlag3ErrCtr, _emModel.SafetyStatusRegRsvdFlag3ErrInfo);
			updateSafetyErrorRegStats(4, _emModel.SafetyStatusRegShutdownCurrErrCtr, _emModel.SafetyStatusRegShutdownCurrErrInfo);
			updateSafetyErrorRegStats(5, _emModel.SafetyStatusRegRsvdFlag5ErrCtr, _emModel.SafetyStatusRegRsvdFlag5ErrInfo);
			updateSafetyErrorRegStats(6, _emModel.SafetyStatusRegRsvdFlag6ErrCtr, _emModel.SafetyStatusRegRsvdFlag6ErrInfo);
			updateSafetyErrorRegStats(7, _emModel.SafetyStatusRegDataIntegrityErrCtr, _emModel.SafetyStatusRegDataIntegrityErrInfo);
		}

		/// <summary>
		/// Exports safety error stats data.
		/// </summary>
		public void ExportData()
		{
			// The dialog starts on the desktop with a file name stamped as year.month.day
			// hour.minute.second, using dots because colons are not valid in Windows file names.
			// If the user cancels, nothing is written.
			SaveFileDialog savefile = new SaveFileDialog();
			savefile.Title = "Save Safety Error Stats";
			savefile.Filter = "CSV File (*.csv)|*.csv";
			savefile.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			savefile.CheckPathExists = true;
			DateTime now = DateTime.Now;
			savefile.FileName = "Safety Error Stats " + now.ToString("yyyy.MM.dd HH.mm.ss") + ".csv";
			if (savefile.ShowDialog() != DialogResult.OK)
				return;

			StringBuilder csv = new StringBuilder();

			// The header block holds one "key;value" line per identity field read from the model,
			// followed by a blank line.
			csv.AppendLine("Device;" + StringHelper.GetDeviceType(_emModel.ProductCode, _emModel.CalrenorDevId));
			csv.AppendLine("Hardware;" + StringHelper.GetHardwareVersionString(_emModel.HardwareVersion));
			csv.AppendLine("Serial Number;" + _emModel.SerialNumber);
			csv.AppendLine("Firmware;" + FirmwareVersionHelper.GetVersionString(_emModel.FirmwareVersion));
			csv.AppendLine("Safety;" + FirmwareVersionHelper.GetVersionString(_emModel.SafetyVersion));
			csv.AppendLine();
			csv.AppendLine("Master CPU Error Stats");
			// This column header matches the four cells each row holds: description, counter,
			// value and info.
			csv.AppendLine("Description;Counter;Value;Info");

			// add safety error info
			foreach (ListViewItem item in _listviewSafetyErrorStats.Items)
			{
				// Each row becomes its cells joined by ';' with a trailing ';' after the last one.
				// For example, row 4 with counter 3 and value 2 is written as "Init
				// Error;3;0x0002;init error counter: 2;".
				string csvLine = string.Empty;
				foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
				{
					csvLine += subitem.Text + ";";
				}

				csv.AppendLine(csvLine);
			}

			csv.AppendLine();
			csv.AppendLine("Safety CPU Error Stats");
			csv.AppendLine("Description;Counter;Value;Info");

			// add safety error register info
			foreach (ListViewItem item in _listviewSafetyErrorRegisterStats.Items)
			{
				string csvLine = string.Empty;
				foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
				{
					csvLine += subitem.Text + ";";
				}

				csv.AppendLine(csvLine);
			}

			// WriteAllText replaces an existing file of that name. Exceptions from writing are not
			// caught here and go to the caller.
			File.WriteAllText(savefile.FileName, csv.ToString()); // Requires System.IO
		}

		//
		// PRIVATE
		//

		// inits the safety error list view (master CPU)
		private void initSafetyErrorListview()
		{
			// Clearing first keeps exactly eight rows if PassGuiControls is called again. Each row
			// is a main text plus three empty subitems, giving cell indexes 0 to 3.
			_listviewSafetyErrorStats.Items.Clear();
			for (int i = 0; i < 8; i++)
			{
				ListViewItem newItem = new ListViewItem();
				newItem.SubItems.Add(string.Empty);
				newItem.SubItems.Add(string.Empty);
				newItem.SubItems.Add(string.Empty);
				_listviewSafetyErrorStats.Items.Add(newItem);
			}

			// Cell 0 holds the fixed description; cells 1 to 3 are filled by
			// updateSafetyErrorStats.
			_listviewSafetyErrorStats.Items[0].SubItems[0].Text = "Communication Error";
			_listviewSafetyErrorStats.Items[1].SubItems[0].Text = "Configuration Error";
			_listviewSafetyErrorStats.Items[2].SubItems[0].Text = "Error Register";
			_listviewSafetyErrorStats.Items[3].SubItems[0].Text = "Driver OFF Feedback";
			_listviewSafetyErrorStats.Items[4].SubItems[0].Text = "Init Error";
			_listviewSafetyErrorStats.Items[5].SubItems[0].Text = "Invalid Version";
			_listviewSafetyErrorStats.Items[6].SubItems[0].Text = "Reserved";
			_listviewSafetyErrorStats.Items[7].SubItems[0].Text = "Reserved";
		}

		// inits the safety error register list view (safety CPU)
		private void initSafetyErrorRegsListview()
		{
			// Same eight-row, four-cell layout as the master CPU list, filled by
			// updateSafetyErrorRegStats.
			_listviewSafetyErrorRegisterStats.Items.Clear();
			for (int i = 0; i < 8; i++)
			{
				ListViewItem newItem = new ListViewItem();
				newItem.SubItems.Add(string.Empty);
				newItem.SubItems.Add(string.Empty);
				newItem.SubItems.Add(string.Empty);
				_listviewSafetyErrorRegisterStats.Items.Add(newItem);
			}

			_listviewSafetyErrorRegisterStats.Items[0].SubItems[0].Text = "Comm WD Error [ms]";
			_listviewSafetyErrorRegisterStats.Items[1].SubItems[0].Text = "CM DMS Curr Low Error";
			_listviewSafetyErrorRegisterStats.Items[2].SubItems[0].Text = "CM DDMS Curr Low Error";
			_listviewSafetyErrorRegisterStats.Items[3].SubItems[0].Text = "Reserved";
			_listviewSafetyErrorRegisterStats.Items[4].SubItems[0].Text = "CM Verify Shutdown Error";
			_listviewSafetyErrorRegisterStats.Items[5].SubItems[0].Text = "Reserved";
			_listviewSafetyErrorRegisterStats.Items[6].SubItems[0].Text = "Reserved";
			_listviewSafetyErrorRegisterStats.Items[7].SubItems[0].Text = "Data Integrity Error";
		}

		// safety error stats
		private void updateSafetyErrorStats(int index, ushort ctr, ushort val)
		{
			// The counter is shown in decimal whether or not it is zero.
			_listviewSafetyErrorStats.Items[index].SubItems[1].Text = ctr.ToString();

			// With a zero counter, the value and info cells show "-" instead of the raw value.
			// Otherwise X04 gives four uppercase hex digits: a value of 26 becomes "0x001A".
			string valText = (ctr == 0) ? "-" : ("0x" + val.ToString("X04"));
			_listviewSafetyErrorStats.Items[index].SubItems[2].Text = valText;

			string info = String.Empty;
			if (ctr == 0)
			{
				info = "-";
			}
			else
			{
				switch (index)
				{
					case 0:	// comm error
						// The low byte counts read errors and the high byte write errors: 0x0302
						// gives "read error counter: 2, write error counter: 3".
						int rderr = (val >> 0) & 0xFF;
						int wrerr = (val >> 8) & 0xFF;
						info = "read error counter: " + rderr + ", write error counter: " + wrerr;
						break;
					case 1:	// config error
						info = "config error counter: " + val;
						break;
					case 2:	// error reg
						// Each set bit appends its label, from bit 0 upward, joined by ", ". For
						// example, 0x0101 gives "cfg pending, comm wd err". Bit 11 has no label,
						// so a value with only bit 11 set leaves the info empty.
						if ((val & (1 << 0)) != 0)
							info = "cfg pending";
						if ((val & (1 << 1)) != 0)
						{
							if (info != string.Empty) 
								info += ", "; 
							info += "adc init mode";
						}
						if ((val & (1 << 2)) != 0)
						{
							if (info != string.Empty)
								info += ", ";
							info += "rsvd 2";
						}
						if ((val & (1 << 3)) != 0)
						{
							if (info != string.Empty)
								info += ", ";
							info += "rsvd 3";
						}
						if ((val & (1 << 4)) != 0)
						{
							if (info != string.Empty)
								info += ", ";
							info += "rsvd 4";
						}
						if ((val & (1 << 5)) != 0)
						{
							if (info != string.Empty)
								info += ", ";
							info += "rsvd 5";
						}
						if ((val & (1 << 6)) != 0)
						{
							if (info != string.Empty)
								info += ", ";
							// The bit 6 label depends on the safety firmware version: "v1.06
							// specific" when IsEqualVersion reports a match with 1 and 6,
							// otherwise the generic text.
							if (FirmwareVersionHelper.IsEqualVersion(_emModel.SafetyVersion, 1, 6))
								info += "v1.06 specific";
							else
								info += "version specific";
						}
						if ((val & (1 << 7)) != 0)
						{	
							if (info != string.Empty)
								info += ", ";
							info += "safety bypassed";
						}
						if ((val & (1 << 8)) != 0)
						{												
							if (info != string.Empty)
								info += ", ";
							info += "comm wd err";
						}
						if ((val & (1 << 9)) != 0)
						{
							if (info != string.Empty)
								info += ", ";
							info += "cm dms err";
						}
						if ((val & (1 << 10)) != 0)
						{
							if (info != string.Empty)
								info += ", ";
							info += "cm ddms err";
						}
						if ((val & (1 << 12)) != 0)
						{
							if (info != string.Empty)
								info += ", ";
							info += "cm shutdown err";
						}
						if ((val & (1 << 13)) != 0)
						{
							if (info != string.Empty)
								info += ", ";
							info += "rsvd 13";
						}
						if ((val & (1 << 14)) != 0)
						{
							if (info != string.Empty)
								info += ", ";
							info += "rsvd 14";
						}
						if ((val & (1 << 15)) != 0)
						{
							if (info != string.Empty)
								info += ", ";
							info += "data integrity err";
						}
						break;
					case 3:	// driver off fb err
						// Only bits 0 and 1 are shown, as 0 or 1 flags: 0x0002 gives
						// "SCPU_DRIVER_ON: 0, DRIVER_ON_FB: 1".
						info = "SCPU_DRIVER_ON: " + ((val & (1 << 0)) == 0 ? "0" : "1") + ", DRIVER_ON_FB: " + ((val & (1 << 1)) == 0 ? "0" : "1");
						break;
					case 4:	// init err
						info = "init error counter: " + val;
						break;
					case 5: // invalid version
						// The high byte is the major version and the low byte the minor, padded to
						// two digits: 0x0106 gives "safety version: v1.06".
						info = "safety version: v" + (val >> 8) + "." + (val & 0xFF).ToString("D02");
						break;
					case 6:	// rsvd
						info = "n/a";
						break;
					case 7:	// rsvd
						info = "n/a";
						break;
				}
			}
			// Info goes into cell 3, next to the counter and value cells written above.
			_listviewSafetyErrorStats.Items[index].SubItems[3].Text = info;
		}

		// stats for safety error register
		private void updateSafetyErrorRegStats(int index, ushort ctr, ushort val)
		{
			_listviewSafetyErrorRegisterStats.Items[index].SubItems[1].Text = ctr.ToString();

			// Same value formatting as the master CPU list: "-" when the counter is 0, otherwise
			// four hex digits.
			string valText = (ctr == 0) ? "-" : ("0x" + val.ToString("X04"));
			_listviewSafetyErrorRegisterStats.Items[index].SubItems[2].Text = valText;

			string info = String.Empty;
			if (ctr == 0)
			{
				info = "-";
			}
			else if (val == 0xFFFF)
			{
				info = "n/a (0xFFFF)";
			}
			else
			{
				switch (index)
				{
					case 0: // comm wd error
						// The raw value is shown as milliseconds without scaling, for example 250
						// gives "comm wd time: 250 ms".
						info = "comm wd time: " + val + " ms";
						break;
					case 1: //  dms curr error
						info = "cm dms: " + val;
						break;
					case 2: // ddms curr error
						info = "cm ddms: " + val;
						break;
					case 3: // reserved
						info = "n/a";
						break;
					case 4: // shutdown error
						info = "cm shutdown counter: " + val;
						break;
					case 5:	// reserved
						info = "n/a";
						break;
					case 6:	// reserved
						info = "n/a";
						break;
					case 7: // data integrity error
						// Unlike the error register decoding in updateSafetyErrorStats, the data
						// integrity row shows "n/a" here whatever its value.
						info = "n/a";
						break;
				}
			}
			// As in the master CPU list, info goes into cell 3, the last cell ExportData writes
			// for each row.
			_listviewSafetyErrorRegisterStats.Items[index].SubItems[3].Text = info;
		}
    }
}
