namespace CANopenCommanderPlugin.View
{
    partial class DiagramUserControl
    {
        private void InitializeComponent()
        {
            this.btnDiagramStart = new System.Windows.Forms.Button();
            this.btnDiagramStop = new System.Windows.Forms.Button();
            this.chbxLogToFile = new System.Windows.Forms.CheckBox();
            this.tbxFilePrefix = new System.Windows.Forms.TextBox();
            this.chartSpeed = new Steema.TeeChart.TChart();
            this.chartCurrent = new Steema.TeeChart.TChart();
            this.lineSpeed = new Steema.TeeChart.Styles.Line();
            this.lineCurrent = new Steema.TeeChart.Styles.Line();
            this.SuspendLayout();
            // 
            // btnDiagramStart
            // 
            this.btnDiagramStart.Location = new System.Drawing.Point(3, 3);
            this.btnDiagramStart.Name = "btnDiagramStart";
            this.btnDiagramStart.Size = new System.Drawing.Size(75, 23);
            this.btnDiagramStart.TabIndex = 0;
            this.btnDiagramStart.Text = "Start";
            this.btnDiagramStart.Click += new System.EventHandler(this.btnDiagramStart_Click);
            // 
            // btnDiagramStop
            // 
            this.btnDiagramStop.Location = new System.Drawing.Point(84, 3);
            this.btnDiagramStop.Name = "btnDiagramStop";
            this.btnDiagramStop.Size = new System.Drawing.Size(75, 23);
            this.btnDiagramStop.TabIndex = 1;
            this.btnDiagramStop.Text = "Stop";
            this.btnDiagramStop.Click += new System.EventHandler(this.btnDiagramStop_Click);
            // 
            // chbxLogToFile
            // 
            this.chbxLogToFile.Location = new System.Drawing.Point(175, 5);
            this.chbxLogToFile.Name = "chbxLogToFile";
            this.chbxLogToFile.Size = new System.Drawing.Size(90, 20);
            this.chbxLogToFile.TabIndex = 2;
            this.chbxLogToFile.Text = "Log to file";
            // 
            // tbxFilePrefix
            // 
            this.tbxFilePrefix.Location = new System.Drawing.Point(271, 5);
            this.tbxFilePrefix.Name = "tbxFilePrefix";
            this.tbxFilePrefix.Size = new System.Drawing.Size(150, 20);
            this.tbxFilePrefix.TabIndex = 3;
            // 
            // lineSpeed
            // 
            this.lineSpeed.Title = "Filtered Speed";
            // 
            // chartSpeed
            // 
            this.chartSpeed.Header.Text = "Filtered Speed";
            this.chartSpeed.Location = new System.Drawing.Point(3, 32);
            this.chartSpeed.Name = "chartSpeed";
            this.chartSpeed.Series.Add(this.lineSpeed);
            this.chartSpeed.Size = new System.Drawing.Size(970, 300);
            this.chartSpeed.TabIndex = 4;
            // 
            // lineCurrent
            // 
            this.lineCurrent.Title = "Filtered Current";
            // 
            // chartCurrent
            // 
            this.chartCurrent.Axes.Bottom.Title.Caption = "Time [s]";
            this.chartCurrent.Header.Text = "Filtered Current";
            this.chartCurrent.Location = new System.Drawing.Point(3, 338);
            this.chartCurrent.Name = "chartCurrent";
            this.chartCurrent.Series.Add(this.lineCurrent);
            this.chartCurrent.Size = new System.Drawing.Size(970, 300);
            this.chartCurrent.TabIndex = 5;
            // 
            // DiagramUserControl
            // 
            this.Controls.Add(this.btnDiagramStart);
            this.Controls.Add(this.btnDiagramStop);
            this.Controls.Add(this.chbxLogToFile);
            this.Controls.Add(this.tbxFilePrefix);
            this.Controls.Add(this.chartSpeed);
            this.Controls.Add(this.chartCurrent);
            this.Name = "DiagramUserControl";
            this.Size = new System.Drawing.Size(978, 645);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnDiagramStart;
        private System.Windows.Forms.Button btnDiagramStop;
        private System.Windows.Forms.CheckBox chbxLogToFile;
        private System.Windows.Forms.TextBox tbxFilePrefix;
        private Steema.TeeChart.TChart chartSpeed;
        private Steema.TeeChart.TChart chartCurrent;
        private Steema.TeeChart.Styles.Line lineSpeed;
        private Steema.TeeChart.Styles.Line lineCurrent;
    }
}
