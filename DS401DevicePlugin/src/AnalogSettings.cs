using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DS401DevicePlugin
{
    /// <summary>
    /// This control provides the Analog Min/Max set-up.
    /// </summary>
    public partial class AnalogSettings : UserControl
    {
        private bool finishedInitializing;

        /// <summary>
        /// Initializes a new instance of the <see cref="AnalogSettings"/> class.
        /// </summary>
        /// <param name="ranges">A list of ranges, one to be used for each analog value.</param>
        public AnalogSettings(List<RangeValues> ranges)
        {
            this.InitializeComponent();
            // The handlers below stay idle until this is true, so loading a saved range is not
            // clamped halfway through. For a range of 100..200, setting min to 100 while max is
            // still 0 would otherwise pull min down to 0.
            this.finishedInitializing = false;

            var minVals = this.getAnalogMinValues();
            var maxVals = this.getAnalogMaxValues();

            // There are only eight field pairs, so more than eight ranges would index past them.
            // Channels beyond ranges.Count keep their designer defaults and stay enabled.
            for (int i = 0; i < ranges.Count; i++)
            {
                if (ranges[i] != null)
                {
                    minVals[i].Value = ranges[i].MinValue;
                    maxVals[i].Value = ranges[i].MaxValue;
                }
                else
                {
                    // A null range leaves both fields disabled at their designer defaults.
                    minVals[i].Enabled = false;
                    maxVals[i].Enabled = false;
                }
            }

            this.finishedInitializing = true;
        }

        /// <summary>
        /// Gets a list of all the min value fields.
        /// </summary>
        /// <returns>A list of min value fields.</returns>
        private List<NumericUpDown> getAnalogMinValues()
        {
            // The list order is the channel order, and it must match getAnalogMaxValues because
            // the handlers pair fields by index.
            var numericList = new List<NumericUpDown>();
            numericList.Add(this.numAnalogMinValue01);
            numericList.Add(this.numAnalogMinValue02);
            numericList.Add(this.numAnalogMinValue03);
            numericList.Add(this.numAnalogMinValue04);
            numericList.Add(this.numAnalogMinValue05);
            numericList.Add(this.numAnalogMinValue06);
            numericList.Add(this.numAnalogMinValue07);
            numericList.Add(this.numAnalogMinValue08);
            return numericList;
        }

        /// <summary>
        /// Gets a list of all the max value fields.
        /// </summary>
        /// <returns>A list of max value fields.</returns>
        private List<NumericUpDown> getAnalogMaxValues()
        {
            var numericList = new List<NumericUpDown>();
            numericList.Add(this.numAnalogMaxValue01);
            numericList.Add(this.numAnalogMaxValue02);
            numericList.Add(this.numAnalogMaxValue03);
            numericList.Add(this.numAnalogMaxValue04);
            numericList.Add(this.numAnalogMaxValue05);
            numericList.Add(this.numAnalogMaxValue06);
            numericList.Add(this.numAnalogMaxValue07);
            numericList.Add(this.numAnalogMaxValue08);
            return numericList;
        }

        /// <summary>
        /// This occurs when a min value is changed. If need be, the min value is limited to the corresponding max value.
        /// </summary>
        /// <param name="sender">The correspsonding value field.</param>
        /// <param name="e">Event arguments.</param>
        private void numAnalogMinValue_ValueChanged(object sender, EventArgs e)
        {
            // Don't worry about this until the form is finished with its initial value sets.
            if (this.finishedInitializing)
            {
                var analogNumList = this.getAnalogMinValues();
                // Only the eight min fields raise this handler, so the index is always found.
                int index = analogNumList.IndexOf((NumericUpDown)sender);
                int oppositeNum = (int)this.getAnalogMaxValues()[index].Value;
                // Setting the value here raises ValueChanged again, and it stops on that second
                // pass because the bounds then match.
                if (oppositeNum < ((NumericUpDown)sender).Value)
                {
                    ((NumericUpDown)sender).Value = oppositeNum;
                }
            }
        }

        /// <summary>
        /// This occurs when a max value is changed. If need be, the max value is raised to the corresponding min value.
        /// </summary>
        /// <param name="sender">The correspsonding value field.</param>
        /// <param name="e">Event arguments.</param>
        private void numAnalogMaxValue_ValueChanged(object sender, EventArgs e)
        {
            // Don't worry about this until the form is finished with its initial value sets.
            if (this.finishedInitializing)
            {
                var analogNumList = this.getAnalogMaxValues();
                int index = analogNumList.IndexOf((NumericUpDown)sender);
                int oppositeNum = (int)this.getAnalogMinValues()[index].Value;
                // A raised max never pushes the min, and a lowered min never pushes the max.
                if (oppositeNum > ((NumericUpDown)sender).Value)
                {
                    ((NumericUpDown)sender).Value = oppositeNum;
                }
            }
        }
    }
}
