/*
 * Gives the views one entry point for user commands. It creates a MainController from the CAN
 * controller and the three control collections, then forwards each command to it. Update, scan,
 * analyse, EEPROM and flash commands first disable the main tab control and re-enable it after the
 * call returns, so no second operation can be started from the tabs meanwhile. Opening a file, the
 * UA commands and the log commands are forwarded without that step.
 */
using VelbeFen.Communication;
using FirmwareUpdatePlugin.Communication;
using FirmwareUpdatePlugin.ViewControls;
using System.Windows.Forms;

namespace FirmwareUpdatePlugin.Control
{
	public class GuiController
	{
		private MainController mainCtrl;

		public GuiController(CanOpenController coCtrl, BinaryControlsCollection binCtrlsColl, ManufacturerControlsCollection mnfCtrlsColl, StatusControlsCollection statusCtrlsColl)
		{
			// The MainController is created only here, and every method below works on this one
			// instance.
			mainCtrl = new MainController(coCtrl, binCtrlsColl, mnfCtrlsColl, statusCtrlsColl);
		}

		public void OpenFwBinaryFile()
		{
			mainCtrl.OpenFwBinaryFile();
		}

		public void ClearLogOutput()
		{
			mainCtrl.ClearLogOutput();
		}

		public void UpdateSingleNode()
		{
			mainCtrl.DisableMainTabControl();
			// EnableMainTabControl runs only after UpdateSingleNode has returned.
			mainCtrl.UpdateSingleNode();
			mainCtrl.EnableMainTabControl();
		}

		public void UpdateMultipleNodes()
		{
			mainCtrl.DisableMainTabControl();
			mainCtrl.UpdateMultipleNodes();
			mainCtrl.EnableMainTabControl();
		}

		public void AnalyseFwBinaryFile()
		{
			mainCtrl.DisableMainTabControl();
			mainCtrl.AnalyseFwBinaryFile();
			mainCtrl.EnableMainTabControl();
		}

		public void ScanBus()
		{
			mainCtrl.DisableMainTabControl();
			mainCtrl.ScanBus();
			mainCtrl.EnableMainTabControl();
		}

		/*
		 * UA commands
		 */

		public void BootUa()
		{
			// Forwarded without disabling the tab control, unlike the update and EEPROM commands.
			mainCtrl.BootUa();
		}

		public void DisplayUaVersion()
		{
			mainCtrl.DisplayUaVersion();
		}

		public void UpdateMnfLogin()
		{
			mainCtrl.UpdateMnfLogin();
		}

		/*
		 * MNF commands - general
		 */

		public void ReadEeprom()
		{
			mainCtrl.DisableMainTabControl();
			mainCtrl.ReadEeprom();
			mainCtrl.EnableMainTabControl();
		}

		public void FullEraseEeprom()
		{
			mainCtrl.DisableMainTabControl();
			// FullEraseEeprom calls MainController.EraseFullEeprom; the two names differ only in
			// word order.
			mainCtrl.EraseFullEeprom();
			mainCtrl.EnableMainTabControl();
		}

		public void ReformatEeprom()
		{
			mainCtrl.DisableMainTabControl();
			mainCtrl.ReformatEeprom();
			mainCtrl.EnableMainTabControl();
		}

		/*
		 * MNF commands - flash functions
		 */

		public void EraseFwFlash()
		{
			mainCtrl.DisableMainTabControl();
			mainCtrl.EraseFwFlash();
			mainCtrl.EnableMainTabControl();
		}

		public void EraseUagentAndVeeprom()
		{
			mainCtrl.DisableMainTabControl();
			mainCtrl.EraseUagentAndVeeprom();
			mainCtrl.EnableMainTabControl();
		}

		public void EraseFlashSectors()
		{
			mainCtrl.DisableMainTabControl();
			mainCtrl.EraseFlashSectors();
			mainCtrl.EnableMainTabControl();
		}

		public void RefreshLogOutput()
		{
			// Forwarded directly, with no change to the tab control.
			mainCtrl.RefreshLogOutput();
		}
	}
}
