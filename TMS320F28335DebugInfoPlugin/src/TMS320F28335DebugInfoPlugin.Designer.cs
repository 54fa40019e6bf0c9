namespace CANopenCommanderPlugin
{
    partial class TMS320F28335DebugInfoPlugin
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
            // Only designer components are disposed here. ctrl is not included in this cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labPluginTitle = new System.Windows.Forms.Label();
            this.grbUpdate = new System.Windows.Forms.GroupBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.tabctrlMain = new System.Windows.Forms.TabControl();
            this.tabpageDebugInfo = new System.Windows.Forms.TabPage();
            this.listviewDebugInfo = new System.Windows.Forms.ListView();
            this.colhdrCat = new System.Windows.Forms.ColumnHeader();
            this.colhdrDescr = new System.Windows.Forms.ColumnHeader();
            this.colhdrValue = new System.Windows.Forms.ColumnHeader();
            this.colhdrInfo = new System.Windows.Forms.ColumnHeader();
            this.labPluginVersion = new System.Windows.Forms.Label();
            this.colhdrAddr = new System.Windows.Forms.ColumnHeader();
            this.colhdrSize = new System.Windows.Forms.ColumnHeader();
            this.grbUpdate.SuspendLayout();
            this.tabctrlMain.SuspendLayout();
            this.tabpageDebugInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labPluginTitle
            // 
            this.labPluginTitle.AutoSize = true;
            this.labPluginTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labPluginTitle.Location = new System.Drawing.Point(12, 9);
            this.labPluginTitle.Name = "labPluginTitle";
            this.labPluginTitle.Size = new System.Drawing.Size(273, 24);
            this.labPluginTitle.TabIndex = 7;
            this.labPluginTitle.Text = "TMS320F28335 Debug Info";
            // 
            // grbUpdate
            // 
            this.grbUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grbUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.grbUpdate.Controls.Add(this.btnRead);
            this.grbUpdate.Controls.Add(this.tabctrlMain);
            this.grbUpdate.Location = new System.Drawing.Point(3, 36);
            this.grbUpdate.Name = "grbUpdate";
            this.grbUpdate.Size = new System.Drawing.Size(794, 590);
            this.grbUpdate.TabIndex = 23;
            this.grbUpdate.TabStop = false;
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(6, 19);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // tabctrlMain
            // 
            this.tabctrlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabctrlMain.Controls.Add(this.tabpageDebugInfo);
            this.tabctrlMain.Location = new System.Drawing.Point(6, 48);
            this.tabctrlMain.Name = "tabctrlMain";
            this.tabctrlMain.SelectedIndex = 0;
            this.tabctrlMain.Size = new System.Drawing.Size(782, 536);
            this.tabctrlMain.TabIndex = 0;
            // 
            // tabpageDebugInfo
            // 
            this.tabpageDebugInfo.Controls.Add(this.listviewDebugInfo);
            this.tabpageDebugInfo.Location = new System.Drawing.Point(4, 22);
            this.tabpageDebugInfo.Name = "tabpageDebugInfo";
            this.tabpageDebugInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageDebugInfo.Size = new System.Drawing.Size(774, 510);
            this.tabpageDebugInfo.TabIndex = 0;
            this.tabpageDebugInfo.Text = "Debug Info";
            this.tabpageDebugInfo.UseVisualStyleBackColor = true;
            // 
            // listviewDebugInfo
            // 
            this.listviewDebugInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewDebugInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrCat,
            this.colhdrAddr,
            this.colhdrSize,
            this.colhdrDescr,
            this.colhdrValue,
            this.colhdrInfo});
            this.listviewDebugInfo.FullRowSelect = true;
            this.listviewDebugInfo.GridLines = true;
            this.listviewDebugInfo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewDebugInfo.Location = new System.Drawing.Point(6, 6);
            this.listviewDebugInfo.Name = "listviewDebugInfo";
            this.listviewDebugInfo.Size = new System.Drawing.Size(762, 498);
            this.listviewDebugInfo.TabIndex = 0;
            this.listviewDebugInfo.UseCompatibleStateImageBehavior = false;
            this.listviewDebugInfo.View = System.Windows.Forms.View.Details;
            // 
            // colhdrCat
            // 
            this.colhdrCat.Text = "Category";
            this.colhdrCat.Width = 120;
            // 
            // colhdrDescr
            // 
            this.colhdrDescr.Text = "Description";
            this.colhdrDescr.Width = 120;
            // 
            // colhdrValue
            // 
            this.colhdrValue.Text = "Value";
            this.colhdrValue.Width = 80;
            // 
            // colhdrInfo
            // 
            this.colhdrInfo.Text = "Info";
            this.colhdrInfo.Width = 280;
            // 
            // labPluginVersion
            // 
            this.labPluginVersion.AutoSize = true;
            this.labPluginVersion.Location = new System.Drawing.Point(290, 17);
            this.labPluginVersion.Name = "labPluginVersion";
            this.labPluginVersion.Size = new System.Drawing.Size(42, 13);
            this.labPluginVersion.TabIndex = 24;
            this.labPluginVersion.Text = "Version";
            // 
            // colhdrAddr
            // 
            this.colhdrAddr.Text = "Addr";
            this.colhdrAddr.Width = 70;
            // 
            // colhdrSize
            // 
            this.colhdrSize.Text = "Size";
            this.colhdrSize.Width = 40;
            // 
            // TMS320F28335DebugInfoPlugin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labPluginVersion);
            this.Controls.Add(this.grbUpdate);
            this.Controls.Add(this.labPluginTitle);
            this.Name = "TMS320F28335DebugInfoPlugin";
            this.Size = new System.Drawing.Size(800, 629);
            this.Load += new System.EventHandler(this.EthercatRegisterPlugin_Load);
            this.grbUpdate.ResumeLayout(false);
            this.tabctrlMain.ResumeLayout(false);
            this.tabpageDebugInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
        /// <summary>
        /// Columns are added in the order Category, Addr, Size, Description, Value, Info, which
        /// differs from the field declaration order. Subitems written into listviewDebugInfo must
        /// follow the AddRange order.
        /// </summary>
        private System.Windows.Forms.Label labPluginTitle;
        private System.Windows.Forms.GroupBox grbUpdate;
        private System.Windows.Forms.Label labPluginVersion;
        private System.Windows.Forms.TabControl tabctrlMain;
        private System.Windows.Forms.TabPage tabpageDebugInfo;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.ListView listviewDebugInfo;
        private System.Windows.Forms.ColumnHeader colhdrDescr;
        private System.Windows.Forms.ColumnHeader colhdrValue;
        private System.Windows.Forms.ColumnHeader colhdrInfo;
        private System.Windows.Forms.ColumnHeader colhdrCat;
        private System.Windows.Forms.ColumnHeader colhdrAddr;
        private System.Windows.Forms.ColumnHeader colhdrSize;
    }
}
