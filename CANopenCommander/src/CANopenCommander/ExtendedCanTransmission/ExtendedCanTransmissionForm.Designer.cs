namespace CANopenCommander.ExtendedCanTransmission
{
    partial class ExtendedCanTransmissionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.edSendCanPacketStatus = new System.Windows.Forms.TextBox();
            this.viewPacketlist = new System.Windows.Forms.DataGridView();
            this.colTx = new System.Windows.Forms.DataGridViewImageColumn();
            this.colCobId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openPacketlistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePacketlistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePacketlistAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openPacketListDialog = new System.Windows.Forms.OpenFileDialog();
            this.savePacketListDialog = new System.Windows.Forms.SaveFileDialog();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.viewPacketlist)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // edSendCanPacketStatus
            // 
            this.edSendCanPacketStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edSendCanPacketStatus.Location = new System.Drawing.Point(12, 275);
            this.edSendCanPacketStatus.Name = "edSendCanPacketStatus";
            this.edSendCanPacketStatus.ReadOnly = true;
            this.edSendCanPacketStatus.Size = new System.Drawing.Size(650, 20);
            this.edSendCanPacketStatus.TabIndex = 4;
            this.edSendCanPacketStatus.TabStop = false;
            // 
            // viewPacketlist
            // 
            this.viewPacketlist.AllowDrop = true;
            this.viewPacketlist.AllowUserToResizeRows = false;
            this.viewPacketlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.viewPacketlist.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.viewPacketlist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.viewPacketlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.viewPacketlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTx,
            this.colCobId,
            this.colData,
            this.colDescription});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.viewPacketlist.DefaultCellStyle = dataGridViewCellStyle2;
            this.viewPacketlist.GridColor = System.Drawing.SystemColors.Control;
            this.viewPacketlist.Location = new System.Drawing.Point(12, 27);
            this.viewPacketlist.MultiSelect = false;
            this.viewPacketlist.Name = "viewPacketlist";
            this.viewPacketlist.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.viewPacketlist.Size = new System.Drawing.Size(650, 242);
            this.viewPacketlist.TabIndex = 3;
            this.viewPacketlist.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.viewPacketlist_CellValueChanged);
            this.viewPacketlist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewPacketlist_MouseDown);
            this.viewPacketlist.MouseMove += new System.Windows.Forms.MouseEventHandler(this.viewPacketlist_MouseMove);
            this.viewPacketlist.DragOver += new System.Windows.Forms.DragEventHandler(this.viewPacketlist_DragOver);
            this.viewPacketlist.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.viewPacketlist_RowsAdded);
            this.viewPacketlist.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.viewPacketlist_EditingControlShowing);
            this.viewPacketlist.DragDrop += new System.Windows.Forms.DragEventHandler(this.viewPacketlist_DragDrop);
            this.viewPacketlist.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.viewPacketlist_CellContentClick);
            // 
            // colTx
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "System.Drawing.Bitmap";
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.colTx.DefaultCellStyle = dataGridViewCellStyle3;
            this.colTx.HeaderText = "TX";
            this.colTx.Image = global::CANopenCommander.Properties.Resources.CriticalError;
            this.colTx.Name = "colTx";
            this.colTx.ReadOnly = true;
            this.colTx.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTx.Width = 60;
            // 
            // colCobId
            // 
            this.colCobId.HeaderText = "COB-ID";
            this.colCobId.MaxInputLength = 3;
            this.colCobId.Name = "colCobId";
            this.colCobId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCobId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCobId.Width = 60;
            // 
            // colData
            // 
            dataGridViewCellStyle4.NullValue = null;
            this.colData.DefaultCellStyle = dataGridViewCellStyle4;
            this.colData.HeaderText = "Data";
            this.colData.MaxInputLength = 23;
            this.colData.Name = "colData";
            this.colData.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colData.Width = 175;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDescription.HeaderText = "Description";
            this.colDescription.MinimumWidth = 290;
            this.colDescription.Name = "colDescription";
            this.colDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDescription.Width = 290;
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(674, 24);
            this.menuStrip.TabIndex = 5;
            this.menuStrip.Text = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openPacketlistToolStripMenuItem,
            this.savePacketlistToolStripMenuItem,
            this.savePacketlistAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openPacketlistToolStripMenuItem
            // 
            this.openPacketlistToolStripMenuItem.Image = global::CANopenCommander.Properties.Resources.OpenHS;
            this.openPacketlistToolStripMenuItem.Name = "openPacketlistToolStripMenuItem";
            this.openPacketlistToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openPacketlistToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.openPacketlistToolStripMenuItem.Text = "Open packetlist...";
            this.openPacketlistToolStripMenuItem.Click += new System.EventHandler(this.openPacketlistToolStripMenuItem_Click);
            // 
            // savePacketlistToolStripMenuItem
            // 
            this.savePacketlistToolStripMenuItem.Image = global::CANopenCommander.Properties.Resources.SaveHS;
            this.savePacketlistToolStripMenuItem.Name = "savePacketlistToolStripMenuItem";
            this.savePacketlistToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.savePacketlistToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.savePacketlistToolStripMenuItem.Text = "Save packetlist...";
            this.savePacketlistToolStripMenuItem.Click += new System.EventHandler(this.savePacketlistToolStripMenuItem_Click);
            // 
            // savePacketlistAsToolStripMenuItem
            // 
            this.savePacketlistAsToolStripMenuItem.Image = global::CANopenCommander.Properties.Resources.SaveAllHS;
            this.savePacketlistAsToolStripMenuItem.Name = "savePacketlistAsToolStripMenuItem";
            this.savePacketlistAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.S)));
            this.savePacketlistAsToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.savePacketlistAsToolStripMenuItem.Text = "Save packetlist As...";
            this.savePacketlistAsToolStripMenuItem.Click += new System.EventHandler(this.savePacketlistAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(249, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // openPacketListDialog
            // 
            this.openPacketListDialog.FileName = "CanPacketList.xml";
            this.openPacketListDialog.Filter = "CAN Packetlist (*.xml)|*.xml|All files (*.*)|*.*";
            // 
            // savePacketListDialog
            // 
            this.savePacketListDialog.FileName = "CanPacketList.xml";
            this.savePacketListDialog.Filter = "CAN Packetlist (*.xml)|*.xml|All files (*.*)|*.*";
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = "System.Drawing.Bitmap";
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewImageColumn1.HeaderText = "TX";
            this.dataGridViewImageColumn1.Image = global::CANopenCommander.Properties.Resources.NavForward;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.Width = 60;
            // 
            // ExtendedCanTransmissionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 307);
            this.Controls.Add(this.edSendCanPacketStatus);
            this.Controls.Add(this.viewPacketlist);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(682, 331);
            this.Name = "ExtendedCanTransmissionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Extended CAN Transmission";
            this.Load += new System.EventHandler(this.RawCanTransmissionForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RawCanTransmissionForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.viewPacketlist)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox edSendCanPacketStatus;
        private System.Windows.Forms.DataGridView viewPacketlist;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openPacketlistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem savePacketlistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem savePacketlistAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openPacketListDialog;
        private System.Windows.Forms.SaveFileDialog savePacketListDialog;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn colTx;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCobId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
    }
}
