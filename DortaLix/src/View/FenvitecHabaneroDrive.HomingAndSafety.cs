/*
 * Event handlers for a drive form's homing, door-weight detection and safety SLS/SLT profile
 * controls, each passing a UI action to a sub-controller reached through _mainCtrl. Nearly every
 * handler follows one pattern: errMsg starts as null, one or two controller calls run inside a
 * try, any exception's message is captured, and the result is passed to errorProvider.SetError on
 * the control that raised the event. Because the message is null on success, a successful retry
 * clears an error icon left by an earlier failure on the same control. The poll timer handler
 * differs: on failure it turns polling off instead of reporting a message. Dispose releases the
 * designer's component container before handing off to the base class.
 */
using System;
using System.Windows.Forms;


using VelbeFen.CanPlugin;


using DortaLix.Control;


namespace DortaLix.View
{
    public partial class FenvitecHabaneroDrive : CanPluginBase
    {
        /// <summary>
        /// Runs on each timer interval and issues one init read of the info block. Any exception
        /// stops the timer and unchecks the poll checkbox, so a failing read does not repeat every
        /// interval and the checkbox shows that polling is off.
        /// </summary>
        private void _pollHabaneroInfoTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // No result is used here; the read goes through HabaneroInfoController, and no
                // value comes back to this handler.
                _mainCtrl.HabaneroInfoController.Read_HabaneroInfo_Init();
            }
            catch (System.Exception)
            {
                // The timer is stopped before the checkbox changes, so no further tick can start
                // after a failure.
                _pollHabaneroInfoTimer.Stop();
                // The exception's message is dropped here; the only sign of the failure is the
                // unchecked box.
                chbxHabaneroInfo_InitPoll.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Sends the Homing control command. The second argument is false here, as in every
        /// ExecuteControlCommand call in this file.
        /// </summary>
        private void btnHomingCmdHoming_Click(object sender, EventArgs e)
        {
            // Starting from null means a successful call clears any error shown earlier on this
            // button.
            string errMsg = null;

            try
            {
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Homing, false);
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            // Shows the captured message next to the clicked control, or clears the icon when
            // errMsg is still null.
            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Sends the HomingZero control command and reports any failure on the clicked button.
        /// </summary>
        private void btnHomingCmdHomingZero_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.HomingZero, false);
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Sends the CaptureFrictionProfile command. Reading or writing the friction profile data
        /// is done by the separate FProf read and write handlers below.
        /// </summary>
        private void btnHomingCmdFProf_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.CaptureFrictionProfile, false);
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Sends only the DetectDoorWeight command. The handler in the door-weight section sends
        /// the same command and then also calls HomingController.DetectDoorWeight.
        /// </summary>
        private void btnHomingCmdHomingDetermineDoorWeight_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.DetectDoorWeight, false);
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Sends the DriveShutdown control command and reports any failure on the clicked button.
        /// </summary>
        private void btnHomingCmdShutdown_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.DriveShutdown, false);
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Sends the Ds402CwFaultReset control command and reports any failure on the clicked
        /// button.
        /// </summary>
        private void btnHomingCmdFaultReset_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwFaultReset, false);
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Reads the homing configuration and data through HomingController.
        /// </summary>
        private void btnHoming_ConfigAndDataRead_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.HomingController.ReadHomingConfigAndData();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Writes the homing configuration and data through HomingController. Unlike the friction
        /// profile write, no store command follows.
        /// </summary>
        private void btnHoming_ConfigAndDataWrite_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.HomingController.WriteHomingConfigAndData();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Reads the second homing configuration block.
        /// </summary>
        private void btnHoming_Config2Read_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.HomingController.ReadHomingConfig2();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Writes the second homing configuration block.
        /// </summary>
        private void btnHoming_Config2Write_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.HomingController.WriteHomingConfig2();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Runs on every change of the checkbox, both when it is checked and when it is unchecked.
        /// HomingController handles the new state, and any failure is shown on the checkbox itself.
        /// </summary>
        private void chbxHoming_EnaAdvancedConfig_CheckedChanged(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.HomingController.EnaAdvancedConfigChanged();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Reads the homing friction profile data.
        /// </summary>
        private void btnHoming_FProfRead_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.HomingController.ReadHomingFProfData();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Writes the friction profile data, then sends StoreHomingFProfSetup. Both calls share one
        /// try block.
        /// </summary>
        private void btnHoming_FProfWrite_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.HomingController.WriteHomingFProfData();

                // Reached only if the write above did not throw, so a failed write never triggers
                // the store command.
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.StoreHomingFProfSetup, false);
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Sends the DetectDoorWeight command and then calls HomingController.DetectDoorWeight.
        /// </summary>
        private void btnHomingDwdDetectDoorWeight_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.DetectDoorWeight, false);
                // Skipped if the command above threw. The message from whichever call failed is
                // shown on the button.
                _mainCtrl.HomingController.DetectDoorWeight();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Reads the door weight detection setup.
        /// </summary>
        private void btnHomingDwdSetupRead_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.HomingController.ReadDoorWeightDetectionSetup();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Writes the door weight detection setup.
        /// </summary>
        private void btnHomingDwdSetupWrite_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.HomingController.WriteDoorWeightDetectionSetup();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Reads the door weight detection result.
        /// </summary>
        private void btnHomingDwdResultRead_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.HomingController.ReadDoorWeightDetectionResult();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Clears the stored averages of the door weight detection result.
        /// </summary>
        private void btnHomingDwdResultClearAvg_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.HomingController.ClearDoorWeightDetectionResultAverages();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Opens the position diagram as a modeless window centered on the screen. Each click
        /// creates a new instance, and no error handling or errorProvider call is made here.
        /// </summary>
        private void picbxHomingPosDiagram_Click(object sender, EventArgs e)
        {
            HabaneroPositionDiagram dwnd = new HabaneroPositionDiagram();
            dwnd.StartPosition = FormStartPosition.CenterScreen;
            dwnd.Show();
        }

        /// <summary>
        /// Reads the SLS/SLT profile data through the safety profile controller.
        /// </summary>
        private void btnSafetySlsSltPrfReadData_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.ReadSlsSltProfileData();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Loads the SLS open profile from a file. Four handlers cover this profile, as they do for
        /// each of the SLS close, SLT open and SLT close profiles: load file, save file, apply and
        /// store.
        /// </summary>
        private void btnSafetySlsOpenPrfLoadFile_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.LoadSlsOpenProfileFile();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Saves the SLS open profile to a file.
        /// </summary>
        private void btnSafetySlsOpenPrfSaveFile_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.SaveSlsOpenProfileFile();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Applies the SLS open profile data.
        /// </summary>
        private void btnSafetySlsOpenPrfApplyData_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.ApplySlsOpenProfileData();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Stores the SLS open profile data. Nothing here runs apply first, so the two steps are
        /// independent button actions.
        /// </summary>
        private void btnSafetySlsOpenPrfStoreData_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.StoreSlsOpenProfileData();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Loads the SLS close profile from a file.
        /// </summary>
        private void btnSafetySlsClosePrfLoadFile_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.LoadSlsCloseProfileFile();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Saves the SLS close profile to a file.
        /// </summary>
        private void btnSafetySlsClosePrfSaveFile_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.SaveSlsCloseProfileFile();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Applies the SLS close profile data.
        /// </summary>
        private void btnSafetySlsClosePrfApplyData_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.ApplySlsCloseProfileData();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Stores the SLS close profile data.
        /// </summary>
        private void btnSafetySlsClosePrfStoreData_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.StoreSlsCloseProfileData();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Loads the SLT open profile from a file.
        /// </summary>
        private void btnSafetySltOpenPrfLoadFile_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.LoadSltOpenProfileFile();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Saves the SLT open profile to a file.
        /// </summary>
        private void btnSafetySltOpenPrfSaveFile_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.SaveSltOpenProfileFile();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Applies the SLT open profile data.
        /// </summary>
        private void btnSafetySltOpenPrfApplyData_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.ApplySltOpenProfileData();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Stores the SLT open profile data.
        /// </summary>
        private void btnSafetySltOpenPrfStoreData_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.StoreSltOpenProfileData();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Loads the SLT close profile from a file.
        /// </summary>
        private void btnSafetySltClosePrfLoadFile_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.LoadSltCloseProfileFile();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Saves the SLT close profile to a file.
        /// </summary>
        private void btnSafetySltClosePrfSaveFile_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.SaveSltCloseProfileFile();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Applies the SLT close profile data.
        /// </summary>
        private void btnSafetySltClosePrfApplyData_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.ApplySltCloseProfileData();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Stores the SLT close profile data.
        /// </summary>
        private void btnSafetySltClosePrfStoreData_Click(object sender, EventArgs e)
        {
            string errMsg = null;

            try
            {
                _mainCtrl.SafetySlsSltProfileController.StoreSltCloseProfileData();
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
            }

            errorProvider.SetError(sender as System.Windows.Forms.Control, errMsg);
        }

        /// <summary>
        /// Overrides the standard dispose pattern so the designer's component container is released
        /// together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true, meaning Dispose was
            // called explicitly rather than from finalization. The container can be null, so it is
            // checked first.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base class can release its own resources.
            base.Dispose(disposing);
        }
    }
}
