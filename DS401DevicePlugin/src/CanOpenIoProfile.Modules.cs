/*
 * Reads the device's four I/O module panels (digital inputs, analog inputs, digital outputs and
 * analog outputs) and paints them into LED pictures, trackbars, textboxes and labels. The read*
 * methods fetch subobject counts over sdoHandler and fill the block comboboxes. The mask and range
 * readers loop up to those counts, so the counts must be set first. The put*InList methods map
 * numbered controls to list slots 0-7, which the view methods index. Each view method fetches a
 * window of values, either two eight-bit groups or eight channels, and draws it through masks and
 * ranges that the settings callbacks edit in memory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using VelbeFen.CanPlugin;

namespace DS401DevicePlugin
{
    public partial class CanOpenIoProfile : CanPluginBase
    {
        #region Digital Input Module
        /// <summary>
        /// Refreshes the sixteen input LEDs for groups groupNr and groupNr + 1, where groupNr is a
        /// zero-based group index read from subindex groupNr + 1. A bit is green when its mask bit
        /// and input bit are both set, red when the mask bit is set and the input bit is clear, and
        /// gray when the mask bit is clear. When RequestSuccessful is false, the LEDs keep their
        /// previous look.
        /// </summary>
        private void changeDigitalInputBitView(int groupNr)
        {
            try
            {
                // Both groups come back in one request: digitalInputGroups[0] is group groupNr and
                // [1] is the following group. The finally block empties the list again after
                // drawing.
                digitalInputGroups = sdoHandler.getAllSubobjectValues(digitalInputObjectIndex, groupNr + 1, groupNr + 1 + 1);

                if (sdoHandler.RequestSuccessful)
                {
                    // Only bits 0-7 of this BitArray are read, so only the lowest byte of the
                    // group value matters. On a little-endian machine, a value of 0x0105 lights
                    // bits 0 and 2 and ignores the 0x01 in the second byte.
                    BitArray inputValues1 = new BitArray(BitConverter.GetBytes(digitalInputGroups[0]));     //lower byte first

                    // A set mask bit means the input is shown. A group without a profile limit
                    // gets 255 from readDigitalInputGroupMasks, so all eight of its bits are
                    // shown.
                    BitArray masks1 = new BitArray(new byte[] { digitalInputMasks[groupNr] });

                    for (int i = 0; i < 8; i++)
                    {
                        if (masks1[i])
                        {
                            if (inputValues1[i])
                            {
                                // The stored LED state is compared first, so the image is
                                // reassigned only when the colour actually changes and not on
                                // every refresh.
                                if (digitalInputLedStatesFirstRow[i].getState() != LedState.GREEN)
                                {
                                    inputBitsFirstRow[i].Image = Resource.led_circle_green;
                                    digitalInputLedStatesFirstRow[i].setState(LedState.GREEN);
                                }
                            }
                            else
                            {
                                if (digitalInputLedStatesFirstRow[i].getState() != LedState.RED)
                                {
                                    inputBitsFirstRow[i].Image = Resource.led_circle_red;
                                    digitalInputLedStatesFirstRow[i].setState(LedState.RED);
                                }
                            }
                        }
                        else
                        {
                            // A masked-out bit is gray whatever the device reports for it.
                            if (digitalInputLedStatesFirstRow[i].getState() != LedState.GRAY)
                            {
                                inputBitsFirstRow[i].Image = Resource.led_circle_gray;
                                digitalInputLedStatesFirstRow[i].setState(LedState.GRAY);
                            }
                        }
                    }

                    // The second row is filled only if a group follows groupNr. With three groups
                    // and groupNr 2, the test 3 < 3 fails and the row is forced gray.
                    if ((groupNr + 1) < numberOfDigitalInputGroups)
                    {
                        BitArray inputValues2 = new BitArray(BitConverter.GetBytes(digitalInputGroups[1]));

                        BitArray masks2 = new BitArray(new byte[] { digitalInputMasks[groupNr + 1] });

                        for (int i = 0; i < 8; i++)
                        {
                            if (masks2[i])
                            {
                                if (inputValues2[i])
                                {
                                    if (digitalInputLedStatesSecondRow[i].getState() != LedState.GREEN)
                                    {
                                        inputBitsSecondRow[i].Image = Resource.led_circle_green;
                                        digitalInputLedStatesSecondRow[i].setState(LedState.GREEN);
                                    }
                                }
                                else
                                {
                                    if (digitalInputLedStatesSecondRow[i].getState() != LedState.RED)
                                    {
                                        inputBitsSecondRow[i].Image = Resource.led_circle_red;
                                        digitalInputLedStatesSecondRow[i].setState(LedState.RED);
                                    }
                                }
                            }
                            else
                            {
                                if (digitalInputLedStatesSecondRow[i].getState() != LedState.GRAY)
                                {
                                    inputBitsSecondRow[i].Image = Resource.led_circle_gray;
                                    digitalInputLedStatesSecondRow[i].setState(LedState.GRAY);
                                }
                            }
                        }
                    }
                    else
                    {
                        // When no group follows, every second-row LED is set gray unconditionally,
                        // both the image and the stored state.
                        for (int i = 0; i < 8; i++)
                        {
                            inputBitsSecondRow[i].Image = Resource.led_circle_gray;
                            digitalInputLedStatesSecondRow[i].setState(LedState.GRAY);
                        }
                    }
                }

                // This is reached after a successful request and after one with RequestSuccessful
                // false, so both clear an earlier error mark on the group box.
                errorProvider.SetError(grpDigitalInputModule, "");
            }
            catch (Exception ex)
            {
                // Any exception, including one from indexing the mask or LED lists, is shown on
                // the group box as message@source instead of propagating.
                errorProvider.SetError(grpDigitalInputModule, ex.Message + "@" + ex.Source);
            }
            finally
            {
                // Runs on every exit path, so the fetched group values never stay in
                // digitalInputGroups after the refresh.
                digitalInputGroups.Clear();
            }
        }

        /// <summary>
        /// Fills a list of masks with the high limits of the digital input subobjects from the object dictionary. 
        /// </summary>
        private void readDigitalInputGroupMasks()
        {
            // The list is rebuilt from scratch, so index i - 1 holds the mask of subindex i.
            // numberOfDigitalInputGroups bounds the loop and must already be set.
            digitalInputMasks.Clear();

            for (int i = 1; i <= numberOfDigitalInputGroups; i++)
            {
                // The profile's high limit serves as the group's bit mask. Convert.ToByte throws
                // OverflowException for a limit outside 0-255, and nothing here catches it.
                int mask = profileObjects.getSubobjectHighLimit(digitalInputObjectIndex, i);

                if (profileObjects.Found)
                {
                    digitalInputMasks.Add(Convert.ToByte(mask));
                }
                else
                {
                    // With no profile entry, 255 keeps all eight inputs of the group visible.
                    digitalInputMasks.Add(255);
                }
            }
        }

        /// <summary>
        /// Callback method
        /// </summary>
        /// <param name="changedValues"></param>
        /// <param name="applyToAll"></param>
        private void settingsDigitalInputCallBack(List<SettingValue> changedValues, Boolean applyToAll)
        {
            // groupcheck1 and groupcheck2 collect the mask bytes for the two rows on screen:
            // sorted entries 0-7 feed the first row and entries 8-15 feed the second.
            int groupcheck1 = 0;
            int groupcheck2 = 0;

            // The shifts below treat list position as bit position, so the order produced by Sort
            // decides which bit each checkbox sets.
            changedValues.Sort();   //sort by nr

            if (!applyToAll)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (i < changedValues.Count)
                    {
                        if (changedValues[i].Name.Equals(CHECKBOX))
                        {
                            // Only CHECKBOX entries add bits; their Value is cast to int and
                            // shifted by its position. For example, entries 0 and 2 with Value 1
                            // give 1 + 4 = 5, which is 0b00000101.
                            groupcheck1 += ((int)changedValues[i].Value << i);
                        }

                        //changedvalues contains checkbox values from two rows...
                        if ((8 + i) < changedValues.Count)
                        {
                            if (changedValues[8 + i].Name.Equals(CHECKBOX))
                            {
                                groupcheck2 += ((int)changedValues[8 + i].Value << i);
                            }
                        }
                    }
                }

                // Only the in-memory masks change; nothing is written to the device. The first
                // row's byte goes to the group shown first and the second row's byte to the next
                // group, if that group exists.
                digitalInputMasks[currentShowedDigitalInputGroup] = Convert.ToByte(groupcheck1);

                if ((currentShowedDigitalInputGroup + 1) < digitalInputMasks.Count)
                {
                    digitalInputMasks[currentShowedDigitalInputGroup + 1] = Convert.ToByte(groupcheck2);
                }
            }
            else
            {
                // Apply to all steps through the masks in pairs and gives every pair the same two
                // bytes built from the first sixteen entries. With five groups, the pairs are
                // (0,1), (2,3) and (4).
                for (int i = 0; i < digitalInputMasks.Count; i += 2)
                {
                    groupcheck1 = 0;
                    groupcheck2 = 0;

                    for (int x = 0; x < 8; x++)
                    {
                        if (i < changedValues.Count)
                        {
                            if (changedValues[x].Name.Equals(CHECKBOX))
                            {
                                groupcheck1 += ((int)changedValues[x].Value << x);
                            }

                            //changedvalues contains checkbox values from two rows...
                            if ((8 + x) < changedValues.Count)
                            {
                                if (changedValues[8 + x].Name.Equals(CHECKBOX))
                                {
                                    groupcheck2 += ((int)changedValues[8 + x].Value << x);
                                }
                            }
                        }
                    }

                    // The loop condition already keeps i below Count. Only the second mask of the
                    // last pair can be missing, and only when the group count is odd.
                    if (i < digitalInputMasks.Count)
                    {
                        digitalInputMasks[i] = Convert.ToByte(groupcheck1);
                    }

                    if ((i + 1) < digitalInputMasks.Count)
                    {
                        digitalInputMasks[i + 1] = Convert.ToByte(groupcheck2);
                    }
                }
            }
        }
        #endregion

        #region Analog Input Module
        /// <summary>
        /// Reads the number of subobjects and fills the combobox with entries according to the number of subobjects. 
        /// </summary>
        /// <returns>True if successful</returns>
        private Boolean readAnalogInputs()
        {
            try
            {
                // This sets the channel count that readAnalogInputValueRanges and
                // changeAnalogInputTrackbarView bound their loops with. It is assigned before
                // RequestSuccessful is checked.
                numberOfAnalogInputGroups = sdoHandler.getNumberOfSubObjects(analogInputObjectIndex);

                if (sdoHandler.RequestSuccessful)
                {
                    cmbAnalogInputs.Items.Clear();

                    int counter = 1;

                    // One combobox entry is added per eight channels, rounded up. For example, 10
                    // channels give Ceiling(1.25) = 2 entries, "Analog Inputs 1-8" and "Analog
                    // Inputs 9-16", although the second block holds only two channels.
                    for (int i = 1, n = (int)Math.Ceiling(numberOfAnalogInputGroups / 8f); i <= n; i++)
                    {
                        cmbAnalogInputs.Items.Add("Analog Inputs " + counter + "-" + (counter + 7));
                        counter += 8;
                    }

                    errorProvider.SetError(grpAnalogInputModule, "");
                    return true;
                }
                else
                {
                    // An unsuccessful request leaves the combobox and the error mark untouched.
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError(grpAnalogInputModule, ex.Message + "@" + ex.Source);
                return false;
            }
        }

        /// <summary>
        /// Puts the analog input textboxes to a list. This enables an index based access.
        /// </summary>
        private void putAnalogInputTextboxesInList()
        {
            // Appends without clearing, so slots 0-7 match the controls numbered 01-08 only if the
            // list starts empty. changeAnalogInputTrackbarView reads these slots by index.
            inputTextboxValues.Add(tbAnalogInputValue01);
            inputTextboxValues.Add(tbAnalogInputValue02);
            inputTextboxValues.Add(tbAnalogInputValue03);
            inputTextboxValues.Add(tbAnalogInputValue04);
            inputTextboxValues.Add(tbAnalogInputValue05);
            inputTextboxValues.Add(tbAnalogInputValue06);
            inputTextboxValues.Add(tbAnalogInputValue07);
            inputTextboxValues.Add(tbAnalogInputValue08);
        }

        /// <summary>
        /// Puts the analog input trackbars to a list. This enables an index based access.
        /// </summary>
        private void putAnalogInputTrackbarsInList()
        {
            // Appends without clearing; slot i holds the trackbar numbered i + 1, in step with the
            // textbox and label lists.
            inputTrackbarValues.Add(trbAnalogInput01);
            inputTrackbarValues.Add(trbAnalogInput02);
            inputTrackbarValues.Add(trbAnalogInput03);
            inputTrackbarValues.Add(trbAnalogInput04);
            inputTrackbarValues.Add(trbAnalogInput05);
            inputTrackbarValues.Add(trbAnalogInput06);
            inputTrackbarValues.Add(trbAnalogInput07);
            inputTrackbarValues.Add(trbAnalogInput08);
        }

        /// <summary>
        /// Puts the analog input minimum value labels to a list. This enables an index based access.
        /// </summary>
        private void putAnalogInputMinValueLabelsInList()
        {
            // Appends without clearing; slot i holds the minimum label of channel i + 1 within the
            // shown block.
            inputMinValues.Add(labAnalogInputMinValue01);
            inputMinValues.Add(labAnalogInputMinValue02);
            inputMinValues.Add(labAnalogInputMinValue03);
            inputMinValues.Add(labAnalogInputMinValue04);
            inputMinValues.Add(labAnalogInputMinValue05);
            inputMinValues.Add(labAnalogInputMinValue06);
            inputMinValues.Add(labAnalogInputMinValue07);
            inputMinValues.Add(labAnalogInputMinValue08);
        }

        /// <summary>
        /// Puts the analog input maximum value labels to a list. This enables an index based access.
        /// </summary>
        private void putAnalogInputMaxValueLabelsInList()
        {
            // Appends without clearing; slot i holds the maximum label of channel i + 1 within the
            // shown block.
            inputMaxValues.Add(labAnalogInputMaxValue01);
            inputMaxValues.Add(labAnalogInputMaxValue02);
            inputMaxValues.Add(labAnalogInputMaxValue03);
            inputMaxValues.Add(labAnalogInputMaxValue04);
            inputMaxValues.Add(labAnalogInputMaxValue05);
            inputMaxValues.Add(labAnalogInputMaxValue06);
            inputMaxValues.Add(labAnalogInputMaxValue07);
            inputMaxValues.Add(labAnalogInputMaxValue08);
        }

        /// <summary>
        /// Changes the values of the analog input trackbars to its correct values. 
        /// The value for a trackbar is pulled from the object dictionary directly.
        /// The min and max values for the trackbars are pulled from the object dictionary high and low limits.
        /// The tickfrequency is calculated to display a small range of eight tickmarks.
        /// </summary>
        /// <param name="groupNr">The group which is selected by the combobox</param>
        private void changeAnalogInputTrackbarView(int groupNr)
        {
            try
            {
                // groupNr acts as a zero-based channel offset, for example 8 for channels 9-16.
                // Subindices groupNr + 1 to groupNr + 8 are read in one request, so
                // analogInputGroups[i] belongs to channel groupNr + i.
                analogInputGroups = sdoHandler.getAllSubobjectValues(analogInputObjectIndex, groupNr + 1, groupNr + 1 + 7);

                if (sdoHandler.RequestSuccessful)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // Channels at or past numberOfAnalogInputGroups fall to the placeholder
                        // branch. With 10 channels and offset 8, slots 0 and 1 are real and slots
                        // 2-7 show the placeholder.
                        if ((groupNr + i) < numberOfAnalogInputGroups)
                        {
                            // The limits come from analogInputRanges, which
                            // readAnalogInputValueRanges fills and settingsAnalogInputCallBack may
                            // have edited. They are not read from the device here.
                            inputMinValues[i].Text = analogInputRanges[groupNr + i].MinValue.ToString();

                            inputMaxValues[i].Text = analogInputRanges[groupNr + i].MaxValue.ToString();

                            inputTrackbarValues[i].Minimum = analogInputRanges[groupNr + i].MinValue;

                            inputTrackbarValues[i].Maximum = analogInputRanges[groupNr + i].MaxValue;

                            // This uses integer division by TRACKBAR_TICKRATE, so a span smaller
                            // than TRACKBAR_TICKRATE yields 0, which is handled below.
                            int tickfrequency = (analogInputRanges[groupNr + i].MaxValue - analogInputRanges[groupNr + i].MinValue) / TRACKBAR_TICKRATE;

                            // Only the textbox shows the value read from the device; this method
                            // does not set the trackbar's Value.
                            inputTextboxValues[i].Text = analogInputGroups[i].ToString();

                            // A zero spacing is replaced by 1, so even a very narrow range gets a
                            // tick spacing of at least one unit.
                            if (tickfrequency != 0)
                            {
                                inputTrackbarValues[i].TickFrequency = tickfrequency;
                            }
                            else
                            {
                                inputTrackbarValues[i].TickFrequency = 1;
                            }

                            // LargeChange follows the tick spacing, so one page step moves the
                            // thumb by exactly one tick.
                            inputTrackbarValues[i].LargeChange = inputTrackbarValues[i].TickFrequency;
                        }
                        else
                        {
                            // A missing channel shows NOT_AVAILABLE with the full Int16 range.
                            // This is the same default readAnalogInputValueRanges uses for limits
                            // absent from the profile.
                            inputTextboxValues[i].Text = NOT_AVAILABLE;
                            inputMinValues[i].Text = "-32768";
                            inputMaxValues[i].Text = "32767";
                            inputTrackbarValues[i].Minimum = -32768;
                            inputTrackbarValues[i].Maximum = 32767;
                            inputTrackbarValues[i].TickFrequency = 3276;
                            inputTrackbarValues[i].LargeChange = inputTrackbarValues[i].TickFrequency;
                        }
                    }
                }

                // As in the other views, the error mark is also cleared when RequestSuccessful is
                // false.
                errorProvider.SetError(grpAnalogInputModule, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(grpAnalogInputModule, ex.Message + "@" + ex.Source);
            }
            finally
            {
                analogInputGroups.Clear();
            }
        }

        /// <summary>
        /// Reads the high and low limits of each subobject from the object dictionary.
        /// If there are no values, default values are filled in.
        /// </summary>
        private void readAnalogInputValueRanges()
        {
            // Index i - 1 holds the range of subindex i. numberOfAnalogInputGroups bounds the
            // loop, so readAnalogInputs must have set it first.
            analogInputRanges.Clear();

            for (int i = 1; i <= numberOfAnalogInputGroups; i++)
            {
                int minval = profileObjects.getSubobjectLowLimit(analogInputObjectIndex, i);
                int maxval = profileObjects.getSubobjectHighLimit(analogInputObjectIndex, i);

                // Found is read after both lookups, so it reflects the state left by
                // getSubobjectHighLimit. When it is false, both limits fall back to -32768 and
                // 32767.
                if (!profileObjects.Found)
                {
                    minval = short.MinValue;
                    maxval = short.MaxValue;
                }

                analogInputRanges.Add(new RangeValues((Int16)minval, (Int16)maxval));
            }
        }

        /// <summary>
        /// Stores min/max pairs from the settings dialog in analogInputRanges. After sorting, entry
        /// 2k is the minimum and entry 2k + 1 the maximum of the k-th channel in a block of eight.
        /// Nothing is sent to the device; changeAnalogInputTrackbarView uses the new ranges the
        /// next time it runs.
        /// </summary>
        private void settingsAnalogInputCallBack(List<SettingValue> changedValues, Boolean applyToAll)
        {
            changedValues.Sort();   //sort by nr

            if (!applyToAll)
            {
                // The selected combobox entry picks the block of eight. With SelectedIndex 1 and i
                // = 2, analogInputRanges[10] is updated from entries 4 and 5.
                int groupindex = cmbAnalogInputs.SelectedIndex;

                for (int i = 0; i < 8; i++)
                {
                    if (((groupindex * 8) + i) < analogInputRanges.Count)
                    {
                        // Both entries of the pair must exist and both must be NUMERICUPDOWN;
                        // otherwise the channel keeps its old range.
                        if ((i + i) < changedValues.Count)
                        {
                            if ((i + i + 1) < changedValues.Count)
                            {
                                if (changedValues[i + i].Name.Equals(NUMERICUPDOWN) && changedValues[i + i + 1].Name.Equals(NUMERICUPDOWN))
                                {
                                    analogInputRanges[(groupindex * 8) + i].MinValue = (int)changedValues[i + i].Value;
                                    analogInputRanges[(groupindex * 8) + i].MaxValue = (int)changedValues[i + i + 1].Value;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                //write the same min/max values for all values
                for (int i = 0; i < analogInputRanges.Count; i += 8)
                {
                    // Every block of eight channels reuses entries 0-15, so channel i + x gets the
                    // pair at 2x and 2x + 1. The (i + x) check stops at the last channel when the
                    // count is not a multiple of eight.
                    for (int x = 0; x < 8; x++)
                    {
                        if (i < analogInputRanges.Count)
                        {
                            if ((x + x) < changedValues.Count)
                            {
                                if ((x + x + 1) < changedValues.Count)
                                {
                                    if ((i + x) < analogInputRanges.Count)
                                    {
                                        if (changedValues[x + x].Name.Equals(NUMERICUPDOWN) && changedValues[x + x + 1].Name.Equals(NUMERICUPDOWN))
                                        {
                                            analogInputRanges[i + x].MinValue = (int)changedValues[x + x].Value;
                                            analogInputRanges[i + x].MaxValue = (int)changedValues[x + x + 1].Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Digital Output Module
        /// <summary>
        /// Reads the number of subobjects and fills the combobox with entries according to the number of subobjects. 
        /// </summary>
        /// <returns>True if successful</returns>
        private Boolean readDigitalOutputs()
        {
            try
            {
                // This sets numberOfDigitalOutputGroups. The mask reader, the three byte getters
                // and changeDigitalOutputBitView all compare against it.
                numberOfDigitalOutputGroups = sdoHandler.getNumberOfSubObjects(digitalOutputObjectIndex);

                if (sdoHandler.RequestSuccessful)
                {
                    cmbDigitalOutputs.Items.Clear();

                    int counter = 1;

                    // One entry is added per two eight-bit groups, that is per sixteen outputs.
                    // The entry count comes from roundUpToInteger on half the group count, and the
                    // labels step by 16: "Digital Outputs 1-16", then "Digital Outputs 17-32".
                    for (int i = 1, n = roundUpToInteger(numberOfDigitalOutputGroups / 2f); i <= n; i++)
                    {
                        cmbDigitalOutputs.Items.Add("Digital Outputs " + counter + "-" + (counter + 15));
                        counter += 16;
                    }

                    errorProvider.SetError(grpDigitalOutputModule, "");

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError(grpDigitalOutputModule, ex.Message + "@" + ex.Source);
                return false;
            }
        }

        /// <summary>
        /// Puts the digital output bits (1-8) into a list. This enables an index based access.
        /// </summary>
        private void putDigitalOutputBitsFirstRowInList()
        {
            // The list is cleared first, so repeated calls keep exactly eight entries, with slot i
            // holding the picture of output i + 1.
            outputBitsFirstRow.Clear();
            outputBitsFirstRow.Add(picDigitalOutput01);
            outputBitsFirstRow.Add(picDigitalOutput02);
            outputBitsFirstRow.Add(picDigitalOutput03);
            outputBitsFirstRow.Add(picDigitalOutput04);
            outputBitsFirstRow.Add(picDigitalOutput05);
            outputBitsFirstRow.Add(picDigitalOutput06);
            outputBitsFirstRow.Add(picDigitalOutput07);
            outputBitsFirstRow.Add(picDigitalOutput08);
        }

        /// <summary>
        /// Puts the digital output bits (9-16) into a list. This enables an index based access.
        /// </summary>
        private void putDigitalOutputBitsSecondRowInList()
        {
            // The list is cleared first; slot i holds the picture of output i + 9, which is bit i
            // of the second group shown.
            outputBitsSecondRow.Clear();
            outputBitsSecondRow.Add(picDigitalOutput09);
            outputBitsSecondRow.Add(picDigitalOutput10);
            outputBitsSecondRow.Add(picDigitalOutput11);
            outputBitsSecondRow.Add(picDigitalOutput12);
            outputBitsSecondRow.Add(picDigitalOutput13);
            outputBitsSecondRow.Add(picDigitalOutput14);
            outputBitsSecondRow.Add(picDigitalOutput15);
            outputBitsSecondRow.Add(picDigitalOutput16);
        }

        /// <summary>
        /// Changes the bit image of the 16 LEDs according to the chosen group. 
        /// </summary>
        /// <param name="groupNr">The group which is selected by the combobox</param>
        private void changeDigitalOutputBitView(int groupNr)
        {
            try
            {
                // Reads groups groupNr and groupNr + 1 (subindices groupNr + 1 and groupNr + 2) in
                // one request. Index [0] feeds the first row and [1] feeds the second.
                digitalOutputGroups = sdoHandler.getAllSubobjectValues(digitalOutputObjectIndex, groupNr + 1, groupNr + 1 + 1);

                if (sdoHandler.RequestSuccessful)
                {
                    BitArray outputValues1 = new BitArray(BitConverter.GetBytes(digitalOutputGroups[0]));

                    BitArray masks = new BitArray(new byte[] { digitalOutputMasks[groupNr] });
                    // getDigitalOutputFilterMask makes its own read of object 0x6208 for this
                    // group. It returns 0 when the group lies past the count and 0xFF when the
                    // profile lacks the entry.
                    BitArray filterMask = new BitArray(new byte[] { getDigitalOutputFilterMask(groupNr) });

                    // Each bit is handled in two steps. First the stored LED state may be updated;
                    // then the mask decides what is drawn and which cursor the picture gets.
                    for (int i = 0; i < 8; i++)
                    {
                        // The state is updated only for bits enabled by the filter mask or
                        // currently gray. A gray state therefore forces a refresh of a bit that
                        // was just re-enabled in the mask, even when its filter bit is 0.
                        if (filterMask[i] || (digitalOutputLedStatesFirstRow[i].getState() == LedState.GRAY))
                        {
                            // Without a device failure, the state follows the output bit read from
                            // the device: 1 gives green and 0 gives red.
                            if (!deviceErrors.hasDeviceFailure())
                            {
                                if (outputValues1[i])
                                {
                                    if (digitalOutputLedStatesFirstRow[i].getState() != LedState.GREEN)
                                    {
                                        digitalOutputLedStatesFirstRow[i].setState(LedState.GREEN);
                                    }
                                }
                                else
                                {
                                    if (digitalOutputLedStatesFirstRow[i].getState() != LedState.RED)
                                    {
                                        digitalOutputLedStatesFirstRow[i].setState(LedState.RED);
                                    }
                                }
                            }
                            else
                            {
                                // During a device failure, the LED shows the error value (0x6207)
                                // only for bits whose error-mode bit (0x6206) is set; bits with
                                // error mode 0 keep their current state. Both bytes are read
                                // inside the loop, once for each bit that reaches this branch.
                                BitArray errorModes = new BitArray(new byte[] { getDigitalOutputErrorMode(groupNr) });

                                if (errorModes[i])
                                {
                                    BitArray errorValues = new BitArray(new byte[] { getDigitalOutputErrorValue(groupNr) });

                                    if (errorValues[i])
                                    {
                                        if (digitalOutputLedStatesFirstRow[i].getState() != LedState.GREEN)
                                        {
                                            digitalOutputLedStatesFirstRow[i].setState(LedState.GREEN);
                                        }
                                    }
                                    else
                                    {
                                        if (digitalOutputLedStatesFirstRow[i].getState() != LedState.RED)
                                        {
                                            digitalOutputLedStatesFirstRow[i].setState(LedState.RED);
                                        }
                                    }
                                }
                            }
                        }

                        // An enabled bit is painted from its state and gets the hand cursor. A
                        // state that is still gray here, such as a device failure with error mode
                        // 0, leaves the image as it is.
                        if (masks[i])
                        {
                            if (digitalOutputLedStatesFirstRow[i].getState() == LedState.GREEN)
                            {
                                outputBitsFirstRow[i].Image = Resource.led_circle_green;
                            }
                            else if (digitalOutputLedStatesFirstRow[i].getState() == LedState.RED)
                            {
                                outputBitsFirstRow[i].Image = Resource.led_circle_red;
                            }

                            outputBitsFirstRow[i].Cursor = Cursors.Hand;
                        }
                        else
                        {
                            // A masked-out bit becomes gray in both image and state, which is why
                            // it passes the filter test on the next refresh once it is enabled
                            // again.
                            if (digitalOutputLedStatesFirstRow[i].getState() != LedState.GRAY)
                            {
                                outputBitsFirstRow[i].Image = Resource.led_circle_gray;
                                digitalOutputLedStatesFirstRow[i].setState(LedState.GRAY);
                            }

                            outputBitsFirstRow[i].Cursor = Cursors.Default;
                        }
                    }

                    // The second row repeats the same two steps for group groupNr + 1, reusing the
                    // masks and filterMask variables for that group's bytes.
                    if ((groupNr + 1) < numberOfDigitalOutputGroups)
                    {
                        BitArray outputValues2 = new BitArray(BitConverter.GetBytes(digitalOutputGroups[1]));

                        masks = new BitArray(new byte[] { digitalOutputMasks[groupNr + 1] });
                        filterMask = new BitArray(new byte[] { getDigitalOutputFilterMask(groupNr + 1) });

                        for (int i = 0; i < 8; i++)
                        {
                            if (filterMask[i] || (digitalOutputLedStatesSecondRow[i].getState() == LedState.GRAY))
                            {
                                if (!deviceErrors.hasDeviceFailure())
                                {
                                    if (outputValues2[i])
                                    {
                                        if (digitalOutputLedStatesSecondRow[i].getState() != LedState.GREEN)
                                        {
                                            digitalOutputLedStatesSecondRow[i].setState(LedState.GREEN);
                                        }
                                    }
                                    else
                                    {
                                        if (digitalOutputLedStatesSecondRow[i].getState() != LedState.RED)
                                        {
                                            digitalOutputLedStatesSecondRow[i].setState(LedState.RED);
                                        }
                                    }
                                }
                                else
                                {
                                    BitArray errorModes = new BitArray(new byte[] { getDigitalOutputErrorMode(groupNr + 1) });

                                    if (errorModes[i])
                                    {
                                        BitArray errorValues = new BitArray(new byte[] { getDigitalOutputErrorValue(groupNr + 1) });

                                        if (errorValues[i])
                                        {
                                            if (digitalOutputLedStatesSecondRow[i].getState() != LedState.GREEN)
                                            {
                                                digitalOutputLedStatesSecondRow[i].setState(LedState.GREEN);
                                            }
                                        }
                                        else
                                        {
                                            if (digitalOutputLedStatesSecondRow[i].getState() != LedState.RED)
                                            {
                                                digitalOutputLedStatesSecondRow[i].setState(LedState.RED);
                                            }
                                        }
                                    }
                                }
                            }

                            if (masks[i])
                            {
                                if (digitalOutputLedStatesSecondRow[i].getState() == LedState.GREEN)
                                {
                                    outputBitsSecondRow[i].Image = Resource.led_circle_green;
                                }
                                else if (digitalOutputLedStatesSecondRow[i].getState() == LedState.RED)
                                {
                                    outputBitsSecondRow[i].Image = Resource.led_circle_red;
                                }

                                outputBitsSecondRow[i].Cursor = Cursors.Hand;
                            }
                            else
                            {
                                if (digitalOutputLedStatesSecondRow[i].getState() != LedState.GRAY)
                                {
                                    outputBitsSecondRow[i].Image = Resource.led_circle_gray;
                                    digitalOutputLedStatesSecondRow[i].setState(LedState.GRAY);
                                }

                                outputBitsSecondRow[i].Cursor = Cursors.Default;
                            }
                        }
                    }
                    else
                    {
                        // When no group follows, the images go gray and the cursors return to
                        // default, but the stored states are not set to GRAY here.
                        for (int i = 0; i < 8; i++)
                        {
                            outputBitsSecondRow[i].Image = Resource.led_circle_gray;
                            outputBitsSecondRow[i].Cursor = Cursors.Default;
                        }
                    }
                }

                // The error mark is cleared after any run that did not throw, whether or not the
                // request succeeded.
                errorProvider.SetError(grpDigitalOutputModule, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(grpDigitalOutputModule, ex.Message + "@" + ex.Source);
            }
            finally
            {
                digitalOutputGroups.Clear();
            }
        }

        /// <summary>
        /// Reads the filter mask byte of a group from the object dictionary (0x6208).
        /// </summary>
        /// <param name="nr">Index of the group</param>
        /// <returns>Byte </returns>
        public byte getDigitalOutputFilterMask(int nr)
        {
            try
            {
                // The default 0 is returned when the group lies past numberOfDigitalOutputGroups.
                // For such a group, changeDigitalOutputBitView then refreshes only LEDs that are
                // gray.
                byte value = 0;

                int startIndex = 0x6208;
                // nr is a zero-based group index converted to a subindex, so nr 0 reads subindex
                // 1.
                nr++;

                if (nr <= numberOfDigitalOutputGroups)
                {
                    // profileObjects decides whether the subobject exists, and only then is the
                    // device read over SDO, with the result cast to byte. An absent entry gives
                    // 0xFF, enabling every bit.
                    if (profileObjects.subObjectExists(startIndex, nr))
                    {
                        value = (byte)sdoHandler.getObjectValue(startIndex, nr);
                    }
                    else
                    {
                        value = 0xFF; //0b11111111
                    }
                }

                return value;
            }
            catch (Exception ex)
            {
                Console.WriteLine("\nException @ CanOpenIoProfile - getDigitalOutputFilterMask\n" + ex.Message + "\n" + ex.StackTrace);
                // Any exception is written to the console and answered with 255, the same as an
                // absent entry.
                return 255;
            }
        }

        /// <summary>
        /// Reads the error mode byte of a group from the object dictionary (0x6206).
        /// </summary>
        /// <param name="nr">Index of the group</param>
        /// <returns>Byte</returns>
        public byte getDigitalOutputErrorMode(int nr)
        {
            try
            {
                // Same scheme as getDigitalOutputFilterMask but for object 0x6206: 0 past the
                // group count, 0xFF when the profile lacks the subobject, and 255 on an exception.
                // A set bit lets changeDigitalOutputBitView show the error value for that output
                // during a device failure.
                byte value = 0;

                int startIndex = 0x6206;
                nr++;

                if (nr <= numberOfDigitalOutputGroups)
                {
                    if (profileObjects.subObjectExists(startIndex, nr))
                    {
                        value = (byte)sdoHandler.getObjectValue(startIndex, nr);
                    }
                    else
                    {
                        value = 0xFF; //0b11111111
                    }
                }

                return value;
            }
            catch (Exception ex)
            {
                Console.WriteLine("\nException @ CanOpenIoProfile - getDigitalOutputErrorMode\n" + ex.Message + "\n" + ex.StackTrace);
                return 255;
            }
        }

        /// <summary>
        /// Reads the error value byte of a group from the object dictionary (0x6207).
        /// </summary>
        /// <param name="nr">Index of the group</param>
        /// <returns>Byte</returns>
        public byte getDigitalOutputErrorValue(int nr)
        {
            try
            {
                // Same scheme for object 0x6207: 0 past the group count, 0xFF when the subobject
                // is absent, and 255 on an exception. During a device failure,
                // changeDigitalOutputBitView draws a 1 bit green and a 0 bit red when the bit's
                // error mode is set.
                byte value = 0;

                int startIndex = 0x6207;
                nr++;

                if (nr <= numberOfDigitalOutputGroups)
                {
                    if (profileObjects.subObjectExists(startIndex, nr))
                    {
                        value = (byte)sdoHandler.getObjectValue(startIndex, nr);
                    }
                    else
                    {
                        value = 0xFF; //0b11111111
                    }
                }

                return value;
            }
            catch (Exception ex)
            {
                Console.WriteLine("\nException @ CanOpenIoProfile - getDigitalOutputErrorValue\n" + ex.Message + "\n" + ex.StackTrace);
                return 255;
            }
        }

        /// <summary>
        /// Toggles the specific bit of the digital output group in the object dictionary
        /// </summary>
        /// <param name="groupNr"></param>
        /// <param name="bitNr"></param>
        /// <param name="bitValue"></param>
        public void writeDigitalOutputGroup(int groupNr, int bitNr, byte bitValue)
        {
            try
            {
                // Reads the current value of the single subindex groupNr + 1; groupNr is
                // zero-based, as in changeDigitalOutputBitView.
                digitalOutputGroups = sdoHandler.getAllSubobjectValues(digitalOutputObjectIndex, groupNr + 1, groupNr + 1);

                // Only the lowest byte of the group value is modified and written back.
                byte tempvalue = BitConverter.GetBytes(digitalOutputGroups[0])[0];

                // bitNr is one-based for the test, so bitNr 3 tests the mask 1 << 2 = 0x04. The
                // change uses bitValue, so the tested bit toggles only when bitValue equals that
                // mask. For example, 0x01 with bitNr 3 and bitValue 0x04 becomes 0x05, and 0x05
                // becomes 0x01 again.
                if ((tempvalue & (1 << (bitNr - 1))) == 0)
                {
                    tempvalue |= bitValue;
                }
                else
                {
                    tempvalue &= (byte)(~(bitValue));
                }

                // The whole byte is written back, so the other seven bits keep the values just
                // read.
                sdoHandler.setObjectValue(digitalOutputObjectIndex, groupNr + 1, 1, tempvalue);

                errorProvider.SetError(grpDigitalOutputModule, "");
            }
            catch (Exception ex)
            {
                errorProvider.SetError(grpDigitalOutputModule, ex.Message + "@" + ex.Source);
            }
            finally
            {
                digitalOutputGroups.Clear();
            }
        }

        /// <summary>
        /// Fills a list of masks with the high limits of the digital output subobjects from the object dictionary. 
        /// </summary>
        private void readDigitalOutputGroupMasks()
        {
            // Index i - 1 holds the mask of subindex i, and the loop is bounded by
            // numberOfDigitalOutputGroups, so readDigitalOutputs must set it first. A missing
            // entry gives 255; a limit outside 0-255 makes Convert.ToByte throw, and nothing here
            // catches it.
            digitalOutputMasks.Clear();

            for (int i = 1; i <= numberOfDigitalOutputGroups; i++)
            {
                int mask = profileObjects.getSubobjectHighLimit(digitalOutputObjectIndex, i);

                if (profileObjects.Found)
                {
                    digitalOutputMasks.Add(Convert.ToByte(mask));
                }
                else
                {
                    digitalOutputMasks.Add(255);
                }
            }
        }

        /// <summary>
        /// Callback method
        /// </summary>
        /// <param name="changedValues"></param>
        /// <param name="applyToAll"></param>
        private void settingsDigitalOutputCallBack(List<SettingValue> changedValues, Boolean applyToAll)
        {
            // Builds masks the same way as the digital input callback, but for digitalOutputMasks
            // and currentShowedDigitalOutputGroup. Sorted entries 0-7 form the first row's byte
            // and 8-15 the second's; for example, checkbox values 1, 0, 0, 1 followed by four
            // zeros give 1 + 8 = 9.
            int groupcheck1 = 0;
            int groupcheck2 = 0;

            changedValues.Sort();   //sort by nr

            if (!applyToAll)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (i < changedValues.Count)
                    {
                        if (changedValues[i].Name.Equals(CHECKBOX))
                        {
                            groupcheck1 += ((int)changedValues[i].Value << i);
                        }

                        //changedvalues contains checkbox values from two rows...
                        if ((8 + i) < changedValues.Count)
                        {
                            if (changedValues[8 + i].Name.Equals(CHECKBOX))
                            {
                                groupcheck2 += ((int)changedValues[8 + i].Value << i);
                            }
                        }
                    }
                }

                // Only the in-memory masks change. changeDigitalOutputBitView picks them up on its
                // next run, turning masked-out bits gray with the default cursor.
                digitalOutputMasks[currentShowedDigitalOutputGroup] = Convert.ToByte(groupcheck1);

                if ((currentShowedDigitalOutputGroup + 1) < digitalOutputMasks.Count)
                {
                    digitalOutputMasks[currentShowedDigitalOutputGroup + 1] = Convert.ToByte(groupcheck2);
                }
            }
            else
            {
                // Apply to all gives every pair of groups the same two bytes; with four groups,
                // the pairs are (0,1) and (2,3).
                for (int i = 0; i < digitalOutputMasks.Count; i += 2)
                {
                    groupcheck1 = 0;
                    groupcheck2 = 0;

                    for (int x = 0; x < 8; x++)
                    {
                        if (i < changedValues.Count)
                        {
                            if (changedValues[x].Name.Equals(CHECKBOX))
                            {
                                groupcheck1 += ((int)changedValues[x].Value << x);
                            }
                            //changedvalues contains checkbox values from two rows...
                            if ((8 + x) < changedValues.Count)
                            {
                                if (changedValues[8 + x].Name.Equals(CHECKBOX))
                                {
                                    groupcheck2 += ((int)changedValues[8 + x].Value << x);
                                }
                            }
                        }
                    }

                    // The loop condition keeps i below Count; only the second mask of the last
                    // pair is skipped, and only when the group count is odd.
                    if (i < digitalOutputMasks.Count)
                    {
                        digitalOutputMasks[i] = Convert.ToByte(groupcheck1);
                    }

                    if ((i + 1) < digitalOutputMasks.Count)
                    {
                        digitalOutputMasks[i + 1] = Convert.ToByte(groupcheck2);
                    }
                }
            }
        }
        #endregion

        #region Analog Output Module
        /// <summary>
        /// Reads the number of subobjects and fills the combobox with entries according to the number of subobjects. 
        /// </summary>
        /// <returns>True if successful</returns>
        public Boolean readAnalogOutputs()
        {
            try
            {
                // Sets numberOfAnalogOutputGroups before RequestSuccessful is checked, as
                // readAnalogInputs does for the inputs.
                numberOfAnalogOutputGroups = sdoHandler.getNumberOfSubObjects(analogOutputObjectIndex);

                if (sdoHandler.RequestSuccessful)
                {
                    cmbAnalogOutputs.Items.Clear();

                    int counter = 1;

                    // One entry per eight channels, rounded up. For example, 17 channels give
                    // Ceiling(2.125) = 3 entries: "Analog Outputs 1-8", "9-16" and "17-24".
                    for (int i = 1, n = (int)Math.Ceiling(numberOfAnalogOutputGroups / 8f); i <= n; i++)
                    {
                        cmbAnalogOutputs.Items.Add("Analog Outputs " + counter + "-" + (counter + 7));
                        counter += 8;
                    }

                    errorProvider.SetError(grpAnalogOutputModule, "");
                    return true;
                }
                else
                {
                    // An unsuccessful request leaves the combobox and the error mark untouched;
                    // only an exception sets a mark.
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError(grpAnalogOutputModule, ex.Message + "@" + ex.Source);
                return false;
            }
        }

        /// <summary>
        /// Puts the analog output numericupdowns to a list. This enables an index based access.
        /// </summary>
        private void putAnalogOutputNumericUpDownsInList()
        {
            // Appends without clearing, so slot i holds the control numbered i + 1 only if the
            // list starts empty. The other analog output lists use the same slot layout.
            outputTextboxValues.Add(numAnalogOutputValue01);
            outputTextboxValues.Add(numAnalogOutputValue02);
            outputTextboxValues.Add(numAnalogOutputValue03);
            outputTextboxValues.Add(numAnalogOutputValue04);
            outputTextboxValues.Add(numAnalogOutputValue05);
            outputTextboxValues.Add(numAnalogOutputValue06);
            outputTextboxValues.Add(numAnalogOutputValue07);
            outputTextboxValues.Add(numAnalogOutputValue08);
        }

        /// <summary>
        /// Puts the analog ouput trackbars to a list. This enables an index based access.
        /// </summary>
        private void putAnalogOutputTrackbarsInList()
        {
            // Appends without clearing; slot i holds the trackbar of output i + 1 within a block
            // of eight.
            outputTrackbarValues.Add(trbAnalogOutput01);
            outputTrackbarValues.Add(trbAnalogOutput02);
            outputTrackbarValues.Add(trbAnalogOutput03);
            outputTrackbarValues.Add(trbAnalogOutput04);
            outputTrackbarValues.Add(trbAnalogOutput05);
            outputTrackbarValues.Add(trbAnalogOutput06);
            outputTrackbarValues.Add(trbAnalogOutput07);
            outputTrackbarValues.Add(trbAnalogOutput08);
        }

        /// <summary>
        /// Puts the analog output explanation labels to a list. This enables an index based access.
        /// </summary>
        private void putAnalogOutputLabelsInList()
        {
            // Appends without clearing; slot i holds the label numbered i + 1, matching the other
            // analog output lists.
            outputLabelValues.Add(labAnalogOutput01NotAvailable);
            outputLabelValues.Add(labAnalogOutput02NotAvailable);
            outputLabelValues.Add(labAnalogOutput03NotAvailable);
            outputLabelValues.Add(labAnalogOutput04NotAvailable);
            outputLabelValues.Add(labAnalogOutput05NotAvailable);
            outputLabelValues.Add(labAnalogOutput06NotAvailable);
            outputLabelValues.Add(labAnalogOutput07NotAvailable);
            outputLabelValues.Add(labAnalogOutput08NotAvailable);
        }

        /// <summary>
        /// Puts the analog output maximum value labels to a list. This enables an index based access.
        /// </summary>
        private void putAnalogOutputMaxValueLabelsInList()
        {
            // Appends without clearing; slot i holds the maximum label of output i + 1 within the
            // block.
            outputMaxValues.Add(labAnalogOutputMaxValue01);
            outputMaxValues.Add(labAnalogOutputMaxValue02);
            outputMaxValues.Add(labAnalogOutputMaxValue03);
            outputMaxValues.Add(labAnalogOutputMaxValue04);
            outputMaxValues.Add(labAnalogOutputMaxValue05);
            outputMaxValues.Add(labAnalogOutputMaxValue06);
            outputMaxValues.Add(labAnalogOutputMaxValue07);
            outputMaxValues.Add(labAnalogOutputMaxValue08);
        }

        /// <summary>
        /// Puts the analog output minimum value labels to a list. This enables an index based access.
        /// </summary>
        private void putAnalogOutputMinValueLabelsInList()
        {
            // Appends without clearing; slot i holds the minimum label of output i + 1 within the
            // block.
            outputMinValues.Add(labAnalogOutputMinValue01);
            outputMinValues.Add(labAnalogOutputMinValue02);
            outputMinValues.Add(labAnalogOutputMinValue03);
            outputMinValues.Add(labAnalogOutputMinValue04);
            outputMinValues.Add(labAnalogOutputMinValue05);
            outputMinValues.Add(labAnalogOutputMinValue06);
            outputMinValues.Add(labAnalogOutputMinValue07);
            outputMinValues.Add(labAnalogOutputMinValue08);
        }
        #endregion
    }
}
