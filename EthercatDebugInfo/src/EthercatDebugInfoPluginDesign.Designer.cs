namespace EthercatDebugInfo
{
    partial class EthercatDebugInfoPlugin : VelbeFen.CanPlugin.CanPluginBase
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labPluginTitle = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grbUpdate = new System.Windows.Forms.GroupBox();
            this.tabctrlMain = new System.Windows.Forms.TabControl();
            this.tabpgEcatReg = new System.Windows.Forms.TabPage();
            this.grbxStatus = new System.Windows.Forms.GroupBox();
            this.btnSettings = new System.Windows.Forms.Button();
            this.tbxStatus = new System.Windows.Forms.TextBox();
            this.grbxDataSetB = new System.Windows.Forms.GroupBox();
            this.labDataSetBDescr = new System.Windows.Forms.Label();
            this.tbxDataSetBDescr = new System.Windows.Forms.TextBox();
            this.btnLoadDataB = new System.Windows.Forms.Button();
            this.btnReadB = new System.Windows.Forms.Button();
            this.bntSaveDataB = new System.Windows.Forms.Button();
            this.grbxDataSetA = new System.Windows.Forms.GroupBox();
            this.labDataSetADescr = new System.Windows.Forms.Label();
            this.tbxDataSetADescr = new System.Windows.Forms.TextBox();
            this.btnLoadDataA = new System.Windows.Forms.Button();
            this.btnReadA = new System.Windows.Forms.Button();
            this.bntSaveDataA = new System.Windows.Forms.Button();
            this.listviewEcatRegs = new System.Windows.Forms.ListView();
            this.colhdrRegAddr = new System.Windows.Forms.ColumnHeader();
            this.colhdrSize = new System.Windows.Forms.ColumnHeader();
            this.colhdrDescr = new System.Windows.Forms.ColumnHeader();
            this.colhdrDatasetA = new System.Windows.Forms.ColumnHeader();
            this.colhdrDatasetB = new System.Windows.Forms.ColumnHeader();
            this.tabpgEcatDebugInfo = new System.Windows.Forms.TabPage();
            this.grbxEcatDebugInfo = new System.Windows.Forms.GroupBox();
            this.listviewEcatDebugInfo = new System.Windows.Forms.ListView();
            this.colhdrEcatDebugInfoCategory = new System.Windows.Forms.ColumnHeader();
            this.colhdrEcatDebugInfoDescr = new System.Windows.Forms.ColumnHeader();
            this.colhdrEcatDebugInfoData = new System.Windows.Forms.ColumnHeader();
            this.btnEcatDebugInfoRead = new System.Windows.Forms.Button();
            this.labPluginVersion = new System.Windows.Forms.Label();
            this.colhdrEcatDebugInfoPrevData = new System.Windows.Forms.ColumnHeader();
            this.grbUpdate.SuspendLayout();
            this.tabctrlMain.SuspendLayout();
            this.tabpgEcatReg.SuspendLayout();
            this.grbxStatus.SuspendLayout();
            this.grbxDataSetB.SuspendLayout();
            this.grbxDataSetA.SuspendLayout();
            this.tabpgEcatDebugInfo.SuspendLayout();
            this.grbxEcatDebugInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labPluginTitle
            // 
            this.labPluginTitle.AutoSize = true;
            this.labPluginTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.labPluginTitle.Location = new System.Drawing.Point(12, 9);
            this.labPluginTitle.Name = "labPluginTitle";
            this.labPluginTitle.Size = new System.Drawing.Size(169, 24);
            this.labPluginTitle.TabIndex = 7;
            this.labPluginTitle.Text = "EtherCAT Debug";
            // 
            // grbUpdate
            // 
            this.grbUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grbUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.grbUpdate.Controls.Add(this.tabctrlMain);
            this.grbUpdate.Location = new System.Drawing.Point(3, 36);
            this.grbUpdate.Name = "grbUpdate";
            this.grbUpdate.Size = new System.Drawing.Size(832, 576);
            this.grbUpdate.TabIndex = 23;
            this.grbUpdate.TabStop = false;
            // 
            // tabctrlMain
            // 
            this.tabctrlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabctrlMain.Controls.Add(this.tabpgEcatReg);
            this.tabctrlMain.Controls.Add(this.tabpgEcatDebugInfo);
            this.tabctrlMain.Location = new System.Drawing.Point(6, 19);
            this.tabctrlMain.Name = "tabctrlMain";
            this.tabctrlMain.SelectedIndex = 0;
            this.tabctrlMain.Size = new System.Drawing.Size(820, 551);
            this.tabctrlMain.TabIndex = 8;
            // 
            // tabpgEcatReg
            // 
            this.tabpgEcatReg.Controls.Add(this.grbxStatus);
            this.tabpgEcatReg.Controls.Add(this.grbxDataSetB);
            this.tabpgEcatReg.Controls.Add(this.grbxDataSetA);
            this.tabpgEcatReg.Controls.Add(this.listviewEcatRegs);
            this.tabpgEcatReg.Location = new System.Drawing.Point(4, 22);
            this.tabpgEcatReg.Name = "tabpgEcatReg";
            this.tabpgEcatReg.Padding = new System.Windows.Forms.Padding(3);
            this.tabpgEcatReg.Size = new System.Drawing.Size(812, 525);
            this.tabpgEcatReg.TabIndex = 0;
            this.tabpgEcatReg.Text = "EtherCAT Registers";
            this.tabpgEcatReg.UseVisualStyleBackColor = true;
            // 
            // grbxStatus
            // 
            this.grbxStatus.Controls.Add(this.btnSettings);
            this.grbxStatus.Controls.Add(this.tbxStatus);
            this.grbxStatus.Location = new System.Drawing.Point(6, 6);
            this.grbxStatus.Name = "grbxStatus";
            this.grbxStatus.Size = new System.Drawing.Size(290, 74);
            this.grbxStatus.TabIndex = 11;
            this.grbxStatus.TabStop = false;
            this.grbxStatus.Text = "Status";
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(6, 45);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(75, 23);
            this.btnSettings.TabIndex = 1;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // tbxStatus
            // 
            this.tbxStatus.Location = new System.Drawing.Point(6, 19);
            this.tbxStatus.Name = "tbxStatus";
            this.tbxStatus.ReadOnly = true;
            this.tbxStatus.Size = new System.Drawing.Size(278, 20);
            this.tbxStatus.TabIndex = 0;
            // 
            // grbxDataSetB
            // 
            this.grbxDataSetB.Controls.Add(this.labDataSetBDescr);
            this.grbxDataSetB.Controls.Add(this.tbxDataSetBDescr);
            this.grbxDataSetB.Controls.Add(this.btnLoadDataB);
            this.grbxDataSetB.Controls.Add(this.btnReadB);
            this.grbxDataSetB.Controls.Add(this.bntSaveDataB);
            this.grbxDataSetB.Location = new System.Drawing.Point(557, 6);
            this.grbxDataSetB.Name = "grbxDataSetB";
            this.grbxDataSetB.Size = new System.Drawing.Size(249, 74);
            this.grbxDataSetB.TabIndex = 10;
            this.grbxDataSetB.TabStop = false;
            this.grbxDataSetB.Text = "Dataset B";
            // 
            // labDataSetBDescr
            // 
            this.labDataSetBDescr.AutoSize = true;
            this.labDataSetBDescr.Location = new System.Drawing.Point(6, 51);
            this.labDataSetBDescr.Name = "labDataSetBDescr";
            this.labDataSetBDescr.Size = new System.Drawing.Size(60, 13);
            this.labDataSetBDescr.TabIndex = 10;
            this.labDataSetBDescr.Text = "Description";
            // 
            // tbxDataSetBDescr
            // 
            this.tbxDataSetBDescr.Location = new System.Drawing.Point(87, 48);
            this.tbxDataSetBDescr.Name = "tbxDataSetBDescr";
            this.tbxDataSetBDescr.Size = new System.Drawing.Size(156, 20);
            this.tbxDataSetBDescr.TabIndex = 9;
            // 
            // btnLoadDataB
            // 
            this.btnLoadDataB.Location = new System.Drawing.Point(168, 19);
            this.btnLoadDataB.Name = "btnLoadDataB";
            this.btnLoadDataB.Size = new System.Drawing.Size(75, 23);
            this.btnLoadDataB.TabIndex = 7;
            this.btnLoadDataB.Text = "Load Data";
            this.btnLoadDataB.UseVisualStyleBackColor = true;
            this.btnLoadDataB.Click += new System.EventHandler(this.btnLoadDataB_Click);
            // 
            // btnReadB
            // 
            this.btnReadB.Location = new System.Drawing.Point(6, 19);
            this.btnReadB.Name = "btnReadB";
            this.btnReadB.Size = new System.Drawing.Size(75, 23);
            this.btnReadB.TabIndex = 6;
            this.btnReadB.Text = "Read";
            this.btnReadB.UseVisualStyleBackColor = true;
            this.btnReadB.Click += new System.EventHandler(this.btnReadB_Click);
            // 
            // bntSaveDataB
            // 
            this.bntSaveDataB.Location = new System.Drawing.Point(87, 19);
            this.bntSaveDataB.Name = "bntSaveDataB";
            this.bntSaveDataB.Size = new System.Drawing.Size(75, 23);
            this.bntSaveDataB.TabIndex = 5;
            this.bntSaveDataB.Text = "Save Data";
            this.bntSaveDataB.UseVisualStyleBackColor = true;
            this.bntSaveDataB.Click += new System.EventHandler(this.bntSaveDataB_Click);
            // 
            // grbxDataSetA
            // 
            this.grbxDataSetA.Controls.Add(this.labDataSetADescr);
            this.grbxDataSetA.Controls.Add(this.tbxDataSetADescr);
            this.grbxDataSetA.Controls.Add(this.btnLoadDataA);
            this.grbxDataSetA.Controls.Add(this.btnReadA);
            this.grbxDataSetA.Controls.Add(this.bntSaveDataA);
            this.grbxDataSetA.Location = new System.Drawing.Point(302, 6);
            this.grbxDataSetA.Name = "grbxDataSetA";
            this.grbxDataSetA.Size = new System.Drawing.Size(249, 74);
            this.grbxDataSetA.TabIndex = 9;
            this.grbxDataSetA.TabStop = false;
            this.grbxDataSetA.Text = "Dataset A";
            // 
            // labDataSetADescr
            // 
            this.labDataSetADescr.AutoSize = true;
            this.labDataSetADescr.Location = new System.Drawing.Point(6, 51);
            this.labDataSetADescr.Name = "labDataSetADescr";
            this.labDataSetADescr.Size = new System.Drawing.Size(60, 13);
            this.labDataSetADescr.TabIndex = 9;
            this.labDataSetADescr.Text = "Description";
            // 
            // tbxDataSetADescr
            // 
            this.tbxDataSetADescr.Location = new System.Drawing.Point(87, 48);
            this.tbxDataSetADescr.Name = "tbxDataSetADescr";
            this.tbxDataSetADescr.Size = new System.Drawing.Size(156, 20);
            this.tbxDataSetADescr.TabIndex = 8;
            // 
            // btnLoadDataA
            // 
            this.btnLoadDataA.Location = new System.Drawing.Point(168, 19);
            this.btnLoadDataA.Name = "btnLoadDataA";
            this.btnLoadDataA.Size = new System.Drawing.Size(75, 23);
            this.btnLoadDataA.TabIndex = 7;
            this.btnLoadDataA.Text = "Load Data";
            this.btnLoadDataA.UseVisualStyleBackColor = true;
            this.btnLoadDataA.Click += new System.EventHandler(this.btnLoadDataA_Click);
            // 
            // btnReadA
            // 
            this.btnReadA.Location = new System.Drawing.Point(6, 19);
            this.btnReadA.Name = "btnReadA";
            this.btnReadA.Size = new System.Drawing.Size(75, 23);
            this.btnReadA.TabIndex = 6;
            this.btnReadA.Text = "Read";
            this.btnReadA.UseVisualStyleBackColor = true;
            this.btnReadA.Click += new System.EventHandler(this.btnReadA_Click);
            // 
            // bntSaveDataA
            // 
            this.bntSaveDataA.Location = new System.Drawing.Point(87, 19);
            this.bntSaveDataA.Name = "bntSaveDataA";
            this.bntSaveDataA.Size = new System.Drawing.Size(75, 23);
            this.bntSaveDataA.TabIndex = 5;
            this.bntSaveDataA.Text = "Save Data";
            this.bntSaveDataA.UseVisualStyleBackColor = true;
            this.bntSaveDataA.Click += new System.EventHandler(this.bntSaveDataA_Click);
            // 
            // listviewEcatRegs
            // 
            this.listviewEcatRegs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewEcatRegs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrRegAddr,
            this.colhdrSize,
            this.colhdrDescr,
            this.colhdrDatasetA,
            this.colhdrDatasetB});
            this.listviewEcatRegs.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listviewEcatRegs.FullRowSelect = true;
            this.listviewEcatRegs.GridLines = true;
            this.listviewEcatRegs.Location = new System.Drawing.Point(6, 86);
            this.listviewEcatRegs.Name = "listviewEcatRegs";
            this.listviewEcatRegs.Size = new System.Drawing.Size(800, 433);
            this.listviewEcatRegs.TabIndex = 8;
            this.listviewEcatRegs.UseCompatibleStateImageBehavior = false;
            this.listviewEcatRegs.View = System.Windows.Forms.View.Details;
            // 
            // colhdrRegAddr
            // 
            this.colhdrRegAddr.Text = "Reg.";
            this.colhdrRegAddr.Width = 55;
            // 
            // colhdrSize
            // 
            this.colhdrSize.Text = "Size";
            this.colhdrSize.Width = 40;
            // 
            // colhdrDescr
            // 
            this.colhdrDescr.Text = "Description";
            this.colhdrDescr.Width = 260;
            // 
            // colhdrDatasetA
            // 
            this.colhdrDatasetA.Text = "Dataset A";
            this.colhdrDatasetA.Width = 194;
            // 
            // colhdrDatasetB
            // 
            this.colhdrDatasetB.Text = "Dataset B";
            this.colhdrDatasetB.Width = 194;
            // 
            // tabpgEcatDebugInfo
            // 
            this.tabpgEcatDebugInfo.Controls.Add(this.grbxEcatDebugInfo);
            this.tabpgEcatDebugInfo.Location = new System.Drawing.Point(4, 22);
            this.tabpgEcatDebugInfo.Name = "tabpgEcatDebugInfo";
            this.tabpgEcatDebugInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabpgEcatDebugInfo.Size = new System.Drawing.Size(812, 525);
            this.tabpgEcatDebugInfo.TabIndex = 1;
            this.tabpgEcatDebugInfo.Text = "EtherCAT Debug Info";
            this.tabpgEcatDebugInfo.UseVisualStyleBackColor = true;
            // 
            // grbxEcatDebugInfo
            // 
            this.grbxEcatDebugInfo.Controls.Add(this.listviewEcatDebugInfo);
            this.grbxEcatDebugInfo.Controls.Add(this.btnEcatDebugInfoRead);
            this.grbxEcatDebugInfo.Location = new System.Drawing.Point(6, 6);
            this.grbxEcatDebugInfo.Name = "grbxEcatDebugInfo";
            this.grbxEcatDebugInfo.Size = new System.Drawing.Size(800, 513);
            this.grbxEcatDebugInfo.TabIndex = 0;
            this.grbxEcatDebugInfo.TabStop = false;
            this.grbxEcatDebugInfo.Text = "EtherCAT Debug Info";
            // 
            // listviewEcatDebugInfo
            // 
            this.listviewEcatDebugInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrEcatDebugInfoCategory,
            this.colhdrEcatDebugInfoDescr,
            this.colhdrEcatDebugInfoData,
            this.colhdrEcatDebugInfoPrevData});
            this.listviewEcatDebugInfo.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listviewEcatDebugInfo.FullRowSelect = true;
            this.listviewEcatDebugInfo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewEcatDebugInfo.Location = new System.Drawing.Point(6, 48);
            this.listviewEcatDebugInfo.Name = "listviewEcatDebugInfo";
            this.listviewEcatDebugInfo.Size = new System.Drawing.Size(788, 459);
            this.listviewEcatDebugInfo.TabIndex = 25;
            this.listviewEcatDebugInfo.UseCompatibleStateImageBehavior = false;
            this.listviewEcatDebugInfo.View = System.Windows.Forms.View.Details;
            // 
            // colhdrEcatDebugInfoCategory
            // 
            this.colhdrEcatDebugInfoCategory.Text = "Category";
            this.colhdrEcatDebugInfoCategory.Width = 180;
            // 
            // colhdrEcatDebugInfoDescr
            // 
            this.colhdrEcatDebugInfoDescr.Text = "Description";
            this.colhdrEcatDebugInfoDescr.Width = 180;
            // 
            // colhdrEcatDebugInfoData
            // 
            this.colhdrEcatDebugInfoData.Text = "Data";
            this.colhdrEcatDebugInfoData.Width = 150;
            // 
            // btnEcatDebugInfoRead
            // 
            this.btnEcatDebugInfoRead.Location = new System.Drawing.Point(6, 19);
            this.btnEcatDebugInfoRead.Name = "btnEcatDebugInfoRead";
            this.btnEcatDebugInfoRead.Size = new System.Drawing.Size(75, 23);
            this.btnEcatDebugInfoRead.TabIndex = 0;
            this.btnEcatDebugInfoRead.Text = "Read";
            this.btnEcatDebugInfoRead.UseVisualStyleBackColor = true;
            this.btnEcatDebugInfoRead.Click += new System.EventHandler(this.btnEcatDebugInfoRead_Click);
            // 
            // labPluginVersion
            // 
            this.labPluginVersion.AutoSize = true;
            this.labPluginVersion.Location = new System.Drawing.Point(185, 17);
            this.labPluginVersion.Name = "labPluginVersion";
            this.labPluginVersion.Size = new System.Drawing.Size(42, 13);
            this.labPluginVersion.TabIndex = 24;
            this.labPluginVersion.Text = "Version";
            // 
            // colhdrEcatDebugInfoPrevData
            // 
            this.colhdrEcatDebugInfoPrevData.Text = "Prev. Data";
            this.colhdrEcatDebugInfoPrevData.Width = 150;
            // 
            // EthercatDebugInfoPlugin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labPluginVersion);
            this.Controls.Add(this.grbUpdate);
            this.Controls.Add(this.labPluginTitle);
            this.Name = "EthercatDebugInfoPlugin";
            this.Size = new System.Drawing.Size(838, 615);
            this.Load += new System.EventHandler(this.EthercatDebugInfoPlugin_Load);
            this.grbUpdate.ResumeLayout(false);
            this.tabctrlMain.ResumeLayout(false);
            this.tabpgEcatReg.ResumeLayout(false);
            this.grbxStatus.ResumeLayout(false);
            this.grbxStatus.PerformLayout();
            this.grbxDataSetB.ResumeLayout(false);
            this.grbxDataSetB.PerformLayout();
            this.grbxDataSetA.ResumeLayout(false);
            this.grbxDataSetA.PerformLayout();
            this.tabpgEcatDebugInfo.ResumeLayout(false);
            this.grbxEcatDebugInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion    
    }
}
