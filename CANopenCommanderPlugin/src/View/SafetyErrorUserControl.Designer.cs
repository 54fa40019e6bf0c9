namespace CANopenCommanderPlugin.View
{
    partial class SafetyErrorUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grbxSafetyRegAcc = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClearAllSafetyErrStats = new System.Windows.Forms.Button();
            this.listViewSafetyErrorStats = new System.Windows.Forms.ListView();
            this.colhdrSafetyErrDescr = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colhdrSafetyErrCtr = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colhdrSafetyErrVal = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colhdrSafetyErrInfo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btnReadAllSafetyErrStats = new System.Windows.Forms.Button();
            this.listviewSafetyErrorRegStats = new System.Windows.Forms.ListView();
            this.colhdrSafetyRegErrDescr = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colhdrSafetyRegErrCtr = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colhdrSafetyRegErrVal = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colhdrSafetyRegErrInfo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExportAllSafetyErrStats = new System.Windows.Forms.Button();
            this.grbxSafetyRegAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // grbxSafetyRegAcc
            // 
            this.grbxSafetyRegAcc.Controls.Add(this.btnExportAllSafetyErrStats);
            this.grbxSafetyRegAcc.Controls.Add(this.label2);
            this.grbxSafetyRegAcc.Controls.Add(this.label1);
            this.grbxSafetyRegAcc.Controls.Add(this.btnClearAllSafetyErrStats);
            this.grbxSafetyRegAcc.Controls.Add(this.listViewSafetyErrorStats);
            this.grbxSafetyRegAcc.Controls.Add(this.btnReadAllSafetyErrStats);
            this.grbxSafetyRegAcc.Controls.Add(this.listviewSafetyErrorRegStats);
            this.grbxSafetyRegAcc.Location = new System.Drawing.Point(3, 3);
            this.grbxSafetyRegAcc.Name = "grbxSafetyRegAcc";
            this.grbxSafetyRegAcc.Size = new System.Drawing.Size(786, 439);
            this.grbxSafetyRegAcc.TabIndex = 3;
            this.grbxSafetyRegAcc.TabStop = false;
            this.grbxSafetyRegAcc.Text = "Safety Error Stats";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 245);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Safety CPU Error Stats";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Master CPU Error Stats";
            // 
            // btnClearAllSafetyErrStats
            // 
            this.btnClearAllSafetyErrStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearAllSafetyErrStats.Image = global::CANopenCommanderPlugin.Properties.Resources.error;
            this.btnClearAllSafetyErrStats.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAllSafetyErrStats.Location = new System.Drawing.Point(700, 19);
            this.btnClearAllSafetyErrStats.Name = "btnClearAllSafetyErrStats";
            this.btnClearAllSafetyErrStats.Size = new System.Drawing.Size(80, 23);
            this.btnClearAllSafetyErrStats.TabIndex = 3;
            this.btnClearAllSafetyErrStats.Text = "Clear All";
            this.btnClearAllSafetyErrStats.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClearAllSafetyErrStats.UseVisualStyleBackColor = true;
            this.btnClearAllSafetyErrStats.Click += new System.EventHandler(this.btnClearAllSafetyErrStats_Click);
            // 
            // listViewSafetyErrorStats
            // 
            this.listViewSafetyErrorStats.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSafetyErrorStats.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrSafetyErrDescr,
            this.colhdrSafetyErrCtr,
            this.colhdrSafetyErrVal,
            this.colhdrSafetyErrInfo});
            this.listViewSafetyErrorStats.GridLines = true;
            this.listViewSafetyErrorStats.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewSafetyErrorStats.HideSelection = false;
            this.listViewSafetyErrorStats.Location = new System.Drawing.Point(6, 62);
            this.listViewSafetyErrorStats.Name = "listViewSafetyErrorStats";
            this.listViewSafetyErrorStats.Size = new System.Drawing.Size(774, 170);
            this.listViewSafetyErrorStats.TabIndex = 2;
            this.listViewSafetyErrorStats.TabStop = false;
            this.listViewSafetyErrorStats.UseCompatibleStateImageBehavior = false;
            this.listViewSafetyErrorStats.View = System.Windows.Forms.View.Details;
            // 
            // colhdrSafetyErrDescr
            // 
            this.colhdrSafetyErrDescr.Text = "Description";
            this.colhdrSafetyErrDescr.Width = 140;
            // 
            // colhdrSafetyErrCtr
            // 
            this.colhdrSafetyErrCtr.Text = "Counter";
            // 
            // colhdrSafetyErrVal
            // 
            this.colhdrSafetyErrVal.Text = "Value";
            // 
            // colhdrSafetyErrInfo
            // 
            this.colhdrSafetyErrInfo.Text = "Info";
            this.colhdrSafetyErrInfo.Width = 500;
            // 
            // btnReadAllSafetyErrStats
            // 
            this.btnReadAllSafetyErrStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadAllSafetyErrStats.Image = global::CANopenCommanderPlugin.Properties.Resources.read;
            this.btnReadAllSafetyErrStats.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadAllSafetyErrStats.Location = new System.Drawing.Point(528, 19);
            this.btnReadAllSafetyErrStats.Name = "btnReadAllSafetyErrStats";
            this.btnReadAllSafetyErrStats.Size = new System.Drawing.Size(80, 23);
            this.btnReadAllSafetyErrStats.TabIndex = 1;
            this.btnReadAllSafetyErrStats.Text = "Read All";
            this.btnReadAllSafetyErrStats.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadAllSafetyErrStats.UseVisualStyleBackColor = true;
            this.btnReadAllSafetyErrStats.Click += new System.EventHandler(this.btnReadAllSafetyErrStats_Click);
            // 
            // listviewSafetyErrorRegStats
            // 
            this.listviewSafetyErrorRegStats.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewSafetyErrorRegStats.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrSafetyRegErrDescr,
            this.colhdrSafetyRegErrCtr,
            this.colhdrSafetyRegErrVal,
            this.colhdrSafetyRegErrInfo});
            this.listviewSafetyErrorRegStats.GridLines = true;
            this.listviewSafetyErrorRegStats.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewSafetyErrorRegStats.HideSelection = false;
            this.listviewSafetyErrorRegStats.Location = new System.Drawing.Point(6, 261);
            this.listviewSafetyErrorRegStats.Name = "listviewSafetyErrorRegStats";
            this.listviewSafetyErrorRegStats.Size = new System.Drawing.Size(774, 170);
            this.listviewSafetyErrorRegStats.TabIndex = 0;
            this.listviewSafetyErrorRegStats.TabStop = false;
            this.listviewSafetyErrorRegStats.UseCompatibleStateImageBehavior = false;
            this.listviewSafetyErrorRegStats.View = System.Windows.Forms.View.Details;
            // 
            // colhdrSafetyRegErrDescr
            // 
            this.colhdrSafetyRegErrDescr.Text = "Description";
            this.colhdrSafetyRegErrDescr.Width = 140;
            // 
            // colhdrSafetyRegErrCtr
            // 
            this.colhdrSafetyRegErrCtr.Text = "Counter";
            // 
            // colhdrSafetyRegErrVal
            // 
            this.colhdrSafetyRegErrVal.Text = "Value";
            // 
            // colhdrSafetyRegErrInfo
            // 
            this.colhdrSafetyRegErrInfo.Text = "Info";
            this.colhdrSafetyRegErrInfo.Width = 500;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // btnExportAllSafetyErrStats
            // 
            this.btnExportAllSafetyErrStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportAllSafetyErrStats.Image = global::CANopenCommanderPlugin.Properties.Resources.export;
            this.btnExportAllSafetyErrStats.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportAllSafetyErrStats.Location = new System.Drawing.Point(614, 19);
            this.btnExportAllSafetyErrStats.Name = "btnExportAllSafetyErrStats";
            this.btnExportAllSafetyErrStats.Size = new System.Drawing.Size(80, 23);
            this.btnExportAllSafetyErrStats.TabIndex = 6;
            this.btnExportAllSafetyErrStats.Text = "Export";
            this.btnExportAllSafetyErrStats.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportAllSafetyErrStats.UseVisualStyleBackColor = true;
            this.btnExportAllSafetyErrStats.Click += new System.EventHandler(this.btnExportAllSafetyErrStats_Click);
            // 
            // SafetyErrorUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grbxSafetyRegAcc);
            this.Name = "SafetyErrorUserControl";
            this.Size = new System.Drawing.Size(852, 484);
            this.grbxSafetyRegAcc.ResumeLayout(false);
            this.grbxSafetyRegAcc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grbxSafetyRegAcc;
        private System.Windows.Forms.Button btnReadAllSafetyErrStats;
        private System.Windows.Forms.ListView listviewSafetyErrorRegStats;
        private System.Windows.Forms.ColumnHeader colhdrSafetyRegErrDescr;
        private System.Windows.Forms.ColumnHeader colhdrSafetyRegErrCtr;
        private System.Windows.Forms.ColumnHeader colhdrSafetyRegErrVal;
        private System.Windows.Forms.ListView listViewSafetyErrorStats;
        private System.Windows.Forms.ColumnHeader colhdrSafetyErrDescr;
        private System.Windows.Forms.ColumnHeader colhdrSafetyErrCtr;
        private System.Windows.Forms.Button btnClearAllSafetyErrStats;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader colhdrSafetyErrVal;
        private System.Windows.Forms.ColumnHeader colhdrSafetyErrInfo;
        private System.Windows.Forms.ColumnHeader colhdrSafetyRegErrInfo;
        private System.Windows.Forms.Button btnExportAllSafetyErrStats;
        #endregion
    }
}
