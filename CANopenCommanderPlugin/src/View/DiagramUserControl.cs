using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CANopenCommanderPlugin.Control;
using CANopenCommanderPlugin.Model;

namespace CANopenCommanderPlugin.View
{
    /// <summary>
    /// Diagram page: polls the filtered motor speed and current through the DiagramController,
    /// plots them in the upper and lower chart and, on Stop with logging, writes the CSV log.
    /// </summary>
    public partial class DiagramUserControl : UserControl
    {
        private const int INTERVAL_MS = 100;
        // One hour of samples at the polling interval.
        private const int LOG_CAPACITY = 36000;
        private DiagramController _diagramController;

        public DiagramUserControl()
        {
            InitializeComponent();
        }

        public void Initialize(DiagramController diagramController)
        {
            _diagramController = diagramController;
            // Index 0 feeds the upper chart, index 1 the lower one. The log goes to the folder of
            // the endurance run test logs.
            _diagramController.Initialize(new List<DiagramParam>
            {
                new DiagramParam { Index = EmCommController.OBJ_UDRV_MOTOR, Subindex = 1, Label = "Filtered Speed", Type = DiagramParam.ParamType.I16 },
                new DiagramParam { Index = EmCommController.OBJ_UDRV_MOTOR, Subindex = 10, Label = "Filtered Current", Type = DiagramParam.ParamType.I16 },
            }, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "Velmeto Elektronik AG\\CANopen Commander\\CalnoVex Gate Drive"));
        }

        public void btnDiagramStart_Click(object sender, EventArgs e)
        {
            lineSpeed.Clear();
            lineCurrent.Clear();
            _diagramController.Start(INTERVAL_MS, addValues, 0, 1, LOG_CAPACITY);
        }

        public void btnDiagramStop_Click(object sender, EventArgs e)
        {
            _diagramController.Stop(chbxLogToFile.Checked, tbxFilePrefix.Text);
        }

        public void Repaint()
        {
            chartSpeed.Invalidate();
            chartCurrent.Invalidate();
        }

        /// <summary>
        /// Runs on the timer thread: the charts keep their points under a lock and request their
        /// repaint on the UI thread themselves.
        /// </summary>
        private void addValues(int valueFilteredSpeed, int valueFilteredCurrent, int currentTimeMs)
        {
            lineSpeed.Add(currentTimeMs / 1000.0, valueFilteredSpeed);
            lineCurrent.Add(currentTimeMs / 1000.0, valueFilteredCurrent);
        }
    }
}
