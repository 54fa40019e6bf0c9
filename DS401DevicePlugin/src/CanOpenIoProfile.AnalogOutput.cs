/*
 * Shows and edits the analog outputs of a CANopen IO device in pages of eight slots, reading and
 * writing values through the SDO handler and taking limits from the profile object list.
 * readAnalogOutputValueRanges builds one range per output. changeAnalogOutputTrackbarView applies
 * those ranges to the slot controls and fills in values read from the device. If the device
 * reports a failure, it falls back to the full 16-bit range and may show the configured error
 * value instead. settingsAnalogOutputCallBack overwrites ranges from a settings dialog, and
 * writeAnalogOutputGroup sends one slot's value to the device. The ranges list must be filled
 * before a page is shown, because the view indexes it directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DS401DevicePlugin 
{
    public partial class CanOpenIoProfile : VelbeFen.CanPlugin.CanPluginBase
    {
        /// <summary>
        /// groupNr is the zero-based first output of the page, and slot i shows output groupNr + i.
        /// For example, groupNr 8 reads subindices 9 to 16, and slot 0 shows output 8.
        /// </summary>
        private void changeAnalogOutputTrackbarView(Int32 groupNr) {
            try {
                // The fetched values live only for this call, because the finally block clears the
                // list again.
                analogOutputGroups = sdoHandler.getAllSubobjectValues(analogOutputObjectIndex, groupNr + 1, (groupNr + 1) + (8 - 1));
                if (sdoHandler.RequestSuccessful) {
                    int numberTickrate = 0;
                    for (Int32 i = 0; i < 8; i++) {
                        // Slots past the last existing output are reset to the full range,
                        // disabled, and marked by their label.
                        if ((groupNr + i) < numberOfAnalogOutputGroups) {
                            if (!deviceErrors.hasDeviceFailure()) {
                                outputMinValues[i].Text = analogOutputRanges[groupNr + i].MinValue.ToString();
                                outputMaxValues[i].Text = analogOutputRanges[groupNr + i].MaxValue.ToString();
                                outputTrackbarValues[i].Minimum = analogOutputRanges[groupNr + i].MinValue;
                                outputTrackbarValues[i].Maximum = analogOutputRanges[groupNr + i].MaxValue;
                                // Tick spacing is the range divided by TRACKBAR_TICKRATE, using
                                // integer division. A range narrower than TRACKBAR_TICKRATE gives
                                // 0, which the check below turns into 1.
                                numberTickrate = (analogOutputRanges[groupNr + i].MaxValue - analogOutputRanges[groupNr + i].MinValue) / TRACKBAR_TICKRATE;
                                outputTextboxValues[i].Text = analogOutputGroups[i].ToString();
                            } else {
                                outputMinValues[i].Text = "-32768";
                                outputMaxValues[i].Text = "32767";
                                outputTrackbarValues[i].Minimum = -32768;
                                outputTrackbarValues[i].Maximum = 32767;
                                numberTickrate = (32767 - (-32768)) / TRACKBAR_TICKRATE;
                                // Subindices are one-based here, hence the extra 1. When the error
                                // mode reads 1, the slot shows the device's error value; otherwise
                                // the textbox keeps whatever text it had before.
                                if (readAnalogOutputErrorMode(groupNr + 1 + i) == 1) {
                                    outputTextboxValues[i].Text = readAnalogOutputErrorValue(groupNr + 1 + i).ToString();
                                }
                            }
                            if (numberTickrate != 0) {
                                outputTrackbarValues[i].TickFrequency = numberTickrate;
                            } else {
                                outputTrackbarValues[i].TickFrequency = 1;
                            }
                            // LargeChange follows the tick spacing, so a page click on the
                            // trackbar moves exactly one tick.
                            outputTrackbarValues[i].LargeChange = outputTrackbarValues[i].TickFrequency;
                            if (!outputTextboxValues[i].Enabled) {
                                outputTextboxValues[i].Enabled = true;
                            }
                            if (!outputTrackbarValues[i].Enabled) {
                                outputTrackbarValues[i].Enabled = true;
                            }
                            if (outputLabelValues[i].Visible) {
                                outputLabelValues[i].Visible = false;
                            }
                        } else {
                            outputTextboxValues[i].Text = "0";
                            outputTextboxValues[i].Enabled = false;
                            outputTrackbarValues[i].Enabled = false;
                            outputLabelValues[i].Visible = true;
                            outputMinValues[i].Text = "-32768";
                            outputMaxValues[i].Text = "32767";
                            outputTrackbarValues[i].Minimum = -32768;
                            outputTrackbarValues[i].Maximum = 32767;
                            outputTrackbarValues[i].TickFrequency = (32767 - (-32768)) / TRACKBAR_TICKRATE;
                            outputTrackbarValues[i].LargeChange = outputTrackbarValues[i].TickFrequency;
                        }
                    }
                }
                // This is reached whenever no exception is thrown, including when the request did
                // not succeed, so the marker is cleared in that case too.
                this.errorProvider.SetError(this.grpAnalogOutputModule, "");
            } catch (Exception ex) {
                this.errorProvider.SetError(this.grpAnalogOutputModule, ex.Message + "@" + ex.Source);
            } finally {
                analogOutputGroups.Clear();
            }
        }

        /// <summary>
        /// Failures are shown on the module group box with only the exception message.
        /// </summary>
        public void writeAnalogOutputGroup(Int32 groupNr) {
            try {
                fillInAnalogOutputValues();
                // Here groupNr is one-based. Added to the shown page it gives the subindex, and minus
                // one it is the textbox slot.
                sdoHandler.setObjectValue(analogOutputObjectIndex, currentShowedAnalogOutputGroup + groupNr, 2, (Int32)outputTextboxValues[groupNr - 1].Value);
                this.errorProvider.SetError(this.grpAnalogOutputModule, "");
            } catch (Exception ex) {
                this.errorProvider.SetError(this.grpAnalogOutputModule, ex.Message);
            }
        }

        /// <summary>
        /// groupNr is the one-based subindex of object 0x6443. Both a missing subobject and an
        /// exception yield 1, so the view then shows the error value.
        /// </summary>
        private Int32 readAnalogOutputErrorMode(Int32 groupNr) {
            try {
                Int32 value = 0;
                Int32 index = 0x6443;
                if (profileObjects.subObjectExists(index, groupNr)) {
                    value = sdoHandler.getObjectValue(index, groupNr);
                } else {
                    value = 1;
                }
                return value;
            } catch (Exception ex) {
                Console.WriteLine("\nException @ CanOpenIoProfile - readAnalogOutputErrorMode\n" + ex.Message + "\n" + ex.StackTrace);
                return 1;
            }
        }

        /// <summary>
        /// Reads the same subindex from object 0x6444. Both a missing subobject and an exception
        /// yield 0.
        /// </summary>
        private Int32 readAnalogOutputErrorValue(Int32 groupNr) {
            try {
                Int32 value = 0;
                Int32 index = 0x6444;
                if (profileObjects.subObjectExists(index, groupNr)) {
                    value = sdoHandler.getObjectValue(index, groupNr);
                } else {
                    value = 0;
                }
                return value;
            } catch (Exception ex) {
                Console.WriteLine("\nException @ CanOpenIoProfile - readAnalogOutputErrorValue\n" + ex.Message + "\n" + ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Entry i - 1 of the list holds the limits of subindex i, so the list stays zero-based
        /// while subindices start at 1.
        /// </summary>
        private void readAnalogOutputValueRanges() {
            analogOutputRanges.Clear();
            for (Int32 i = 1; i <= numberOfAnalogOutputGroups; i++) {
                Int32 low = profileObjects.getSubobjectLowLimit(analogOutputObjectIndex, i);
                Int32 high = profileObjects.getSubobjectHighLimit(analogOutputObjectIndex, i);
                // Found is checked after both lookups, so if it is false, both limits fall back to
                // the full Int16 range.
                if (!profileObjects.Found) {
                    low = -32768;
                    high = 32767;
                }
                analogOutputRanges.Add(new RangeValues((Int16)low, (Int16)high));
            }
        }

        /// <summary>
        /// After sorting, entries 2i and 2i + 1 are taken as the minimum and maximum for slot i. A
        /// pair is used only when both entries are NUMERICUPDOWN settings and both indices exist,
        /// so short or mixed lists leave the remaining ranges unchanged.
        /// </summary>
        private void settingsAnalogOutputCallBack(List<SettingValue> changedValues, Boolean applyToAll) {
            changedValues.Sort();
            if (!applyToAll) {
                // Only the page chosen in the combo box changes. For example, selected index 1
                // with slot 3 updates range 11 from entries 6 and 7.
                Int32 selectedGroup = cmbAnalogOutputs.SelectedIndex;
                for (Int32 i = 0; i < 8; i++) {
                    if ((((selectedGroup * 8 + i) < analogOutputRanges.Count) &&
                        (((i * 2) + 0) < changedValues.Count) && ((i * 2) + 1) < changedValues.Count) &&
                        changedValues[(i * 2) + 0].Name.Equals(NUMERICUPDOWN) && changedValues[(i * 2) + 1].Name.Equals(NUMERICUPDOWN)) {
                        analogOutputRanges[selectedGroup * 8 + i].MinValue = (Int32)changedValues[(i * 2) + 0].Value;
                        analogOutputRanges[selectedGroup * 8 + i].MaxValue = (Int32)changedValues[(i * 2) + 1].Value;
                    }
                }
            } else {
                // Here the same eight pairs are copied onto every page, so ranges 3, 11, 19 and so
                // on all take the pair of slot 3. The (j + i) check stops at the last output.
                for (Int32 j = 0; j < analogOutputRanges.Count; j+= 8) {
                    for (Int32 i = 0; i < 8; i++) {
                        if (((j < analogOutputRanges.Count) &&
                            ((i * 2 + 0) < changedValues.Count) && (i * 2 + 1) < changedValues.Count) &&
                            (j + i) < analogOutputRanges.Count &&
                            changedValues[i * 2 + 0].Name.Equals(NUMERICUPDOWN) && changedValues[i * 2 + 1].Name.Equals(NUMERICUPDOWN)) {
                            analogOutputRanges[j + i].MinValue = (Int32)changedValues[i * 2 + 0].Value;
                            analogOutputRanges[j + i].MaxValue = (Int32)changedValues[i * 2 + 1].Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases the form's component container before handing disposal to the plugin base
        /// class.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            // Hier einmal Containers entsorgen bzw den Speicher freigeben.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Und vom BasisPlugin nochmal entsorgen lassen.
            base.Dispose(disposing);
        }
    }
}
