using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using Steema.TeeChart;
using Steema.TeeChart.Styles;

namespace Temperatursensor.Diagram
{
    public partial class ShowDiagram : Form
    {
        private const int KELVIN_TO_CELCIUS = 27315;
        private double maxTemperature = 20;
        private Line[] lines;
        private double minTemperature = 0;
        private int startXAxes = 0;

        /**
         * Shows the diagram
         **/
        public ShowDiagram()
        {
            InitializeComponent();
            ControlBox = true;
        }

        private void ShowDiagram_SizeChanged(object sender, EventArgs e)
        {
            TemperatureDiagram.Height = ClientSize.Height - 5;
            TemperatureDiagram.Width = ClientSize.Width - 5;
        }

        /** 
         * Styles the form
         **/

        public void DiagramFormStyle()
        {
            ControlBox = true;
        }

        /**
         * Sets the lines of the diagram
         **/

        public void PaintDiagram(Line[] line)
        {
            lines = line;
        }

        /**
         * deletes a line from the diagram
         * @param position is the number of the line that shall be deleted
         **/

        public void DeleteLine(int position)
        {
            // Lines must already be set by PaintDiagram, CreateLine or AddLine, and position must
            // be within its bounds.
            TemperatureDiagram.Series.Remove(lines[position]);
        }

        /**
         * Adds a line to the diagram
         * @param position is the number of line that shall be inserted
         * @param line is the line that shall be inserted
         **/

        public void AddLine(int position, Line [] line)
        {
            // This must run before lines is replaced, because it removes the old line object at
            // this position from the chart.
            DeleteLine(position);
            lines = line;
            TemperatureDiagram.Series.Add(lines[position]);
        }

        /**
         * Creates the lines for the given components
         * (Fills the values of the lines into the diagram
         * @param line is the line that shall be inserted
         * @param valueOfLines is the number of lines that shall be inserted (i.e. the number of componets in line)
         **/

        public void CreateLine(Line[] line, int valueOfLines)
        {
            (TemperatureDiagram.Series[0]).Title = "";
            // The designer series stays at index 0 and the new lines are added after it.
            lines = line;

            // valueOfLines must not exceed line.Length.
            for(int i=0; i<valueOfLines;i++)
            {
              TemperatureDiagram.Series.Add(lines[i]);
            }
        }

        /**
         * Gets the current chart (diagram)
         * @return the current chart
         **/

        public TChart GetChart()
        {
            return TemperatureDiagram;
        }

        /**
         * Sets the maximum value the diagram can display
         **/

        private void newMaxValue(double value)
        {

                // Adds a 30% margin above the new peak so the line does not touch the top edge.
                // For example, 50 gives a difference of 15 and an axis maximum of 65. Both parts
                // are rounded separately by Convert.ToInt32, which rounds halves to even.
                double difference = (value/100 * 30);
                TemperatureDiagram.Axes.Left.Maximum = Convert.ToInt32(value) + Convert.ToInt32(difference);
        }

        /**
         * Checks the maximum temperature the diagram weill be able to display
         * @param value is the new value that shall be the maximum
         **/

        public void CheckMaxTemperature(double value)
        {
            // The stored maximum only ever rises. A lower reading never shrinks the axis.
            if (maxTemperature < value)
            {
                maxTemperature = value;
                newMaxValue(maxTemperature);
            }
        }

        /**
         * Checks the minimum temperature the diagram will be able to display
         * @param value is the new value that shall be the mimimum
         **/
        public void CheckMinTemperature(double value)
        {
            if (minTemperature > value)
            {
                minTemperature = value;
                newMinValue(value);
            }
        }

        /**
         * Sets the new minimum value
         * @param value is the new minumum value
         **/
        private void newMinValue(double value)
        {
            // The minimum only changes for values below zero, so the difference is negative and
            // the margin moves the axis further down. For example, -10 gives -3 and an axis
            // minimum of -13.
            double difference = (value / 100 * 30);
            TemperatureDiagram.Axes.Left.Minimum = Convert.ToInt32(value) + Convert.ToInt32(difference);
        }

        /**
         * Sets the values of XAxes
         * @param start is the 1st value XAxes can represent
         * @param length is the length the XAxes represents, from start to to start+length = current length
         **/
        public void SetXAxesValueRange(int start, int length)
        {
            startXAxes = start;
            TemperatureDiagram.Axes.Bottom.Minimum = start;
            TemperatureDiagram.Axes.Bottom.Maximum = start + length;
        }

        /**
         * Gets the current value range of XAxes
         * @return the minimum and maximum values in an array: int[minimum, maximum]
         **/

        public int [] GetStartXAxesValueRange()
        {
            // Fractional axis bounds are rounded to whole seconds.
            return new int[] { Convert.ToInt32(TemperatureDiagram.Axes.Bottom.Minimum), Convert.ToInt32(TemperatureDiagram.Axes.Bottom.Maximum) };
        }

        /**
         * @return the maximum temperature
         * @sets the maximum temperature
         **/

        public double MaxTemperature
        {
            get { return maxTemperature; }
            // This setter does not change the axis; it only moves the threshold used by
            // CheckMaxTemperature.
            set { maxTemperature = value; }
        }

        /**
         * @return the start value of XAxes
         * @sets the new start value of XAxes it shall be set to
         **/

        public int StartXAxes
        {
            get { return startXAxes; }
            // This does not move the bottom axis; only SetXAxesValueRange does.
            set { startXAxes = value; }
        }

        Pyrometer mainForm;

        /**
         * @return the form, where the main methods are implemented in
         * @sets the form, where the main methods are implemented in
         **/

        public Pyrometer MainForm
        {
            get { return mainForm; }
            set { mainForm = value; }
        }

        /**
         * clears all series when form is closed
         **/
        private void ShowDiagram_FormClosed(object sender, FormClosedEventArgs e)
        {
                // Only a window that still has the designer title releases the main form's
                // reference. MainForm must be set for such a window.
                if (Text.Equals("Temperature recording"))
                {
                    MainForm.DiagramForm = null;
                }
            TemperatureDiagram.Series.Clear();
        }

        /**
         * closes the diagram
         **/

        public void CloseDiagramForm()
        {
            Close();
        }

        /**
         * Sets the text of the form
         * @param name is the text for the form
         **/

        public void SetFrmName(string name)
        {
            Text = name;
        }

        private void ShowDiagram_Load(object sender, EventArgs e)
        {

        }
    }
}
