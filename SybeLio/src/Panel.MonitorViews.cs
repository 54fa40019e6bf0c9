/*
 * Switches the monitor panel between its views and keeps the chart, its four series and the view's
 * controls matched to the chosen view. The view selector's change handler first clears the series
 * and counters and hides every view-specific control. Its switch then shows and labels what the
 * selected view needs, sets the polling timer interval and the left axis range, and for the
 * recording view reads drive objects over SDO. The value box's change handler acts on the same
 * selector index: it retitles series, or turns the entered recording time or curve number into SDO
 * downloads. Setting the value box from the first handler fires the second, so the order of
 * Maximum and Value assignments matters.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using VelbeFen.Communication;
using VelbeFen.CanPlugin;
using System.Diagnostics;



namespace SybeLio
{
    public partial class Panel : CanPluginBase
    {
        /// <summary>
        /// Runs whenever a monitor view is chosen. Everything a view may show is reset and hidden
        /// first, so controls and traces from the previous view do not stay visible, and each case
        /// then turns on only its own controls. Cases follow the selector index 0 to 9; any other
        /// index leaves the panel in the reset state.
        /// </summary>
        private void combSelectMonitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Used only by the recording view (case 7), where it holds an SDO value times 50 and
            // helps turn the device's stored sample count into a recording time.
            int iFmax = 0;
            // The four series are emptied so the new view starts on an empty time axis instead of
            // continuing the old traces.
            fastLine1.Clear();
            fastLine2.Clear();
            fastLine3.Clear();
            fastLine4.Clear();
            // Reset together with the series so that sample counting starts again for the new
            // view.
            iMonitorCounter = 0;
            traScale.Visible = false;
            chkTimeReadMonitor.Text = "Polling Enable";
            chkTimeReadMonitor.Visible = true;
            btnReadMonitorData.Visible = false;
            pgbReadMonitor.Visible = false;
            labInterval.Visible = true;
            chkTraceA.Visible = false;
            chkTraceA.Text = "Trace A";
            chkTraceB.Visible = false;
            chkTraceC.Visible = false;
            chkTraceD.Visible = false;
            labSelectValue.Text = "Select Value";
            btnLoadCurve.Visible = false;
            teb1Curve.Visible = false;
            teb2Curve.Visible = false;
            teb3Curve.Visible = false;
            labMirror.Visible = false;
            labNegative.Visible = false;
            labScale.Visible = false;
            labTotalIncrements.Visible = false;
            labValues.Visible = false;
            numMSelectValue.Increment = 1;
            btnZoomOut.Visible = false;
            btnWriteCycleData.Visible = false;
            btnStoreCurves.Visible = false;
            btnSaveData.Visible = true;
            btnGraphicalSaveData.Visible =true;
            labCalcPowerSupplyCurrent.Visible = false;
            traReadValues.Visible = false;
            labReadProzent.Visible = false;
            // Cleared on every view change, so autosaving counts afresh in the new view.
            iAutosaveCounter = 0;

            // Each case sets the polling interval, the combo entry and the left axis for its view.
            // A fixed axis range is used where the value range is known, and automatic scaling is
            // used otherwise.
            switch (combSelectMonitor.SelectedIndex)
            {
                // Temperature view: three traces on a fixed 0 to 90 axis. It polls with the
                // longest interval (1000) of the polling views, and the combo is locked on entry
                // 4.
                case 0:
                    chkAutosave.Visible = true;
                    cmb.Enabled = false;
                    cmb.Visible = true;
                    cmb.SelectedIndex = 4;
                    btnZoomOut.Visible = true;
                    btnSaveData.Visible = true;
                    btnGraphicalSaveData.Visible = true;
                    timReadGraphMonitor.Interval = 1000;
                    numMSelectValue.Visible = false;
                    labSelectValue.Visible = false;
                    fastLine1.Title = "Drive";
                    fastLine2.Title = "Motor";
                    fastLine3.Title = "Ambient";
                    tchDemo1.Header.Text = "Temperatur Monitor";
                    tchDemo1.Axes.Left.Title.Caption = "°C";
                    tchDemo1.Axes.Bottom.Title.Caption = "Time /s";
                    tchDemo1.Axes.Left.AutomaticMaximum = false;
                    tchDemo1.Axes.Left.AutomaticMinimum = false;
                    tchDemo1.Axes.Left.Maximum = 90;
                    tchDemo1.Axes.Left.Minimum = 0;
                    fastLine1.ShowInLegend = true;
                    fastLine2.ShowInLegend = true;
                    fastLine3.ShowInLegend = true;
                    fastLine4.ShowInLegend = false;
                    break;
                // Position view: one or two traces with automatic scaling, polled at 100.
                case 1:
                    chkAutosave.Visible = true;
                    cmb.Enabled = true;
                    cmb.Visible = true;
                    cmb.SelectedIndex = 2;
                    timReadGraphMonitor.Interval = 100;
                    btnZoomOut.Visible = true;
                    btnSaveData.Visible = true;
                    btnGraphicalSaveData.Visible = true;
                    numMSelectValue.Visible = false;
                    labSelectValue.Visible = false;
                    fastLine1.Title = "Position 6064h";
                    // Only product code 3242 with a software version above 671 shows object 2046h
                    // as the second trace; every other device shows the following error 2068h.
                    if (ui32ProductCode == 3242 && iSoftwareVersion > 671)
                        fastLine2.Title = "Position 2046h";
                    else
                        fastLine2.Title = "Following Error 2068h";
                    tchDemo1.Header.Text = "Position Monitor";
                    tchDemo1.Axes.Left.Title.Caption = "u";
                    tchDemo1.Axes.Bottom.Title.Caption = "Time/ms ";
                    tchDemo1.Axes.Left.AutomaticMaximum = true;
                    tchDemo1.Axes.Left.AutomaticMinimum = true;
                    fastLine2.ShowInLegend = true;
                    fastLine3.ShowInLegend = false;
                    fastLine4.ShowInLegend = false;
                    break;
                // Velocity view: one trace with automatic scaling, polled at 50, with the second
                // series left untitled.
                case 2:
                    chkAutosave.Visible = true;
                    cmb.Enabled = true;
                    cmb.Visible = true;
                    cmb.SelectedIndex = 1;
                    timReadGraphMonitor.Interval = 50;
                    btnZoomOut.Visible = true;
                    btnSaveData.Visible = true;
                    btnGraphicalSaveData.Visible = true;
                    numMSelectValue.Visible = false;
                    labSelectValue.Visible = false;
                    fastLine1.Title = "Velocity 606Ch";
                    fastLine2.Title = "";
                    tchDemo1.Header.Text = "Velocity Monitor";
                    tchDemo1.Axes.Left.Title.Caption = "rpm";
                    tchDemo1.Axes.Bottom.Title.Caption = "Time / ms";
                    tchDemo1.Axes.Left.AutomaticMaximum = true;
                    tchDemo1.Axes.Left.AutomaticMinimum = true;
                    fastLine2.ShowInLegend = false;
                    fastLine3.ShowInLegend = false;
                    fastLine4.ShowInLegend = false;
                    break;
                // Current view: product code 3245 shows two motor traces on a fixed ±5000 axis.
                // Other devices show U, V, W and their sum, together with the Average Current
                // checkbox.
                case 3:
                    chkAutosave.Visible = true;
                    numMSelectValue.Visible = false;
                    labSelectValue.Visible = false;
                    cmb.Enabled = true;
                    cmb.SelectedIndex = 2;
                    timReadGraphMonitor.Interval = 100;
                    btnZoomOut.Visible = true;
                    btnSaveData.Visible = true;
                    btnGraphicalSaveData.Visible = true;
                    if (ui32ProductCode == 3245)
                    {
                        fastLine1.Title = "Motor 1";
                        fastLine2.Title = "Motor 2";
                        fastLine3.Title = "";
                        fastLine4.Title = "";
                        tchDemo1.Header.Text = "Motor Current Monitor";
                        tchDemo1.Axes.Left.Title.Caption = "I / mA";
                        tchDemo1.Axes.Bottom.Title.Caption = "Time / ms";
                        tchDemo1.Axes.Left.AutomaticMaximum = false;
                        tchDemo1.Axes.Left.AutomaticMinimum = false;
                        tchDemo1.Axes.Left.Maximum = 5000;
                        tchDemo1.Axes.Left.Minimum = -5000;
                        fastLine1.ShowInLegend = true;
                        fastLine2.ShowInLegend = true;
                        fastLine3.ShowInLegend = false;
                        fastLine4.ShowInLegend = false;
                    }
                    else
                    {
                        fastLine1.Title = "U";
                        fastLine2.Title = "V";
                        fastLine3.Title = "W";
                        fastLine4.Title = "SUM";
                        chkTraceA.Visible = true;
                        chkTraceA.Text = "Average Current";
                        tchDemo1.Header.Text = "Motor Current Monitor";
                        // For 3246 the caption gives the unit as 10 mA, so its ±6200 limit is in
                        // those units. Other devices use 1 mA and ±20000.
                        if (ui32ProductCode == 3246)
                        {
                            tchDemo1.Axes.Left.Title.Caption = "I/10mA";
                            tchDemo1.Axes.Left.Maximum = 6200;
                            tchDemo1.Axes.Left.Minimum = -6200;
                        }
                        else
                        {
                            tchDemo1.Axes.Left.Title.Caption = "I/1mA";
                            tchDemo1.Axes.Left.Maximum = 20000;
                            tchDemo1.Axes.Left.Minimum = -20000;
                        }
                        tchDemo1.Axes.Bottom.Title.Caption = "Time / ms";
                        tchDemo1.Axes.Left.AutomaticMaximum = false;
                        tchDemo1.Axes.Left.AutomaticMinimum = false;
                        fastLine1.ShowInLegend = true;
                        fastLine2.ShowInLegend = true;
                        fastLine3.ShowInLegend = true;
                        fastLine4.ShowInLegend = true;
                    }
                    // Overrides the 100 set at the top of this case, so the current view polls at
                    // 30 on every device.
                    timReadGraphMonitor.Interval = 30;
                    break;
                // Link voltage view: a fixed 0 to 400 axis. As in the current view, the interval
                // ends at 30, not the 100 set first.
                case 4:
                    chkAutosave.Visible = true;
                    cmb.Enabled = true;
                    cmb.SelectedIndex = 2;
                    timReadGraphMonitor.Interval = 100;
                    btnZoomOut.Visible = true;
                    btnSaveData.Visible = true;
                    btnGraphicalSaveData.Visible = true;
                    numMSelectValue.Visible = false;
                    labSelectValue.Visible = false;
                    fastLine1.Title = "Voltage 6079h";
                    fastLine2.Title = "";
                    fastLine3.Title = "";
                    tchDemo1.Header.Text = "Link Voltage Monitor";
                    tchDemo1.Axes.Left.Title.Caption = "U / VDC";
                    tchDemo1.Axes.Bottom.Title.Caption = "Time / ms";
                    tchDemo1.Axes.Left.AutomaticMaximum = false;
                    tchDemo1.Axes.Left.AutomaticMinimum = false;
                    tchDemo1.Axes.Left.Maximum = 400;
                    tchDemo1.Axes.Left.Minimum = 0;
                    fastLine1.ShowInLegend = true;
                    fastLine2.ShowInLegend = false;
                    fastLine3.ShowInLegend = false;
                    fastLine4.ShowInLegend = false;
                    timReadGraphMonitor.Interval = 30;
                    break;
                // ADC view: the value box selects one of channels 0 to 15.
                case 5:
                    chkAutosave.Visible = true;
                    cmb.Enabled = true;
                    cmb.SelectedIndex = 1;
                    timReadGraphMonitor.Interval = 50;
                    numMSelectValue.Visible = true;
                    btnZoomOut.Visible = true;
                    btnSaveData.Visible = true;
                    btnGraphicalSaveData.Visible = true;
                    labSelectValue.Visible = true;
                    // Lowering Maximum clamps a larger current value down to 15, which raises
                    // ValueChanged. The title below is built from the clamped value, so a value of
                    // 3 gives "Channel: 3".
                    numMSelectValue.Maximum = 15;
                    fastLine1.Title = "Channel: " + numMSelectValue.Value.ToString();
                    fastLine2.Title = "";
                    fastLine3.Title = "";
                    tchDemo1.Header.Text = "ADC Channels";
                    tchDemo1.Axes.Left.Title.Caption = "12 Bit";
                    tchDemo1.Axes.Bottom.Title.Caption = "Time / ms";
                    tchDemo1.Axes.Left.AutomaticMaximum = false;
                    tchDemo1.Axes.Left.AutomaticMinimum = false;
                    tchDemo1.Axes.Left.Maximum = 4100;
                    tchDemo1.Axes.Left.Minimum = 0;
                    fastLine1.ShowInLegend = true;
                    fastLine2.ShowInLegend = false;
                    fastLine3.ShowInLegend = false;
                    fastLine4.ShowInLegend = false;
                    break;
                // Debug view: the value box toggles between two banks of four debug values.
                case 6:
                    chkAutosave.Visible = true;
                    cmb.Enabled = true;
                    cmb.SelectedIndex = 2;
                    timReadGraphMonitor.Interval = 100;
                    numMSelectValue.Visible = true;
                    labSelectValue.Visible = true;
                    // With Maximum 1, the value is 0 or 1. A value of 0 titles the series Deb0 to
                    // Deb3 and 1 titles them Deb4 to Deb7; the change handler repeats this choice
                    // whenever the value changes.
                    numMSelectValue.Maximum = 1;
                    btnZoomOut.Visible = true;
                    btnSaveData.Visible = true;
                    btnGraphicalSaveData.Visible = true;
                    if (numMSelectValue.Value == 0)
                    {
                        fastLine1.Title = "Deb0 ";
                        fastLine2.Title = "Deb1 ";
                        fastLine3.Title = "Deb2 ";
                        fastLine4.Title = "Deb3 ";
                    }
                    else
                    {
                        fastLine1.Title = "Deb4 ";
                        fastLine2.Title = "Deb5 ";
                        fastLine3.Title = "Deb6 ";
                        fastLine4.Title = "Deb7 ";
                    }
                    tchDemo1.Header.Text = "Debug Monitor";
                    tchDemo1.Axes.Left.Title.Caption = "12 Bit";
                    tchDemo1.Axes.Bottom.Title.Caption = "Time / ms";
                    tchDemo1.Axes.Left.AutomaticMaximum = true;
                    tchDemo1.Axes.Left.AutomaticMinimum = true;
                    fastLine1.ShowInLegend = true;
                    fastLine2.ShowInLegend = true;
                    fastLine3.ShowInLegend = true;
                    fastLine4.ShowInLegend = true;
                    break;
                // Recording view: data are fetched with the read button and progress bar, the
                // value box becomes the recording time in ms, and the polling checkbox is
                // relabelled as the trigger-on-stop switch.
                case 7:
                    chkAutosave.Visible = false;
                    chkAutosave.Checked = false;
                    chkAutosave.Visible = true;
                    cmb.Visible = false;
                    numMSelectValue.Visible = false;
                    btnLoadCurve.Visible = true;
                    btnLoadCurve.Text = "Start";
                    // Devices outside this product-code list also get the trigger level slider,
                    // ranging 1 to 65535 in steps of 1.
                    if (ui32ProductCode != 3246 && ui32ProductCode != 3248 && ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249 && ui32ProductCode != 3243 && ui32ProductCode != 3244 && ui32ProductCode != 3245 && ui32ProductCode != 3247)
                    {
                        labMirror.Visible = true;
                        labNegative.Visible = true;
                        labScale.Visible = true;
                        labMirror.Text = "Trigger";
                        labNegative.Text = "Level (RPM)";
                        traScale.Visible = true;
                        traScale.LargeChange = 1;
                        traScale.SmallChange = 1;
                        traScale.Maximum = 65535;
                        traScale.Minimum = 1;
                    }
                    chkTraceA.Visible = true;
                    chkTraceB.Visible = true;
                    chkTraceC.Visible = true;
                    chkTraceD.Visible = true;
                    labInterval.Visible = false;
                    traReadValues.Visible = true;
                    labReadProzent.Visible = true;
                    // Raised before any Value below is set, because NumericUpDown throws when
                    // Value exceeds Maximum, and the previous view may have left a maximum as low
                    // as 1.
                    numMSelectValue.Maximum = 65534000;
                    // Devices outside this list show the curve settings of object 0x2138 and
                    // derive the recording time from the stored sample count. The time is subindex
                    // 1 × (object 0x2136 × 50) / 1000, the inverse of the change handler's sample
                    // count. Example: subindex 1 = 20 and 0x2136 = 1000 give 20 × 50000 / 1000 =
                    // 1000.
                    if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249 && ui32ProductCode != 3243 && ui32ProductCode != 3244 && ui32ProductCode != 3245 && ui32ProductCode != 3247 && ui32ProductCode != 3248 && ui32ProductCode != 3246)
                    {
                        teb1Curve.Text = canOpen.SdoUl(canNode.NodeId, 0x2138, 0x2, sdoTimeout).ToString();
                        teb2Curve.Text = canOpen.SdoUl(canNode.NodeId, 0x2138, 0x3, sdoTimeout).ToString();
                        teb3Curve.Text = ((canOpen.SdoUl(canNode.NodeId, 0x2138, 0x1, sdoTimeout)) * 50).ToString() + "us/s";

                        iFmax = (canOpen.SdoUl(canNode.NodeId, 0x2136, 0x0, sdoTimeout)) * 50;
                        // The selector already reads 7 here, so this assignment fires
                        // ValueChanged, which writes a sample count back to the drive.
                        numMSelectValue.Value = (canOpen.SdoUl(canNode.NodeId, 0x2138, 0x1, sdoTimeout)) * iFmax / 1000;
                    }
                    pgbReadMonitor.Visible = true;
                    btnReadMonitorData.Visible = true;
                    labSelectValue.Visible = true;
                    labSelectValue.Text = "Recording Time (ms)";
                    numMSelectValue.Visible = true;
                    // Each assignment that changes Value fires ValueChanged with the selector on
                    // 7, so the drive's recording setup is written again from the new time.
                    numMSelectValue.Value = 2000;
                    numMSelectValue.Increment = 10;
                    // Listed devices keep the time in object 0x2138 subindex 0 in tens of ms, so
                    // the stored value is multiplied by 10 here and divided by 10 in the change
                    // handler; a stored 200 reads back as 2000. Product code 3246 is not in this
                    // list and keeps the 2000 set above.
                    if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249 && ui32ProductCode != 3243 && ui32ProductCode != 3244 && ui32ProductCode != 3245 && ui32ProductCode != 3247)
                    {
                        teb1Curve.Visible = true;
                        teb2Curve.Visible = true;
                        teb3Curve.Visible = true;
                        teb1Curve.Enabled = true;
                        teb2Curve.Enabled = true;
                        btnWriteCycleData.Visible = true;
                    }
                    else
                        numMSelectValue.Value = (canOpen.SdoUl(canNode.NodeId, 0x2138, 0x0, sdoTimeout) * 10);
                    fastLine1.Title = "CH0";
                    fastLine2.Title = "CH1";
                    fastLine3.Title = "CH2";
                    fastLine4.Title = "CH3";
                    tchDemo1.Header.Text = "Cycle Monitor";
                    tchDemo1.Axes.Left.Title.Caption = "u";
                    // For 3246 the time-axis unit follows the recording time: us up to 2000, ms
                    // above that.
                    if (ui32ProductCode == 3246)
                    {
                        if (numMSelectValue.Value <= 2000)
                            tchDemo1.Axes.Bottom.Title.Caption = "Time us";
                        else
                            tchDemo1.Axes.Bottom.Title.Caption = "Time ms";
                    }
                    else
                    {
                        tchDemo1.Axes.Bottom.Title.Caption = "Time us";
                    }
                    tchDemo1.Axes.Left.AutomaticMaximum = true;
                    tchDemo1.Axes.Left.AutomaticMinimum = true;
                    fastLine1.ShowInLegend = true;
                    fastLine2.ShowInLegend = true;
                    fastLine3.ShowInLegend = true;
                    fastLine4.ShowInLegend = true;
                    // In this view the checkbox no longer switches polling; it is relabelled as
                    // the trigger-on-stop option.
                    chkTimeReadMonitor.Text = "Trigger On Stop Enabled";
                    chkTimeReadMonitor.Visible = true;
                    btnZoomOut.Visible = true;
                    btnGraphicalSaveData.Visible = true;
                    teb1Curve.Visible = false;
                    teb2Curve.Visible = false;
                    btnWriteCycleData.Visible = false;
                    teb3Curve.Visible = false;
                    break;
                // Curve data view: curves stored on the drive are loaded one at a time, selected
                // by the value box. Polling and autosave are switched off and hidden.
                case 8:
                    chkAutosave.Visible = false;
                    chkAutosave.Checked = false;
                    cmb.Visible = false;
                    numMSelectValue.Visible = false;
                    btnStoreCurves.Visible = true;
                    labInterval.Visible = false;
                    chkTimeReadMonitor.Checked = false;
                    chkTimeReadMonitor.Visible = false;
                    // Devices in this product-code list get an empty view with no titles or
                    // legend, and the save and store buttons are hidden.
                    if (ui32ProductCode != 3495 && ui32ProductCode != 4010 && ui32ProductCode != 3242 && ui32ProductCode != 3249 && ui32ProductCode != 3243 && ui32ProductCode != 3755 && ui32ProductCode != 3756 && ui32ProductCode != 3757 && ui32ProductCode != 3245)
                    {
                        labTotalIncrements.Visible = true;
                        teb1Curve.Visible = true;
                        teb2Curve.Visible = true;
                        teb3Curve.Visible = true;
                        labMirror.Text = "Mirror";
                        labNegative.Text = "Negative";
                        labMirror.Visible = true;
                        labNegative.Visible = true;
                        labScale.Visible = true;
                        // The slider keeps Minimum 0 here and is limited to 400, moving in steps
                        // of 5.
                        traScale.Minimum = 0;
                        teb1Curve.Enabled = false;
                        teb2Curve.Enabled = false;
                        teb3Curve.Enabled = false;
                        btnLoadCurve.Text = "Load";
                        btnLoadCurve.Visible = true;
                        labSelectValue.Text = "Select Curve";
                        labInterval.Visible = false;
                        pgbReadMonitor.Visible = true;
                        btnReadMonitorData.Visible = true;
                        numMSelectValue.Visible = true;
                        labSelectValue.Visible = true;
                        // The curve number forms part of the object name in the title, so curve 2
                        // gives "Curve Data 2122h".
                        fastLine1.Title = "Curve Data 212" + numMSelectValue.Value.ToString() + "h";
                        tchDemo1.Header.Text = "Cycle Data";
                        tchDemo1.Axes.Left.Title.Caption = "u";
                        tchDemo1.Axes.Bottom.Title.Caption = "Time us";
                        tchDemo1.Axes.Left.AutomaticMaximum = true;
                        tchDemo1.Axes.Left.AutomaticMinimum = true;
                        fastLine1.ShowInLegend = true;
                        fastLine2.ShowInLegend = false;
                        fastLine3.ShowInLegend = false;
                        fastLine4.ShowInLegend = false;
                        chkTimeReadMonitor.Checked = false;
                        chkTimeReadMonitor.Visible = false;
                        labValues.Visible = true;
                        traScale.Visible = true;
                        traScale.LargeChange = 5;
                        traScale.SmallChange =5;
                        traScale.Maximum = 400;
                        // Restores the curve number last chosen in this view, which the change
                        // handler stores in Tag. The Value change reloads that curve through the
                        // handler. The maximum is raised to 4 first (the debug view leaves 1), but
                        // not lowered: that would cut a larger value to 4 and remember curve 4.
                        numMSelectValue.Maximum = Math.Max(numMSelectValue.Maximum, 4);
                        numMSelectValue.Value = strToInt(numMSelectValue.Tag.ToString());
                        numMSelectValue.Maximum = 4;
                        btnGraphicalSaveData.Visible = true;
                    }
                    else
                    {
                        labSelectValue.Text = "";
                        numMSelectValue.Visible = false;
                        fastLine1.Title = "";
                        fastLine2.Title = "";
                        fastLine3.Title = "";
                        fastLine4.Title = "";
                        fastLine1.ShowInLegend = false;
                        fastLine2.ShowInLegend = false;
                        fastLine3.ShowInLegend = false;
                        fastLine4.ShowInLegend = false;
                        btnSaveData.Visible = false;
                        btnGraphicalSaveData.Visible = false;
                        btnStoreCurves.Visible = false;
                    }
                    break;
                // Power view: product code 3245 shows only "Not Supported" and hides the graphical
                // save.
                case 9:
                    chkAutosave.Visible = true;
                    cmb.Enabled = true;
                    cmb.SelectedIndex = 2;
                    timReadGraphMonitor.Interval = 100;
                    numMSelectValue.Visible = false;
                    btnZoomOut.Visible = true;
                    btnSaveData.Visible = true;
                    btnGraphicalSaveData.Visible = true;
                    if (ui32ProductCode == 3245)
                    {
                        numMSelectValue.Visible = false;
                        labSelectValue.Visible = false;
                        fastLine1.Title = "";
                        fastLine2.Title = "";
                        fastLine3.Title = "";
                        fastLine4.Title = "";
                        tchDemo1.Header.Text = "Not Supported";
                        tchDemo1.Axes.Left.Title.Caption = "";
                        tchDemo1.Axes.Bottom.Title.Caption = "";
                        tchDemo1.Axes.Left.AutomaticMaximum = true;
                        tchDemo1.Axes.Left.AutomaticMinimum = true;
                        fastLine1.ShowInLegend = false;
                        fastLine2.ShowInLegend = false;
                        fastLine3.ShowInLegend = false;
                        fastLine4.ShowInLegend = false;
                        btnGraphicalSaveData.Visible = false;
                    }
                    else
                    {
                        numMSelectValue.Visible = false;
                        labSelectValue.Visible = false;
                        // A device with iCLSDevice 0x22 gets tension titles. Otherwise, 3246 gets
                        // voltage titles and the power supply current label, and all other devices
                        // get torque and motor power titles.
                        if (iCLSDevice == 0x22)
                        {
                            fastLine1.Title = "Tension Set (N)";
                            fastLine2.Title = "Velocity RPM";
                            fastLine3.Title = "Motor Output Current mA";
                            fastLine4.Title = "Tension Active (N)";
                            tchDemo1.Header.Text = "Tension Monitor";
                        }
                        else
                        {
                            if (ui32ProductCode == 3246)
                            {
                                labCalcPowerSupplyCurrent.Visible = true;

                                fastLine1.Title = "Voltage Out";
                                fastLine4.Title = "DC Voltage";
                            }
                            else
                            {
                                fastLine1.Title = "Torque 6077h";
                                fastLine4.Title = "Motor Power ";
                            }
                            fastLine2.Title = "Velocity";
                            fastLine3.Title = "Motor Output Current";
                            tchDemo1.Header.Text = "Power Monitor";
                            
                        }
                        tchDemo1.Axes.Left.Title.Caption = "Unit";
                        tchDemo1.Axes.Bottom.Title.Caption = "Time / ms";
                        tchDemo1.Axes.Left.AutomaticMaximum = true;
                        tchDemo1.Axes.Left.AutomaticMinimum = true;
                        fastLine1.ShowInLegend = true;
                        fastLine2.ShowInLegend = true;
                        fastLine3.ShowInLegend = true;
                        fastLine4.ShowInLegend = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Converts the mouse pixel position to values on the axes of the first series. The readout
        /// therefore follows fastLine1's scaling whichever series lies under the cursor.
        /// </summary>
        private void tchDemo1_MouseMove(object sender, MouseEventArgs e)
        {
            labXPosition.Text = "X: " + fastLine1.XScreenToValue(e.X).ToString("F");
            labYPosition.Text = "Y: " + fastLine1.YScreenToValue(e.Y).ToString("F");
        }

        /// <summary>
        /// Acts on the value box for the selected view. It fires on user edits and whenever code
        /// changes Value, including from the view selector and from this handler's own clamping,
        /// which re-enters it. SDO failures raised as CanOpenException are shown beside the value
        /// box and a clean pass clears the mark; other exceptions are not caught here.
        /// </summary>
        private void numMSelectValue_ValueChanged(object sender, EventArgs e)
        {
            int iMot = 0, iFmax = 0, iFreq = 0;
            long lCurveSize = 0;
            try
            {
                // The ADC and debug views only retitle series and make no device access.
                if (combSelectMonitor.SelectedIndex == 5)
                    fastLine1.Title = "Channel: " + numMSelectValue.Value.ToString();

                if (combSelectMonitor.SelectedIndex == 6)
                {
                    if (numMSelectValue.Value == 0)
                    {
                        fastLine1.Title = "Deb0 ";
                        fastLine2.Title = "Deb1 ";
                        fastLine3.Title = "Deb2 ";
                        fastLine4.Title = "Deb3 ";
                    }
                    else
                    {
                        fastLine1.Title = "Deb4 ";
                        fastLine2.Title = "Deb5 ";
                        fastLine3.Title = "Deb6 ";
                        fastLine4.Title = "Deb7 ";
                    }
                }

                // Recording view: listed devices store the recording time directly in object
                // 0x2138 subindex 0. All others store a sample count in object 0x2136, derived
                // from the time and the sampling setting.
                if (combSelectMonitor.SelectedIndex == 7)
                {
                    if (ui32ProductCode == 3495 || ui32ProductCode == 4010 || ui32ProductCode == 3242 || ui32ProductCode == 3249 || ui32ProductCode == 3243 || ui32ProductCode == 3244 || ui32ProductCode == 3245 || ui32ProductCode == 3247 || ui32ProductCode == 3246)
                    {
                        // 3246 stores the time in units of 100 ms and needs at least 100, so 2000
                        // writes 20. Assigning the clamped value re-enters this handler, which
                        // writes it, and then the outer call writes it again.
                        if (ui32ProductCode == 3246)
                        {
                            if (numMSelectValue.Value < 100)
                                numMSelectValue.Value = 100;

                            canOpen.SdoDl(canNode.NodeId, 0x2138, 0x0, 2, (int)(numMSelectValue.Value / 100), sdoTimeout);

                            if (numMSelectValue.Value < 2000)
                                tchDemo1.Axes.Bottom.Title.Caption = "Time us";
                            else
                                tchDemo1.Axes.Bottom.Title.Caption = "Time ms";
                        }
                        else
                        {
                            // Other listed devices use units of 10 ms with a minimum of 10, so
                            // 2000 writes 200, matching the ×10 applied when the view opens.
                            if (numMSelectValue.Value < 10)
                                numMSelectValue.Value = 10;
                            canOpen.SdoDl(canNode.NodeId, 0x2138, 0x0, 2, (int)(numMSelectValue.Value / 10), sdoTimeout);
                        }
                    }
                    else
                    {
                        // iFmax is the sampling setting from subindex 1 times 50. It is kept at 1
                        // or more so that the division below cannot divide by zero.
                        iMot = canOpen.SdoUl(canNode.NodeId, 0x2138, 0x1, sdoTimeout);
                        iFmax = iMot * 50;
                        if (iFmax < 1)
                            iFmax = 1;
                        // Sample count = time in ms × 1000 / iFmax. Example: 2000 ms with subindex
                        // 1 = 20 gives iFmax 1000 and 2000 samples.
                        lCurveSize = (int)(numMSelectValue.Value);
                        lCurveSize = (lCurveSize * 1000) / iFmax;

                        // While the count is not below iCurveSize, iFmax grows by 200 and the
                        // count is recomputed. Continuing with iCurveSize 1500: iFmax 1200 gives
                        // 1666 and 1400 gives 1428, which fits, so the loop ends with iFmax 1400.
                        while (lCurveSize >= iCurveSize)
                        {
                            lCurveSize = (int)(numMSelectValue.Value);
                            lCurveSize = (lCurveSize * 1000) / iFmax;
                            if (lCurveSize >= iCurveSize)
                                iFmax += 200;
                        }

                        // iFreq reverses the ×50, so in the example 1400 / 50 = 28 is shown on the
                        // slider. The bound matches the slider maximum of 65535 set when the view
                        // opens.
                        iFreq = iFmax / 50;
                        if (iFreq < 65536)
                            traScale.Value = iFreq;
                        else
                        {
                            // Above the slider range, the time is cut by 1000 ms. This re-enters
                            // the handler, which fits the count again for the shorter time.
                            numMSelectValue.Value = numMSelectValue.Value - 1000;
                        }

                        // The fitted sample count, 1428 in the example, is written to object
                        // 0x2136 subindex 0.
                        canOpen.SdoDl(canNode.NodeId, 0x2136, 0x0, 2, (int)lCurveSize, sdoTimeout);
                    }
                }

                // Curve view: the chosen curve is written to object 0x2135 as the curve number
                // plus one, so curve 2 writes 3.
                if (combSelectMonitor.SelectedIndex == 8)
                {
                    canOpen.SdoDl(canNode.NodeId, 0x2135, 0, 1, (int)numMSelectValue.Value + 1, sdoTimeout);
                    fastLine1.Title = "Curve Data 212" + numMSelectValue.Value.ToString() + "h";                    
                }

                // Tag remembers the chosen curve so the view selector can restore it when the view
                // is reopened. The curve is then read at once through the read button's handler.
                if(combSelectMonitor.SelectedIndex == 8)
                {
                    numMSelectValue.Tag = numMSelectValue.Value;
                    btnReadMonitorData_Click(sender, e);
                }

                // Reached only when every SDO call above has succeeded; the empty message clears
                // any earlier error mark on the value box.
                errorProvider.SetError(numMSelectValue, "");
            }
            catch (CanOpenException ex)
            {
                // The SDO failure message is shown next to the value box. Titles, values or writes
                // already done before the failure are kept.
                errorProvider.SetError(numMSelectValue, ex.Message);
            }
        }
    }
}
