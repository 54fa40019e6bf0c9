/*
 * Turns GUI button clicks into drive control commands. Each public command method clears any
 * earlier error mark on the clicked button and sends one UdrvControlCommand through the
 * communication controller. If that fails, it shows a readable message beside the same button
 * instead of letting the exception reach the click handler. The error provider arrives after
 * construction through PassGuiControls, so that call must come before any command method is used.
 */
using System;
using System.Windows.Forms;
using CANopenCommanderPlugin.Control;
using CANopenCommanderPlugin.Model;
using CANopenCommanderPlugin.Model.Enums;
using CANopenCommanderPlugin.ViewModel.Helpers;

namespace CANopenCommanderPlugin.ViewModel
{
    /// <summary>
    ///     View model for GUI commands functionality.
    /// </summary>
    public class CommandsViewModel
    {
        /// <summary>
        /// Shared by every command method; each command is sent through its WriteUdrvControlCommand
        /// with a different enum value.
        /// </summary>
        private EmCommController _emCommController;
        private readonly EmModel _emModel;
        /// <summary>
        /// Set only by PassGuiControls, not by the constructor, so it is null until that call; both
        /// private helpers use it without a null check.
        /// </summary>
        private ErrorProvider _errorProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public CommandsViewModel(EmCommController emCommController, EmModel emModel)
		{
			// No null checks here: a null controller shows up only when a command is sent, as an
			// exception inside the command method's try, which is then caught and reported on the
			// clicked button.
			_emCommController = emCommController;
			_emModel = emModel;
		}

        /// <summary>
        ///     Initialize GUI controls.
        /// </summary>
        /// <param name="errorProvider"></param>
        public void PassGuiControls(ErrorProvider errorProvider)
        {
            // Must run before any command method. If the provider is still null, clearing throws
            // inside the try, the catch's own use of the provider throws again, and that second
            // exception leaves the method. Calling this again replaces the provider used for later
            // commands.
            _errorProvider = errorProvider;
        }

        /// <summary>
            /// Reset all faults.
            /// </summary>
        public void ResetFaults(Button sender)
        {
            // Same sequence in every command method: clear first, so an icon left by an earlier
            // failure disappears when the user retries; then send; on failure, mark the same
            // button. All exceptions are caught, so callers never see a failed command except
            // through the error icon.
            try
            {
                // Clearing comes before the send so that a successful retry leaves no stale
                // message; if the send fails, the catch sets the new message right after.
                clearErrorProvider(sender);

                // The controller performs the write; this method only chooses the command value
                // and reports the outcome on the button.
                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.ResetFaults);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
            /// Update peripheral configuration.
            /// </summary>
        public void UpdatePeriphCfg(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.UpdatePeriphCfg);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
            /// Reinitialize timesw peripheral.
            /// </summary>
        public void InitTimesw(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.InitTimesw);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
            /// Shut down drive.
            /// <remarks>Error if drive cannot be shut down.</remarks>
            /// </summary>
        public void Shutdown(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                // A drive that cannot be shut down is reported by an exception from this write,
                // which the catch turns into the button's error text.
                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.DriveShutdown);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
            /// Stop drive.
            /// <remarks>Error if drive cannot be stopped.</remarks>
            /// </summary>
        public void Stop(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                // As with Shutdown, a refused stop surfaces only as an exception here, and the
                // method itself returns nothing.
                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.DriveStop);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
            /// Enable drive.
            /// <remarks>Error if drive cannot be enabled.</remarks>
            /// </summary>
        public void Enable(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.DriveEnable);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
            /// Reload factory default definitions.
            /// </summary>
        public void ReloadFactoryDefs(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.ReloadFactoryDefs);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
            /// Reload motor definitions.
            /// </summary>
        public void ReloadMotorDefs(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.ReloadMotorDefs);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
            /// Sets service values back to their default values.
            /// </summary>
            /// <param name="sender"></param>
        public void ResetServiceValues( Button sender )
        {
            try
            {
                clearErrorProvider( sender );

                // Sends ResetServiceValues, which differs from ResetAllServiceValues below only in
                // the command value passed to the controller.
                _emCommController.WriteUdrvControlCommand( UdrvControlCommand.ResetServiceValues );
            }
            catch ( Exception ex )
            {
                setErrorProvider( sender, ex );
            }
        }

        /// <summary>
            /// Sets service values and service timestamps back to their default values.
            /// </summary>
            /// <param name="sender"></param>
        public void ResetAllServiceValues( Button sender )
        {
            try
            {
                clearErrorProvider( sender );

                _emCommController.WriteUdrvControlCommand( UdrvControlCommand.ResetServiceAll );
            }
            catch ( Exception ex )
            {
                setErrorProvider( sender, ex );
            }
        }

        /// <summary>
        /// Sends ResetForceCurve with the same clear, send and report steps as the other command
        /// methods.
        /// </summary>
        public void ResetForceCurve( Button sender )
        {
            try
            {
                clearErrorProvider( sender );

                _emCommController.WriteUdrvControlCommand( UdrvControlCommand.ResetForceCurve );
            }
            catch ( Exception ex )
            {
                setErrorProvider( sender, ex );
            }
        }

        /// <summary>
        /// Reload basic configuration
        /// </summary>
        /// <param name="sender"></param>
        public void ReloadBasicConfiguration(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                // Each Reload…Configuration method below sends its own ReloadCfg…Defs value; they
                // differ only in that value.
                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.ReloadCfgBasicDefs);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
        /// Reload motor configuration
        /// </summary>
        /// <param name="sender"></param>
        public void ReloadMotorConfiguration(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.ReloadCfgMotorDefs);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
        /// Reload peripheral configuration
        /// </summary>
        /// <param name="sender"></param>
        public void ReloadPeripheralConfiguration(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.ReloadCfgPeriphDefs);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
        /// Reload timesw configuration
        /// </summary>
        /// <param name="sender"></param>
        public void ReloadTimeSwConfiguration(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.ReloadCfgTimeswDefs);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
        /// Reload endpos configuration
        /// </summary>
        /// <param name="sender"></param>
        public void ReloadEndPosConfiguration(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.ReloadCfgPosDefs);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
        /// Sends EnterGateop; failures are shown on the clicked button like every other command.
        /// </summary>
        public void EnterGateOperation(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.EnterGateop);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
        /// Sends EnterTeachin, using the same error handling as the other commands.
        /// </summary>
        public void EnterTeachIn(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.EnterTeachin);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
        /// Sends EnterReTeachin, a separate command value from EnterTeachin above.
        /// </summary>
        public void EnterReTeachIn(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.EnterReTeachin);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
        /// Sends EnterMenu through the same clear, send and report steps.
        /// </summary>
        public void EnterMenu(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.EnterMenu);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
        /// Sends EnterEnduranceRunTest; no further arguments go with the command.
        /// </summary>
        public void EnterEnduranceRunTest(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.EnterEnduranceRunTest);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
        /// Enter disabled mode
        /// </summary>
        /// <param name="sender"></param>
        public void EnterDisabledMode(Button sender)
        {
            try
            {
                clearErrorProvider(sender);

                // Sends EnterDisabled; like the other mode commands, the outcome is shown only
                // through the error provider.
                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.EnterDisabled);
            }
            catch (Exception ex)
            {
                setErrorProvider(sender, ex);
            }
        }

        /// <summary>
        /// Accepts any WinForms control, although only buttons are passed here. Setting an empty
        /// string is how ErrorProvider removes the icon and tooltip for that control.
        /// </summary>
        private void clearErrorProvider(System.Windows.Forms.Control control)
        {
            _errorProvider.SetError(control, String.Empty);
        }

        private void setErrorProvider(System.Windows.Forms.Control control, Exception ex)
        {
            // The displayed text comes from ExceptionSaneMessageProvider rather than directly from
            // the exception object.
            string msg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(ex);
            _errorProvider.SetError(control, msg);
            // A negative padding of -10 pixels draws the error icon 10 pixels into the control's
            // right edge instead of leaving a gap beside it; it is set on every failure for the
            // control involved.
            _errorProvider.SetIconPadding(control, -10);
        }
    }
}
