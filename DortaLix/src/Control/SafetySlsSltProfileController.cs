/*
 * Shows, imports, exports and activates four ten-point profiles: SLS open and close pairs of speed
 * and position, and SLT open and close pairs of torque and position. Each profile has its own
 * ListView in the view controls, with speed or torque in the first column and position in the
 * second. Reading pulls every point from the CommController into the list. Loading a CSV file
 * parses it, replaces the list and writes each point back through the CommController, while saving
 * writes the list out as CSV. Applying and storing are separate steps, each sent as a control
 * command through the shared ControlCommandsController.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;


using DortaLix.ViewControls;

namespace DortaLix.Control
{
	public class SafetySlsSltProfileController
	{
		private CommController _commController;
		private ControlCommandsController _controlCommandsController;
		private SafetySlsSltProfileViewControls _viewControls;

		/// <summary>
		/// Number of points in every profile; reading, loading and saving all rely on it, and a
		/// file or list of any other length is rejected.
		/// </summary>
		private const int PROF_DATA_COUNT = 10;

		public SafetySlsSltProfileController(CommController commController, ControlCommandsController controlCommandsCtrl, SafetySlsSltProfileViewControls viewControls)
		{
			this._commController = commController;
			this._controlCommandsController = controlCommandsCtrl;

			this._viewControls = viewControls;
		}

		public void Load()
		{
			this.ReadSlsSltProfileData();
		}

		/// <summary>
		/// Refreshes all four lists from the device, one profile after another.
		/// </summary>
		public void ReadSlsSltProfileData()
		{
			this.readSlsOpenProfileData();
			this.readSlsCloseProfileData();
			this.readSltOpenProfileData();
			this.readSltCloseProfileData();
		}

		private void readSlsOpenProfileData()
		{
			// Cleared first so repeated reads replace rows instead of adding to them; after the
			// loop the list holds exactly PROF_DATA_COUNT rows.
			_viewControls.SlsOpenProfile.Items.Clear();
			for (int i = 0; i < PROF_DATA_COUNT; i++)
			{
				ushort speed = _commController.Read_SafetySlsOpenProfile_Speed(i);
				int position = _commController.Read_SafetySlsOpenProfile_Position(i);

				// The item text is the speed and the sub-item the position; saveProfileFile reads
				// them back by these same indexes.
				ListViewItem lvi = new ListViewItem(speed.ToString());
				lvi.SubItems.Add(position.ToString());
				_viewControls.SlsOpenProfile.Items.Add(lvi);
			}
		}

		private void readSlsCloseProfileData()
		{
			_viewControls.SlsCloseProfile.Items.Clear();
			for (int i = 0; i < PROF_DATA_COUNT; i++)
			{
				ushort speed = _commController.Read_SafetySlsCloseProfile_Speed(i);
				int position = _commController.Read_SafetySlsCloseProfile_Position(i);

				ListViewItem lvi = new ListViewItem(speed.ToString());
				lvi.SubItems.Add(position.ToString());
				_viewControls.SlsCloseProfile.Items.Add(lvi);
			}
		}

		private void readSltOpenProfileData()
		{
			_viewControls.SltOpenProfile.Items.Clear();
			for (int i = 0; i < PROF_DATA_COUNT; i++)
			{
				ushort torque = _commController.Read_SafetySltOpenProfile_Torque(i);
				int position = _commController.Read_SafetySltOpenProfile_Position(i);

				ListViewItem lvi = new ListViewItem(torque.ToString());
				lvi.SubItems.Add(position.ToString());
				_viewControls.SltOpenProfile.Items.Add(lvi);
			}
		}

		private void readSltCloseProfileData()
		{
			_viewControls.SltCloseProfile.Items.Clear();
			for (int i = 0; i < PROF_DATA_COUNT; i++)
			{
				ushort torque = _commController.Read_SafetySltCloseProfile_Torque(i);
				int position = _commController.Read_SafetySltCloseProfile_Position(i);

				ListViewItem lvi = new ListViewItem(torque.ToString());
				lvi.SubItems.Add(position.ToString());
				_viewControls.SltCloseProfile.Items.Add(lvi);
			}
		}

		public void LoadSlsOpenProfileFile()
		{
			// A null result means the dialog was cancelled, so neither the list nor the device
			// changes.
			List<Tuple<ushort, int>> profile = this.loadProfileFile("Load SLS Open Profile File");
			if (profile == null)
			{
				return;
			}

			_viewControls.SlsOpenProfile.Items.Clear();
			for (int i = 0; i < profile.Count; i++)
			{
				ushort speed = profile[i].Item1;
				int position = profile[i].Item2;

				ListViewItem lvi = new ListViewItem(speed.ToString());
				lvi.SubItems.Add(position.ToString());
				_viewControls.SlsOpenProfile.Items.Add(lvi);

				// Each point goes to the device at the same index as its row, right after the row
				// is added; these writes alone send no apply or store command.
				this._commController.Write_SafetySlsOpenProfile_Speed(i, speed);
				this._commController.Write_SafetySlsOpenProfile_Position(i, position);
			}
		}

		public void LoadSlsCloseProfileFile()
		{
			List<Tuple<ushort, int>> profile = this.loadProfileFile("Load SLS Close Profile File");
			if (profile == null)
			{
				return;
			}

			_viewControls.SlsCloseProfile.Items.Clear();
			for (int i = 0; i < profile.Count; i++)
			{
				ushort speed = profile[i].Item1;
				int position = profile[i].Item2;

				ListViewItem lvi = new ListViewItem(speed.ToString());
				lvi.SubItems.Add(position.ToString());
				_viewControls.SlsCloseProfile.Items.Add(lvi);

				this._commController.Write_SafetySlsCloseProfile_Speed(i, speed);
				this._commController.Write_SafetySlsCloseProfile_Position(i, position);
			}
		}

		public void LoadSltOpenProfileFile()
		{
			List<Tuple<ushort, int>> profile = this.loadProfileFile("Load SLT Open Profile File");
			if (profile == null)
			{
				return;
			}

			_viewControls.SltOpenProfile.Items.Clear();
			for (int i = 0; i < profile.Count; i++)
			{
				ushort torque = profile[i].Item1;
				int position = profile[i].Item2;

				ListViewItem lvi = new ListViewItem(torque.ToString());
				lvi.SubItems.Add(position.ToString());
				_viewControls.SltOpenProfile.Items.Add(lvi);

				this._commController.Write_SafetySltOpenProfile_Torque(i, torque);
				this._commController.Write_SafetySltOpenProfile_Position(i, position);
			}
		}

		public void LoadSltCloseProfileFile()
		{
			List<Tuple<ushort, int>> profile = this.loadProfileFile("Load SLT Close Profile File");
			if (profile == null)
			{
				return;
			}

			_viewControls.SltCloseProfile.Items.Clear();
			for (int i = 0; i < profile.Count; i++)
			{
				ushort torque = profile[i].Item1;
				int position = profile[i].Item2;

				ListViewItem lvi = new ListViewItem(torque.ToString());
				lvi.SubItems.Add(position.ToString());
				_viewControls.SltCloseProfile.Items.Add(lvi);

				this._commController.Write_SafetySltCloseProfile_Torque(i, torque);
				this._commController.Write_SafetySltCloseProfile_Position(i, position);
			}
		}

		/// <summary>
		/// Asks for a CSV file and parses it into pairs of speed or torque and position. It returns
		/// null on cancel and throws ApplicationException when the line count or a line's format is
		/// wrong.
		/// </summary>
		private List<Tuple<ushort, int>> loadProfileFile(string title)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Title = title;
			ofd.Filter = "CSV (*.csv)|*.csv";
			ofd.RestoreDirectory = true;
			if (ofd.ShowDialog() != DialogResult.OK)
			{
				return null;
			}

			// ReadAllLines gives one entry per line, so a trailing blank line counts as an extra
			// line and fails the check below, while a final newline alone does not.
			string[] filesContent = File.ReadAllLines(ofd.FileName);
			if (filesContent.Length != PROF_DATA_COUNT)
			{
				throw new ApplicationException("Invalid number of lines (actual: " + filesContent.Length.ToString() + ", expected: " + PROF_DATA_COUNT.ToString() + ")");
			}

			// Each line must be digits, a semicolon, then digits with an optional leading minus;
			// for example '1200;-350' gives 1200 and -350. The first value cannot be negative
			// because it becomes a ushort.
			var regex = new Regex(@"^([0-9]*);(-?[0-9]*)$");
			List<Tuple<ushort, int>> profile = new List<Tuple<ushort, int>>();
			for (int i = 0; i < filesContent.Length; i++)
			{
				string line = filesContent[i];
				var match = regex.Match(line);
				if (!match.Success)
				{
					throw new ApplicationException("Invalid entry: " + line.ToString());
				}
				
				// Empty digit groups still match the pattern, so Parse throws a FormatException
				// for them. A first value above 65535 throws an OverflowException, and neither
				// exception is wrapped in ApplicationException.
				ushort speedOrTorque = ushort.Parse(match.Groups[1].Value);
				int position = int.Parse(match.Groups[2].Value);
				profile.Add(Tuple.Create<ushort, int>(speedOrTorque, position));
			}
			return profile;
		}

		public void SaveSlsOpenProfileFile()
		{
			// If the list does not hold a full profile, for example before any read has filled it,
			// it is refreshed from the device before saving.
			if (_viewControls.SlsOpenProfile.Items.Count != PROF_DATA_COUNT)
			{
				this.readSlsOpenProfileData();
			}
			this.saveProfileFile("Save SLS Open Profile File", "sls_open_prf", _viewControls.SlsOpenProfile);
		}

		public void SaveSlsCloseProfileFile()
		{
			if (_viewControls.SlsCloseProfile.Items.Count != PROF_DATA_COUNT)
			{
				this.readSlsCloseProfileData();
			}
			this.saveProfileFile("Save SLS Close Profile File", "sls_close_prf", _viewControls.SlsCloseProfile);
		}

		public void SaveSltOpenProfileFile()
		{
			if (_viewControls.SltOpenProfile.Items.Count != PROF_DATA_COUNT)
			{
				this.readSltOpenProfileData();
			}
			this.saveProfileFile("Save SLT Open Profile File", "slt_open_prf", _viewControls.SltOpenProfile);
		}

		public void SaveSltCloseProfileFile()
		{
			if (_viewControls.SltCloseProfile.Items.Count != PROF_DATA_COUNT)
			{
				this.readSltCloseProfileData();
			}
			this.saveProfileFile("Save SLT Close Profile File", "slt_close_prf", _viewControls.SltCloseProfile);
		}

		/// <summary>
		/// Writes the rows of listView as 'first;second' lines to a chosen CSV file, the format
		/// loadProfileFile parses. The name fileName plus '.csv' is offered as the default.
		/// </summary>
		private void saveProfileFile(string title, string fileName, ListView listView)
		{
			// Checked here as well so that a list of the wrong length is never written, since such
			// a file would be rejected on loading.
			if (listView.Items.Count != PROF_DATA_COUNT)
			{
				throw new ApplicationException("Invalid number of entries (actual: " + listView.Items.Count.ToString() + ", expected: " + PROF_DATA_COUNT.ToString() + ")");
			}
			
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Title = title;
			sfd.Filter = "CSV (*.csv)|*.csv";
			sfd.FileName = fileName + ".csv";
			sfd.RestoreDirectory = true;
			if (sfd.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < listView.Items.Count; i++)
			{
				string speedOrTorque = listView.Items[i].SubItems[0].Text;
				string position = listView.Items[i].SubItems[1].Text;
				sb.AppendLine(speedOrTorque + ";" + position);
			}

			// Every row ends with the line break from AppendLine, so the file reads back as
			// exactly PROF_DATA_COUNT lines.
			File.WriteAllText(sfd.FileName, sb.ToString());
		}

		/// <summary>
		/// Sends the SLS open apply command through the shared ControlCommandsController; every
		/// command in this class passes false as the second argument.
		/// </summary>
		public void ApplySlsOpenProfileData()
		{
			this._controlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.SafetySlsOpenCfgApply, false);
		}

		public void ApplySlsCloseProfileData()
		{
			this._controlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.SafetySlsCloseCfgApply, false);
		}

		public void ApplySltOpenProfileData()
		{
			this._controlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.SafetySltOpenCfgApply, false);
		}

		public void ApplySltCloseProfileData()
		{
			this._controlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.SafetySltCloseCfgApply, false);
		}

		/// <summary>
		/// Store commands are separate from apply commands, and this class never sends one as part
		/// of the other.
		/// </summary>
		public void StoreSlsOpenProfileData()
		{
			this._controlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.SafetySlsOpenCfgStore, false);
		}

		public void StoreSlsCloseProfileData()
		{
			this._controlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.SafetySlsCloseCfgStore, false);
		}

		public void StoreSltOpenProfileData()
		{
			this._controlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.SafetySltOpenCfgStore, false);
		}

		public void StoreSltCloseProfileData()
		{
			this._controlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.SafetySltCloseCfgStore, false);
		}
	}
}
