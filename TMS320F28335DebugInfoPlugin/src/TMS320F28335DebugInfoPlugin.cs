using VelbeFen.CanPlugin;
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace CANopenCommanderPlugin
{
    public partial class TMS320F28335DebugInfoPlugin : CanPluginBase
    {
        Control ctrl;
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public TMS320F28335DebugInfoPlugin()
        {
            InitializeComponent();

            // initialize common plugin properties
            displayName = Resources.Strings.pluginName;
            displayImage = Resources.Images.bug_red;

            #region set version
            labPluginVersion.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            #endregion
        }
        #endregion

        // this string is displayed within the connect dialog and within the file open dialog (plus the supported file extensions)
        public static string Description
        {
            get
            {
                return Resources.Strings.pluginDescription;
            }
        }


        /// <summary>
        /// Control is built at Load rather than in the constructor because canOpen, the node ID and
        /// the SDO timeout are not yet set when the plugin is constructed.
        /// </summary>
        private void EthercatRegisterPlugin_Load(object sender, EventArgs e)
        {
            try
            {
                // set values from CommanderSDO here, because they are not initialized
                ctrl = new Control(new Communication.Params(canOpen, canNode.NodeId, sdoTimeout), ref listviewDebugInfo);
            }
            catch (Exception ex)
            {
                // Disabling the plugin keeps Read from being pressed with ctrl still null after a
                // failed setup.
                Enabled = false;
                MessageBox.Show(ex.Message, "Exception");
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                // Read errors are shown in a message box and not rethrown, so one failed read
                // leaves the plugin usable for a retry.
                ctrl.ReadDebugInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Exception");
            }
        }
    }
}
