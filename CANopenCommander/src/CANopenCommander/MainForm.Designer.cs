namespace CANopenCommander
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuConnection;
        private System.Windows.Forms.ToolStripMenuItem menuConnect;
        private System.Windows.Forms.ToolStripMenuItem menuDisconnect;
        private System.Windows.Forms.ToolStripMenuItem menuDevice;
        private System.Windows.Forms.ToolStripMenuItem menuOpenNode;
        private System.Windows.Forms.ToolStripMenuItem menuRemoveUserDevice;
        private System.Windows.Forms.ToolStripMenuItem menuTools;
        private System.Windows.Forms.ToolStripMenuItem menuCanMonitor;
        private System.Windows.Forms.ToolStripMenuItem menuCanTransmission;
        private System.Windows.Forms.ToolStripMenuItem menuPacketLists;
        private System.Windows.Forms.ToolStripMenuItem menuLss;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.ListView lvNodes;
        private System.Windows.Forms.TabControl tabPlugins;
        private System.Windows.Forms.ImageList pluginImages;
        private System.Windows.Forms.Timer monitorTimer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuConnection = new System.Windows.Forms.ToolStripMenuItem("Connection");
            this.menuConnect = new System.Windows.Forms.ToolStripMenuItem("Connect...", null, new System.EventHandler(this.menuConnect_Click));
            this.menuDisconnect = new System.Windows.Forms.ToolStripMenuItem("Disconnect", null, new System.EventHandler(this.menuDisconnect_Click));
            this.menuDevice = new System.Windows.Forms.ToolStripMenuItem("Device");
            this.menuOpenNode = new System.Windows.Forms.ToolStripMenuItem("Open node", null, new System.EventHandler(this.menuOpenNode_Click));
            this.menuRemoveUserDevice = new System.Windows.Forms.ToolStripMenuItem("Remove user device entry", null, new System.EventHandler(this.menuRemoveUserDevice_Click));
            this.menuTools = new System.Windows.Forms.ToolStripMenuItem("Tools");
            this.menuCanMonitor = new System.Windows.Forms.ToolStripMenuItem("CAN monitor", null, new System.EventHandler(this.menuCanMonitor_Click));
            this.menuCanTransmission = new System.Windows.Forms.ToolStripMenuItem("CAN transmission", null, new System.EventHandler(this.menuCanTransmission_Click));
            this.menuPacketLists = new System.Windows.Forms.ToolStripMenuItem("CAN packet lists", null, new System.EventHandler(this.menuPacketLists_Click));
            this.menuLss = new System.Windows.Forms.ToolStripMenuItem("LSS", null, new System.EventHandler(this.menuLss_Click));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.lvNodes = new System.Windows.Forms.ListView();
            this.tabPlugins = new System.Windows.Forms.TabControl();
            this.pluginImages = new System.Windows.Forms.ImageList(this.components);
            this.monitorTimer = new System.Windows.Forms.Timer(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // menuStrip
            //
            this.menuConnection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuConnect, this.menuDisconnect });
            this.menuDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuOpenNode, this.menuRemoveUserDevice });
            this.menuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuCanMonitor, this.menuCanTransmission, this.menuPacketLists, this.menuLss });
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuConnection, this.menuDevice, this.menuTools });
            //
            // lvNodes
            //
            this.lvNodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvNodes.View = System.Windows.Forms.View.Details;
            this.lvNodes.FullRowSelect = true;
            this.lvNodes.MultiSelect = false;
            this.lvNodes.Columns.Add("Node ID", 60);
            this.lvNodes.Columns.Add("Vendor ID", 90);
            this.lvNodes.Columns.Add("Product code", 90);
            this.lvNodes.Columns.Add("Revision", 90);
            this.lvNodes.Columns.Add("Serial number", 90);
            this.lvNodes.ItemActivate += new System.EventHandler(this.menuOpenNode_Click);
            //
            // tabPlugins
            //
            this.tabPlugins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPlugins.ImageList = this.pluginImages;
            this.tabPlugins.ShowToolTips = true;
            //
            // monitorTimer
            //
            this.monitorTimer.Interval = 100;
            this.monitorTimer.Enabled = true;
            this.monitorTimer.Tick += new System.EventHandler(this.monitorTimer_Tick);
            //
            // splitContainer
            //
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Panel1.Controls.Add(this.lvNodes);
            this.splitContainer.Panel2.Controls.Add(this.tabPlugins);
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Size = new System.Drawing.Size(1280, 776);
            this.splitContainer.SplitterDistance = 430;
            //
            // MainForm
            //
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Text = "CANopenCommander";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
