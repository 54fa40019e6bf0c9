/*
 * Turns clicks on the command panel's buttons into calls on a CommandsViewModel. The constructor
 * builds the controls declared in the designer part and leaves the view model unset. Initialize
 * must then be called with a view model before any button is clicked, because the handlers use it
 * without a null check. Initialize also hands the control's ErrorProvider to that view model. Each
 * handler forwards to exactly one view-model method and passes its own button as the argument.
 * Only the reset-all handler asks the user to confirm before calling.
 */
using System;
using System.Windows.Forms;
using CANopenCommanderPlugin.ViewModel;

namespace CANopenCommanderPlugin.View
{
    public partial class CommandsUserControl : UserControl
    {
        /// <summary>
        /// Stays null from construction until Initialize assigns it, so a click that arrives before
        /// Initialize throws NullReferenceException.
        /// </summary>
        private CommandsViewModel _commandsViewModel;

        public CommandsUserControl()
        {
            InitializeComponent();

            // Sets the field to null explicitly, which marks the control as not yet wired; an
            // unassigned field would hold null anyway.
            _commandsViewModel = null;
        }

        /// <summary>
        /// Calling this again replaces the view model and passes the same ErrorProvider to the new
        /// one. Nothing here detaches or releases the previous view model.
        /// </summary>
        public void Initialize(CommandsViewModel commandsViewMode)
        {
            _commandsViewModel = commandsViewMode;
            // The ErrorProvider was created in the designer's components container with this
            // control as its ContainerControl, so it is disposed together with this control. The
            // view model only receives a reference to it.
            _commandsViewModel.PassGuiControls(errorProvider);
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // Passes the designer field rather than sender; the two are the same object, because
            // the designer attaches each handler to exactly one button.
            _commandsViewModel.Stop(buttonStop);
        }

        private void buttonEnable_Click(object sender, EventArgs e)
        {
            _commandsViewModel.Enable(buttonEnable);
        }

        private void buttonShutdown_Click(object sender, EventArgs e)
        {
            _commandsViewModel.Shutdown(buttonShutdown);
        }

        private void buttonReloadFactoryDefs_Click(object sender, EventArgs e)
        {
            _commandsViewModel.ReloadFactoryDefs(buttonReloadFactoryDefs);
        }

        private void buttonReloadMotorDefs_Click(object sender, EventArgs e)
        {
            _commandsViewModel.ReloadMotorDefs(buttonReloadMotorDefs);
        }

        private void buttonResetServiceValues_Click(object sender, EventArgs e)
        {
            _commandsViewModel.ResetServiceValues(buttonResetServiceValues);
        }

        private void buttonResetForceCurve_Click(object sender, EventArgs e)
        {
            _commandsViewModel.ResetForceCurve(buttonResetForceCurve);
        }

        private void buttonResetAllServiceValues_Click(object sender, EventArgs e)
        {
            // A Yes/No box offers no cancel choice, so any answer other than Yes means the user
            // chose No. In that case nothing is sent to the view model.
            if (MessageBox.Show("Do you really want to reset all service values?", "Reset All Service Values", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                _commandsViewModel.ResetAllServiceValues(buttonResetAllServiceValues);
            }
        }

        private void buttonReloadBasicConfiguration_Click(object sender, EventArgs e)
        {
            _commandsViewModel.ReloadBasicConfiguration(buttonReloadBasicConfiguration);
        }

        private void buttonReloadMotorConfiguration_Click(object sender, EventArgs e)
        {
            _commandsViewModel.ReloadMotorConfiguration(buttonReloadMotorConfiguration);
        }

        private void buttonReloadPeripheralConfiguration_Click(object sender, EventArgs e)
        {
            _commandsViewModel.ReloadPeripheralConfiguration(buttonReloadPeripheralConfiguration);
        }

        private void buttonReloadTimeSwConfiguration_Click(object sender, EventArgs e)
        {
            _commandsViewModel.ReloadTimeSwConfiguration(buttonReloadTimeSwConfiguration);
        }

        private void buttonReloadEndPosConfiguration_Click(object sender, EventArgs e)
        {
            _commandsViewModel.ReloadEndPosConfiguration(buttonReloadEndPosConfiguration);
        }

        private void buttonEnterMenu_Click(object sender, EventArgs e)
        {
            _commandsViewModel.EnterMenu(buttonEnterMenu);
        }

        private void buttonEnterGateOperation_Click(object sender, EventArgs e)
        {
            _commandsViewModel.EnterGateOperation(buttonEnterGateOperation);
        }

        private void buttonEnterTeachIn_Click(object sender, EventArgs e)
        {
            _commandsViewModel.EnterTeachIn(buttonEnterTeachIn);
        }

        private void buttonEnterReTeachIn_Click(object sender, EventArgs e)
        {
            _commandsViewModel.EnterReTeachIn(buttonEnterReTeachIn);
        }

        private void buttonEnterEnduranceRunTest_Click(object sender, EventArgs e)
        {
            _commandsViewModel.EnterEnduranceRunTest(buttonEnterEnduranceRunTest);
        }

        private void buttonEnterDisabledMode_Click(object sender, EventArgs e)
        {
            _commandsViewModel.EnterDisabledMode(buttonEnterDisabledMode);
        }

        private void buttonResetFaults_Click(object sender, EventArgs e)
        {
            _commandsViewModel.ResetFaults(buttonResetFaults);
        }

        private void buttonUpdatePeriphCfg_Click(object sender, EventArgs e)
        {
            _commandsViewModel.UpdatePeriphCfg(buttonUpdatePeriphCfg);
        }

        private void buttonInitTimesw_Click(object sender, EventArgs e)
        {
            _commandsViewModel.InitTimesw(buttonInitTimesw);
        }
    }
}
