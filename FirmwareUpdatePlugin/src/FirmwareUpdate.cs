using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using FirmwareUpdatePlugin.Control;
using FirmwareUpdatePlugin.ViewControls;

namespace FirmwareUpdatePlugin
{
    public partial class FirmwareUpdate : CanPluginBase
    {

        private BinaryControlsCollection binCtrlsColl;
        private ManufacturerControlsCollection mnfCtrlsColl;
        private StatusControlsCollection statusCtrlsColl;
        private CanOpenController coCtrl;
        private GuiController guiCtrl;

        #region _________________________________________________Constructor

        /// <summary>
        /// InitializeComponent must run before labPluginVersion is written, because it creates that
        /// label.
        /// </summary>
        public FirmwareUpdate()
        {
            // initialize elements
            InitializeComponent();


            // set  base properties
            this.displayName = FirmwareUpdatePlugin.Resources.PluginStrings.DisplayName;
            // displayName and displayImage are read by the host to show this plugin; both come
            // from the plugin's own resources.
            this.displayImage = global::FirmwareUpdatePlugin.Resources.Resource.FwUpdate;

            // display version
            labPluginVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();

        }

        #endregion

        #region _________________________________________________Properties

        /// <summary>
        /// plugin description message
        /// </summary>
        public static string Description {
            // Static because the text does not depend on any instance state; it is read from the
            // resource strings on each access.
            get { return FirmwareUpdatePlugin.Resources.PluginStrings.Description; }
        }

        #endregion

        #region _________________________________________________Event Handling

        #region _____________________________________________Form Handling

        /// <summary>
        /// The controller objects are built here rather than in the constructor, so every event
        /// handler below depends on Load having run first; until then guiCtrl is null. The four
        /// collections and coCtrl must exist before guiCtrl is built, because GuiController
        /// receives all of them.
        /// </summary>
        private void FirmwareUpdate_Load(object sender, System.EventArgs e) 
        {
            // assign elements to portions
            binCtrlsColl = new BinaryControlsCollection(
                                tbxFileName,
                                tbxFileSize,
                                tbxFileLastWriteTime,
                                tbxFileAge );

            // The tab pages and check boxes are handed over so the factory login can change which
            // features the user can reach.
            mnfCtrlsColl = new ManufacturerControlsCollection(
                                 tbxMnfLogin,
                                 tbxMnfLoginStatus,
                                 tabCtrlMain,
                                 tabpUpdate,
                                 tabpAdvanced,
                                 tabpSettings,
                                 chbxEraseAllFwSectors,
                                 chbxIgnoreUaFeatures );

            // All progress, status and log output goes through these controls; GuiController
            // writes to them, not this class.
            statusCtrlsColl = new StatusControlsCollection(
                                   tbxStatusInfo,
                                   tbxProgrInfo,
                                   tbxLogOutput,
                                   progrBarStatus );

            // canOpen, canNode and sdoTimeout are passed on as they stand when Load runs; later
            // changes to these fields do not reach the controller built here.
            coCtrl = new CanOpenController(
                          canOpen,
                          canNode,
                          sdoTimeout );

            // GuiController receives every control group and the CAN controller, so all button
            // logic below is delegated to it.
            guiCtrl = new GuiController(
                           coCtrl,
                           binCtrlsColl,
                           mnfCtrlsColl,
                           statusCtrlsColl );
        }


        #endregion _________________________________________Form Handling


        #region _____________________________________________Button "Open file..."

        private void btnOpenFwFile_Click(object sender, EventArgs e) 
        {
            setWaitCursor();

            // Every handler catches all exceptions so that a failing bus or file operation ends in
            // a message box instead of escaping into the host application.
            try {
                // let the gui control handle the task
                guiCtrl.OpenFwBinaryFile();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            // Reached after the catch block, so the cursor is reset whether the task returned
            // normally or threw.
            clearWaitCursor();
        }

        #endregion


        #region _____________________________________________Button "Update this device"
        /// <summary>
        /// Event method called when button "btnUpdateDevice" is pressed
        /// </summary>
        private void btnUpdateDevice_Click(object sender, EventArgs e) 
        {
            // Same pattern as the other buttons: the task is delegated and any exception is
            // reported in a message box.
            try {

                // let the gui control handle the task
                guiCtrl.UpdateSingleNode();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

        }

        #endregion

        #region _____________________________________________Button "Update all devices"
        /// <summary>
        /// Event method called when button "btnUpdateSameDevices" is pressed
        /// </summary>
        private void btnUpdateSameDevices_Click(object sender, EventArgs e) 
        {
            // The cursor is set before the call because the update of several devices blocks the
            // UI thread until it returns.
            setWaitCursor();

            try {

                // let the gui control handle the task
                guiCtrl.UpdateMultipleNodes();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            clearWaitCursor();
        }
        #endregion


        #region _____________________________________________Button "btnScanBus"

        private void btnScanBus_Click(object sender, EventArgs e) 
        {
            // Scanning the bus blocks until GuiController returns, so the wait cursor covers the
            // whole scan.
            setWaitCursor();

            try {

                // let the gui control handle the task
                guiCtrl.ScanBus();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            clearWaitCursor();
        }

        #endregion


        #region ___________________________________________Button "btnBootUpdateAgent"

        private void btnBootUpdateAgent_Click(object sender, EventArgs e) 
        {
            setWaitCursor();

            try {

                // let the gui control handle the task
                guiCtrl.BootUa();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            clearWaitCursor();
        }

        #endregion


        #region ___________________________________________Button "btnGetUaVersion"

        private void btnGetUaVersion_Click(object sender, EventArgs e) 
        {
            setWaitCursor();

            try {

                // let the gui control handle the task
                guiCtrl.DisplayUaVersion();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            clearWaitCursor();
        }

        #endregion


        #region ___________________________________________btnAnalyseFile
        /// <summary>
        /// Event method called when button "btnAnalyseFile" is pressed
        /// </summary>
        private void btnAnalyseFile_Click(object sender, EventArgs e) 
        {
            setWaitCursor();

            try {
                // Analysis works on the file chosen with "Open file..."; the result is written to
                // the status and log controls.
                guiCtrl.AnalyseFwBinaryFile();
            }
            catch(Exception ex) {

                // handle unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            clearWaitCursor();
        }

        #endregion


        #region _____________________________________________Button "btnEraseFwFlash"

        private void btnEraseFwFlash_Click(object sender, EventArgs e) 
        {
            setWaitCursor();

            // Erasing flash is a blocking call; the wait cursor stays until it returns or throws.
            try {

                // let the gui control handle the task
                guiCtrl.EraseFwFlash();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            clearWaitCursor();
        }

        #endregion

        #region _____________________________________________Button "btnEraseFlashSectors"

        private void btnEraseFlashSectors_Click(object sender, EventArgs e) 
        {
            setWaitCursor();

            try {

                // let the gui control handle the task
                guiCtrl.EraseFlashSectors();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            clearWaitCursor();
        }

        #endregion


        #region _____________________________________________Button "btnEraseUagentAndVeeprom"

        private void btnEraseUagentAndVeeprom_Click(object sender, EventArgs e) 
        {
            setWaitCursor();

            try {

                // let the gui control handle the task
                guiCtrl.EraseUagentAndVeeprom();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            clearWaitCursor();
        }

        #endregion


        #region _____________________________________________Button "btnReadEeprom"

        private void btnReadEeprom_Click(object sender, EventArgs e) 
        {
            setWaitCursor();

            try {

                // let the gui control handle the task
                guiCtrl.ReadEeprom();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            clearWaitCursor();
        }

        #endregion


        #region _____________________________________________Button "btnReformatEeprom"

        private void btnReformatEeprom_Click(object sender, EventArgs e) 
        {
            setWaitCursor();

            try {

                // let the gui control handle the task
                guiCtrl.ReformatEeprom();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            clearWaitCursor();
        }

        #endregion


        #region _____________________________________________Button "btnEepromFullErase"

        private void btnEepromFullErase_Click(object sender, EventArgs e) 
        {
            setWaitCursor();

            // Full erase is delegated like the other EEPROM tasks; whether it is permitted is
            // decided inside GuiController.
            try {

                // let the gui control handle the task
                guiCtrl.FullEraseEeprom();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            clearWaitCursor();
        }

        #endregion


        #region _____________________________________________Button "btnClearLog"

        private void btnClearLog_Click(object sender, EventArgs e) 
        {
            setWaitCursor();

            // Clearing the log also changes the log text, which fires tbxLogOutput_TextChanged.
            try {

                // let the gui control handle the task
                guiCtrl.ClearLogOutput();

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }

            clearWaitCursor();
        }

        #endregion


        #region _____________________________________________Textbox

        /// <summary>
        /// Handles the factory login
        /// </summary>
        private void tbxMnfLogin_KeyDown(object sender, KeyEventArgs e) 
        {
            try {
                // Only the Return key submits the login; all other keys reach the text box
                // unchanged.
                if(e.KeyCode == Keys.Return) {

                    // let the gui control handle the task
                    guiCtrl.UpdateMnfLogin();
                }

            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }
        }


        /// <summary>
        /// Fires on every change to the log text, including each appended line, so RefreshLogOutput
        /// runs once per write.
        /// </summary>
        private void tbxLogOutput_TextChanged(object sender, EventArgs e) 
        {
            try {
                // The refresh is wrapped like the button handlers; an exception here shows a
                // message box on each log change that triggers it.
                guiCtrl.RefreshLogOutput();
            }
            catch(Exception ex) {

                // handler for unexpected exceptions
                unexpectedExceptionHandler(ex.Message);
            }
        }



        #endregion _______________________________________Textbox


        #endregion _________________________________________Event Handling


        #region __________________________________________________Misc

        /// <summary>
        /// Sets wait cursor for main form
        /// </summary>
        private void setWaitCursor() 
        {
            // UseWaitCursor is application-wide, so every open form of the host shows the wait
            // cursor, not only this plugin.
            Application.UseWaitCursor = true;
        }


        /// <summary>
        /// Clears wait cursor for main form
        /// </summary>
        private void clearWaitCursor() 
        {
            // Resetting UseWaitCursor alone does not redraw the cursor until the mouse moves.
            // Writing the position back to itself forces that refresh.
            Application.UseWaitCursor = false;
            // this line is essential so the cursor is properly reset
            Cursor.Position = Cursor.Position;
        }


        /// <summary>
        /// shows a message box to handle unexpected exceptions
        /// </summary>
        private void unexpectedExceptionHandler(string msg) 
        {
            // Only the exception message is shown; the type and stack trace are not kept.
            MessageBox.Show("Oops! An unexpected exception occurred:\r\n" + msg);
        }


        #region __________________________________________________Dispose

        protected override void Dispose(bool disposing) 
        {
            // components stays null if InitializeComponent did not get to create the container, so
            // the check avoids a NullReferenceException during disposal.
            if(disposing && (components != null)) {
                components.Dispose();
            }

            // The base class is always disposed, whether or not disposing is true, so its own
            // resources are released on both paths.
            base.Dispose(disposing);
        }

        #endregion

        #endregion

    }

}
