using System;
using System.Drawing;
using System.Windows.Forms;

using Steema.TeeChart;
using Steema.TeeChart.Styles;

namespace Temperatursensor.Diagram
{
    partial class ShowDiagram {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Steema.TeeChart.TChart TemperatureDiagram;
        private Steema.TeeChart.Styles.Line line1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowDiagram));
            this.TemperatureDiagram = new Steema.TeeChart.TChart();
            this.line1 = new Steema.TeeChart.Styles.Line();
            this.SuspendLayout();
            // 
            // TemperatureDiagram
            // 
            this.TemperatureDiagram.Aspect.View3D = false;
            this.TemperatureDiagram.Aspect.ZOffset = 0;
            this.TemperatureDiagram.Axes.Bottom.Automatic = false;
            this.TemperatureDiagram.Axes.Bottom.AutomaticMaximum = false;
            this.TemperatureDiagram.Axes.Bottom.AutomaticMinimum = false;
            this.TemperatureDiagram.Axes.Bottom.Grid.Centered = true;
            this.TemperatureDiagram.Axes.Bottom.Maximum = 60;
            this.TemperatureDiagram.Axes.Bottom.Minimum = 0;
            this.TemperatureDiagram.Axes.Bottom.Title.Caption = "Time [s]";
            this.TemperatureDiagram.Axes.Bottom.Title.Lines = new string[] {
        "Time [s]"};
            this.TemperatureDiagram.Axes.Left.Automatic = false;
            this.TemperatureDiagram.Axes.Left.AutomaticMaximum = false;
            this.TemperatureDiagram.Axes.Left.AutomaticMinimum = false;
            this.TemperatureDiagram.Axes.Left.Maximum = 30;
            this.TemperatureDiagram.Axes.Left.Minimum = 0;
            this.TemperatureDiagram.Axes.Left.Title.Caption = "Temperature [°C]";
            this.TemperatureDiagram.Axes.Left.Title.Lines = new string[] {
        "Temperature [°C]"};
            this.TemperatureDiagram.Axes.Right.Visible = false;
            this.TemperatureDiagram.Axes.Top.Visible = false;
            this.TemperatureDiagram.Cursor = Cursors.Default;
            this.TemperatureDiagram.Header.Lines = new string[] {
        ""};
            this.TemperatureDiagram.Header.Visible = false;
            this.TemperatureDiagram.Legend.Alignment = Steema.TeeChart.LegendAlignments.Bottom;
            this.TemperatureDiagram.Location = new System.Drawing.Point(1, 2);
            this.TemperatureDiagram.Name = "TemperatureDiagram";
            this.TemperatureDiagram.Series.Add(this.line1);
            this.TemperatureDiagram.Size = new System.Drawing.Size(885, 581);
            this.TemperatureDiagram.TabIndex = 0;
            // 
            // line1
            // 
            this.line1.Brush.Color = Color.FromArgb(0, 0, 255);
            this.line1.Color = Color.FromArgb(0, 0, 255);
            this.line1.ColorEach = false;
            this.line1.LinePen.Color = Color.FromArgb(0, 0, 128);
            this.line1.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.line1.Marks.Callout.ArrowHeadSize = 8;
            this.line1.Marks.Callout.Brush.Color = Color.Black;
            this.line1.Marks.Callout.Distance = 0;
            this.line1.Marks.Callout.Draw3D = false;
            this.line1.Marks.Callout.Length = 10;
            this.line1.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line1.Marks.Callout.Visible = false;
            this.line1.Pointer.Brush.Color = Color.FromArgb(68, 102, 163);
            this.line1.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line1.ShowInLegend = false;
            this.line1.Title = "line1";
            this.line1.XValues.DataMember = "X";
            this.line1.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line1.YValues.DataMember = "Y";
            // 
            // ShowDiagram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 582);
            this.Controls.Add(this.TemperatureDiagram);
            this.Name = "ShowDiagram";
            this.Text = "Temperature recording";
            this.FormClosed += new FormClosedEventHandler(this.ShowDiagram_FormClosed);
            this.Load += new EventHandler(this.ShowDiagram_Load);
            this.SizeChanged += new EventHandler(this.ShowDiagram_SizeChanged);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
