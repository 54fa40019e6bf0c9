/*
 * Builds the plugin's main tab control, hands each page's view control its view model or
 * controller, and reads device identity and version data when set up. Initialize must run first:
 * it fills the skipped and protected page lists that updateTabPages and tabControl_Selecting read.
 * Skipped pages stay hidden whatever the unlock state. Protected pages appear only after
 * updateTabPages(true). Both page lists live in MainUserControlViewModel, so the view and view
 * model share them.
 */
using System;
using System.Windows.Forms;
using CANopenCommanderPlugin.Control;
using CANopenCommanderPlugin.Model;
using CANopenCommanderPlugin.Utils;
using CANopenCommanderPlugin.ViewModel;

namespace CANopenCommanderPlugin.View
{
    public partial class MainUserControl : UserControl
    {
        /// <summary>
        /// Holds the model whose SafetyVersion and FirmwareVersion choose which pages are skipped.
        /// </summary>
        private EmModel _emModel;
        /// <summary>
        /// Null until Initialize runs, and the tab event handlers use it without a null check.
        /// </summary>
        private MainUserControlViewModel _mainUserControlViewModel;

        #region CTOR
        /// <summary>
        /// Called when an instance of this class is created.
        /// </summary>
        public MainUserControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Initialization
        public void Initialize(EmCommController emCommController, EmModel emModel, GeneralViewModel generalViewModel, MotorViewModel motorViewModel,
            EnduranceRunTestViewModel enduranceRunTestViewModel, DiagramController diagramController, TeachInViewModel teachInViewModel,
            CommandsViewModel commandsViewModel, MainTabViewModel mainTabViewModel, HallEncoderViewModel hallEncoderViewModel,
            MotorTypeViewModel motorTypeViewModel, SafetyErrorViewModel safetyErrorViewModel, SafetyViewModel safetyViewModel,
            MainUserControlViewModel mainUserControlViewModel)
        {
            _emModel = emModel;
            mainTabCollection.Initialize(mainTabViewModel, generalViewModel, motorTypeViewModel);
            motorCategoryUserControl.Initialize(motorViewModel);
            // The endurance run control gets the diagram control's start and stop click handlers,
            // so it can trigger them.
            enduranceRunTestCategoryUserControl.Initialize(enduranceRunTestViewModel, diagramUserControl.btnDiagramStart_Click, diagramUserControl.btnDiagramStop_Click);
            diagramUserControl.Initialize(diagramController);
            teachInUserControl.Initialize(teachInViewModel);
            commandsUserControl.Initialize(commandsViewModel);
            hallEncoderUserControl.Initialize(hallEncoderViewModel);
            safetyErrorUserControl.Initialize(safetyErrorViewModel);
            safetyUserControl.Initialize(safetyViewModel);
            _mainUserControlViewModel = mainUserControlViewModel;
            // These reads sit before the version checks below, which use the model's
            // FirmwareVersion and SafetyVersion.
            emCommController.ReadProductCode();
            emCommController.ReadSerialNumber();
            emCommController.ReadCalrenorDevId();
            emCommController.ReadFirmwareVersion();
            emCommController.ReadSafetyVersion();
            if (FirmwareVersionHelper.IsOlderVersion(_emModel.SafetyVersion, 1, 0))
            {
                emCommController.ReadSafetyVersion(); // despite documentation Firmware 1.0 has 2 subindizes
            }

            // The Safety Error Stats page is hidden if either the firmware is older than 1.46 or
            // the safety version is older than 1.6.
            if (FirmwareVersionHelper.IsOlderVersion(_emModel.FirmwareVersion, 1, 46)
                || FirmwareVersionHelper.IsOlderVersion(_emModel.SafetyVersion, 1, 6))
            {
                _mainUserControlViewModel.SkippedTabPages.Add(tabPageSafetyErrorStats);
            }

            // The pages are listed in this order, so unlocking appends them at the end of the tab
            // strip as Safety, Motor, Endurance Run Test.
            _mainUserControlViewModel.ProtectedTabPages.Add(tabPageSafety);
            _mainUserControlViewModel.ProtectedTabPages.Add(tabPageMotor);
            _mainUserControlViewModel.ProtectedTabPages.Add(tabPageEnduranceRunTest);

            // The control starts locked, which removes all protected pages.
            updateTabPages(false);
        }

        public void updateTabPages(bool unlocked)
        {
            // The selection is saved first because removing the selected page would change it.
            TabPage selected = tabControl.SelectedTab;
            if (unlocked)
            {
                foreach (TabPage tp in _mainUserControlViewModel.ProtectedTabPages)
                {
                    addTabPage(tp);
                }
            }
            else
            {
                foreach (TabPage tp in _mainUserControlViewModel.ProtectedTabPages)
                {
                    removeTabPage(tp);
                }
            }
            // Skipped pages are removed after protected pages are added back, so a page in both
            // lists stays hidden even when unlocked.
            foreach (TabPage tp in _mainUserControlViewModel.SkippedTabPages)
            {
                removeTabPage(tp);
            }
            // If the saved page is in either list, the selection falls back to Main, even when
            // unlocking.
            if (_mainUserControlViewModel.SkippedTabPages.Contains(selected) ||
                _mainUserControlViewModel.ProtectedTabPages.Contains(selected))
            {
                tabControl.SelectedTab = tabPageMain;
            }
            else
            {
                tabControl.SelectedTab = selected;
            }
        }
        #endregion

        /// <summary>
        /// The diagram is repainted only when its page becomes the selected one.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == tabPageDiagram)
                diagramUserControl.Repaint();
        }

        /// <summary>
        /// The switch is cancelled only when SelectedTab is in one of the two lists and the view
        /// model refuses access.
        /// </summary>
        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            TabPage selectedTabPage = tabControl.SelectedTab;
            if (_mainUserControlViewModel.SkippedTabPages.Contains(selectedTabPage) ||
                _mainUserControlViewModel.ProtectedTabPages.Contains(selectedTabPage))
            {
                if (!_mainUserControlViewModel.GetAccessForProtectedControlPages())
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The Contains check means repeated unlocks never add a page twice.
        /// </summary>
        private void addTabPage(TabPage tp)
        {
            if (!tabControl.TabPages.Contains(tp))
            {
                tabControl.TabPages.Add(tp);
            }
        }
        /// <summary>
        /// The Contains check means removing a page that is already absent does nothing.
        /// </summary>
        private void removeTabPage(TabPage tp)
        {
            if (tabControl.TabPages.Contains(tp))
            {
                tabControl.TabPages.Remove(tp);
            }
        }
    }
}
