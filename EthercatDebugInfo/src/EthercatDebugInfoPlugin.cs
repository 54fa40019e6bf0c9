/*
 * A WinForms plugin panel that routes every button on its two tabs to one Control object. The Load
 * handler builds that object from the base class's connection settings and hands it the register
 * list, the status box and the debug-info list. Each click handler makes a single call on ctrl and
 * catches any exception into a message box, so a failed operation never leaves the handler. The
 * dataset A and dataset B handlers differ only in the DataSet value they pass and, for saving,
 * which description box they read. Load must succeed before any handler can work, and if it fails
 * the panel is disabled.
 */
using System;
using System.Windows.Forms;
using VelbeFen.CanPlugin;

namespace EthercatDebugInfo
{
    public partial class EthercatDebugInfoPlugin : CanPluginBase
    {
        /// <summary>
        /// Assigned only in the Load handler. It is null before Load runs, and it stays null if the
        /// Control constructor throws.
        /// </summary>
        private Control ctrl;

        /// <summary>
        /// InitializeComponent must run first because it creates labPluginVersion, which the last
        /// line writes to.
        /// </summary>
        public EthercatDebugInfoPlugin()
        {
            InitializeComponent();
            this.displayName = Resources.Strings.pluginName;
            this.displayImage = Resources.Images.ethercatLogo;
            this.labPluginVersion.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Static, so the text can be read without creating a plugin instance.
        /// </summary>
        public static String Description
        {
            get
            {
                return Resources.Strings.pluginDescription;
            }
        }

        /// <summary>
        /// Attached to the Load event in InitializeComponent, so it runs once when the control is
        /// first loaded, not when it is constructed.
        /// </summary>
        private void EthercatDebugInfoPlugin_Load(object sender, EventArgs e)
        {
            try
            {
                // ctrl is created here rather than in the constructor, and it uses canOpen,
                // canNode and sdoTimeout from the base class. The list views and status box are
                // passed by ref so that Control fills them directly. Any failure ends in the catch
                // below.
                ctrl = new Control(new CommManager.Params(canOpen, canNode.NodeId, sdoTimeout), 
                    ref listviewEcatRegs, ref tbxStatus, ref listviewEcatDebugInfo);
            }
            catch (Exception ex)
            {
                // In WinForms, disabling a parent also blocks input to its child controls. As a
                // result, none of the click handlers below can be triggered while ctrl is null.
                this.Enabled = false;
                MessageBox.Show(ex.Message, "EtherCAT Regiser Exception");
            }
        }

        /// <summary>
        /// The two Read handlers pass the DataSet value that picks which of the two register
        /// datasets the read targets. The list view has a separate column for each dataset.
        /// </summary>
        private void btnReadA_Click(object sender, EventArgs e)
        {
            try
            {
                ctrl.ReadEcatRegs(Control.DataSet.DataSetA);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "EtherCAT Regiser Exception");
            }
        }

        private void btnReadB_Click(object sender, EventArgs e)
        {
            try
            {
                ctrl.ReadEcatRegs(Control.DataSet.DataSetB);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "EtherCAT Regiser Exception");
            }
        }

        private void bntSaveDataA_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the description text when the button is clicked, so whatever is in the box
                // at that moment is saved. An empty box passes an empty string.
                ctrl.SaveEcatRegsData(Control.DataSet.DataSetA, tbxDataSetADescr.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "EtherCAT Regiser Exception");
            }
        }

        private void bntSaveDataB_Click(object sender, EventArgs e)
        {
            try
            {
                ctrl.SaveEcatRegsData(Control.DataSet.DataSetB, tbxDataSetBDescr.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "EtherCAT Regiser Exception");
            }
        }

        /// <summary>
        /// Only the DataSet value is passed here; no description text is sent when loading.
        /// </summary>
        private void btnLoadDataA_Click(object sender, EventArgs e)
        {
            try
            {
                ctrl.LoadEcatRegsData(Control.DataSet.DataSetA);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "EtherCAT Regiser Exception");
            }
        }

        private void btnLoadDataB_Click(object sender, EventArgs e)
        {
            try
            {
                ctrl.LoadEcatRegsData(Control.DataSet.DataSetB);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "EtherCAT Regiser Exception");
            }
        }

        /// <summary>
        /// Gives no dataset, so one call covers both datasets.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            try
            {
                ctrl.ChangeEcatRegsSettings();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "EtherCAT Regiser Exception");
            }
        }

        /// <summary>
        /// Works on the debug-info list view, which has Data and Prev. Data columns. The message
        /// box caption differs from the register handlers so the source of an error can be told
        /// apart.
        /// </summary>
        private void btnEcatDebugInfoRead_Click(object sender, EventArgs e)
        {
            try
            {
                ctrl.UpdateEcatDebugInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "EtherCAT Debug Info Exception");
            }
        }
        
        #region Designe_Stuff
                // -------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label labPluginTitle;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox grbUpdate;
        private System.Windows.Forms.Label labPluginVersion;
        private System.Windows.Forms.TabControl tabctrlMain;
        private System.Windows.Forms.TabPage tabpgEcatReg;
        private System.Windows.Forms.GroupBox grbxStatus;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.TextBox tbxStatus;
        private System.Windows.Forms.GroupBox grbxDataSetB;
        private System.Windows.Forms.Label labDataSetBDescr;
        private System.Windows.Forms.TextBox tbxDataSetBDescr;
        private System.Windows.Forms.Button btnLoadDataB;
        private System.Windows.Forms.Button btnReadB;
        private System.Windows.Forms.Button bntSaveDataB;
        private System.Windows.Forms.GroupBox grbxDataSetA;
        private System.Windows.Forms.Label labDataSetADescr;
        private System.Windows.Forms.TextBox tbxDataSetADescr;
        private System.Windows.Forms.Button btnLoadDataA;
        private System.Windows.Forms.Button btnReadA;
        private System.Windows.Forms.Button bntSaveDataA;
        private System.Windows.Forms.ListView listviewEcatRegs;
        private System.Windows.Forms.ColumnHeader colhdrRegAddr;
        private System.Windows.Forms.ColumnHeader colhdrSize;
        private System.Windows.Forms.ColumnHeader colhdrDescr;
        private System.Windows.Forms.ColumnHeader colhdrDatasetA;
        private System.Windows.Forms.ColumnHeader colhdrDatasetB;
        private System.Windows.Forms.TabPage tabpgEcatDebugInfo;
        private System.Windows.Forms.GroupBox grbxEcatDebugInfo;
        private System.Windows.Forms.Button btnEcatDebugInfoRead;
        private System.Windows.Forms.ListView listviewEcatDebugInfo;
        private System.Windows.Forms.ColumnHeader colhdrEcatDebugInfoCategory;
        private System.Windows.Forms.ColumnHeader colhdrEcatDebugInfoDescr;
        private System.Windows.Forms.ColumnHeader colhdrEcatDebugInfoData;
        private System.Windows.Forms.ColumnHeader colhdrEcatDebugInfoPrevData;

        /// <summary>
        /// components holds the ToolTip created in InitializeComponent. Disposing it here and then
        /// calling the base class releases both the tooltip and the control's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // -------------------------------------------------------------------------
        #endregion Designe_Stuff
    }
}
