/*
 * Hosts the injector-emulator settings panel as a CAN plugin and routes every user action through
 * one MainController. When the panel loads, it builds a communication controller from the base
 * class's CANopen connection, node id and SDO timeout. It also wraps the designer controls in view
 * objects, hands both to MainController and calls its Load method. After that, each button handler
 * makes one controller call and reports the result in the status box: an "OK" line on a normal
 * return, or a tomato-coloured error line from exceptionHandler if the call throws.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using VelbeFen.CanPlugin;
using VelbeFen.Communication;

using PRIRIVIA.Control;
using PRIRIVIA.View;

namespace PRIRIVIA
{
    public partial class MainPanel : CanPluginBase
    {
        /// <summary>
        /// Assigned only in the Load handler, and every button handler reaches the device through
        /// it; if construction throws, it stays null and later clicks report a plain "Exception"
        /// line.
        /// </summary>
        private MainController mainCtrl = null;

        public MainPanel()
        {
            // Must run before the lines below, because labPluginVersion and the other controls are
            // created here.
            InitializeComponent();

            // The name and icon the host shows for this plugin come from the resource files.
            displayName = Resources.Strings.pluginName;
            displayImage = Resources.Resource.quasadex_16x16;

            labPluginVersion.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public string Description
        {
            get
            {
                return Resources.Strings.pluginDescription;
            }
        }

        /// <summary>
        /// Runs once when the panel's Load event fires, as wired in InitializeComponent.
        /// </summary>
        private void PRIRIVIA_Plugin_Load(object sender, EventArgs e)
        {
            try
            {
                // Both channel lists start with no selection (SelectedIndex -1); setting index 0
                // (INJ1) means the Info and Stats handlers never pass -1 to the controller.
                cobxInfoChan.SelectedIndex = 0;
                cobxStatsChan.SelectedIndex = 0;

                // The six channel check boxes are passed in Inj1 to Inj6 order, matching the INJ1
                // to INJ6 order of the channel lists.
                mainCtrl = new MainController(new CommController(canOpen, CanNode.NodeId, sdoTimeout),
                                              new UsrSettingsControls(
                                                    numudPeakTime,
                                                    numudHoldPwmPeriod,
                                                    numudHoldPwmDuty,
                                                    numudInjRatio,
                                                    numudMinInjTime,
                                                    numudMaxInjTime,
                                                    numudEndHoldDetectionTime),
                                              new InfoControls(
                                                    tbxInfoOemInjTime,
                                                    tbxInfoQuasadexInjTime),
                                              new StatsControls(
                                                    tbxStatsInjTimeTicksMin,
                                                    tbxStatsInjTimeTicksMax,
                                                    tbxStatsInjPeakTimeTicksMin,
                                                    tbxStatsInjPeakTimeTicksMax,
                                                    tbxStatsInjHoldTimeTicksMin,
                                                    tbxStatsInjHoldTimeTicksMax),
                                              new EmuOutControls(
                                                    chbxInj1Emu,
                                                    chbxInj2Emu,
                                                    chbxInj3Emu,
                                                    chbxInj4Emu,
                                                    chbxInj5Emu,
                                                    chbxInj6Emu),
                                              new QuasadexPresentInControls(
                                                    chbxInj1QuasadexPresent,
                                                    chbxInj2QuasadexPresent,
                                                    chbxInj3QuasadexPresent,
                                                    chbxInj4QuasadexPresent,
                                                    chbxInj5QuasadexPresent,
                                                    chbxInj6QuasadexPresent));

                // Called only after the controller and all its view objects exist; a failure here
                // or in the construction above appears as "Load Plugin failed : ...".
                mainCtrl.Load();
            }
            catch (Exception ex)
            {
                exceptionHandler("Load Plugin failed", ex);
            }
        }

        
        #region Helpers
        /// <summary>
        /// Checks CanOpenTimeoutException, then SdoAbortException, and falls back to a generic
        /// prefix. For example, a timeout while reading info shows "Read Inj Emu Info :
        /// CanOpenTimeoutException : " followed by the exception message.
        /// </summary>
        private void exceptionHandler(string task, Exception ex)
        {
            string msg;

            if (ex is CanOpenTimeoutException)
            {
                msg = "CanOpenTimeoutException : " + ex.Message;
            }
            else if (ex is SdoAbortException)
            {
                msg = "SdoAbortException : " + ex.Message;
            }
            else
            {
                msg = "Exception : " + ex.Message;
            }

            tbxStatusMsg.Text = task + " : " + msg;
            // Tomato marks a failure; displayStatusMessage sets it back to WhiteSmoke on the next
            // success.
            tbxStatusMsg.BackColor = System.Drawing.Color.Tomato;
        }

        private void displayStatusMessage(string task, string message)
        {
            tbxStatusMsg.Text = task + " : " + message;
            // Resetting the colour here clears the red left by an earlier failure.
            tbxStatusMsg.BackColor = System.Drawing.Color.WhiteSmoke;
        }
        #endregion

        #region UI callbacks
        private void btnReadUsrSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // The "OK" line below appears only if this call returns without throwing, so a
                // failed read never shows a success message.
                mainCtrl.ReadUsrSettings();
                displayStatusMessage("Read Inj Emu User Settings", "OK");
            }
            catch (Exception ex)
            {
                exceptionHandler("Read Inj Emu User Settings", ex);
            }
        }

        private void btnWriteUsrSettings_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.WriteUsrSettings();
                displayStatusMessage("Write Inj Emu User Settings", "OK");
            }
            catch (Exception ex)
            {
                exceptionHandler("Write Inj Emu User Settings", ex);
            }
        }

        private void btnReadInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // The list index 0 to 5 is passed straight through as the channel number for INJ1
                // to INJ6.
                mainCtrl.ReadInfo(cobxInfoChan.SelectedIndex);
                displayStatusMessage("Read Inj Emu Info", "OK");
            }
            catch (Exception ex)
            {
                exceptionHandler("Read Inj Emu Info", ex);
            }
        }

        private void btnReadStats_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadStats(cobxStatsChan.SelectedIndex);
                displayStatusMessage("Read Inj Emu Stats", "OK");
            }
            catch (Exception ex)
            {
                exceptionHandler("Read Inj Emu Stats", ex);
            }
        }

        private void btnResetStats_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same channel list as Read Stats, so a reset applies to the channel
                // currently shown.
                mainCtrl.ResetStats(cobxStatsChan.SelectedIndex);
                displayStatusMessage("Reset Inj Emu Stats", "OK");
            }
            catch (Exception ex)
            {
                exceptionHandler("Reset Inj Emu Stats", ex);
            }
        }

        private void btnReadEmuOut_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadEmuOut();
                displayStatusMessage("Read Inj Emu Emu", "OK");
            }
            catch (Exception ex)
            {
                exceptionHandler("Read Inj Emu Emu", ex);
            }
        }

        private void btnWriteEmuOut_Click(object sender, EventArgs e)
        {
            try
            {
                // The device output states are taken from the Emu check boxes, which the user can
                // toggle. The QUASADEX Present boxes have AutoCheck off and are only set by a
                // read.
                mainCtrl.WriteEmuOut();
                displayStatusMessage("Write Inj Emu Emu", "OK");
            }
            catch (Exception ex)
            {
                exceptionHandler("Write Inj Emu Emu", ex);
            }
        }

        private void btnReadQuasadexPresentIn_Click(object sender, EventArgs e)
        {
            try
            {
                // The result fills the Present check boxes, which the user cannot toggle.
                mainCtrl.ReadQuasadexPresentIn();
                displayStatusMessage("Read Inj Emu QUASADEX Present", "OK");
            }
            catch (Exception ex)
            {
                exceptionHandler("Read Inj Emu QUASADEX Present", ex);
            }
        }


        #endregion

    }
}
