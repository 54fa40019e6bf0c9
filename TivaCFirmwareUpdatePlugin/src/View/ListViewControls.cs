/*
 * Fills five list views on the main form from lists of strings, moving each call onto the form's
 * UI thread with a synchronous Invoke when it arrives from another thread. Four views keep their
 * existing rows and each row's first cell, and only the cells after it are replaced. The EEPROM
 * view is rebuilt row by row instead, with each row labelled by its index in hex. Each public
 * method re-enters itself through a private delegate of the same signature, so the body always
 * runs on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TivaCFirmwareUpdatePlugin.View
{
    public class ListViewControls
    {
        /// <summary>
        /// These delegates mirror the public fill methods' signatures so that Invoke can call those
        /// methods again on the UI thread.
        /// </summary>
        private delegate void fillListViewMemMapDelegate(List<string> values);
        private delegate void fillListViewUaDescrDelegate(List<string> values, List<string> info);
        private delegate void fillListViewFwDescrDelegate(List<string> fwDescrValues, List<string> binFwDescrValues);
        private delegate void fillListViewShMemDelegate(List<string> values, List<string> info);
        private delegate void fillListViewEepromDelegate(List<string> values, List<string> info);

        /// <summary>
        /// The form is used only for InvokeRequired and Invoke, to reach its UI thread.
        /// </summary>
        private readonly TivaCFirmwareUpdate mainForm;
        public ListView ListviewMemMap { get; }
        public ListView ListviewUaDescr { get; }
        public ListView ListviewFwDescr { get; }
        public ListView ListViewShMem { get; }
        public ListView ListViewEeprom { get; }

        public ListViewControls(TivaCFirmwareUpdate mainForm, ListView listviewMemMap,
                        ListView listviewUaDescr, ListView listviewFwDescr,
                        ListView listviewShMem, ListView listviewEeprom)
        {
            this.mainForm = mainForm;
            ListviewMemMap = listviewMemMap;
            ListviewUaDescr = listviewUaDescr;
            ListviewFwDescr = listviewFwDescr;
            ListViewShMem = listviewShMem;
            ListViewEeprom = listviewEeprom;
        }

        public void FillListViewMemMap(List<string> values)
        {
            if (mainForm.InvokeRequired)
            {
                // Invoke blocks until the UI thread has filled the view, so the caller continues
                // only after the update is done.
                mainForm.Invoke(new fillListViewMemMapDelegate(FillListViewMemMap), new object[] { values });
            }
            else
            {
                // Removes every cell after the first so that repeated fills do not keep adding
                // columns. The row label in the first cell stays.
                for (int i = 0; i < ListviewMemMap.Items.Count; i++)
                    while (ListviewMemMap.Items[i].SubItems.Count > 1)
                        ListviewMemMap.Items[i].SubItems.RemoveAt(1);
                // When the number of values differs from the number of rows, nothing is added, so
                // the view is left showing only its row labels.
                if (ListviewMemMap.Items.Count == values.Count)
                {
                    for (int i = 0; i < ListviewMemMap.Items.Count; i++)
                        if (i < values.Count)
                            ListviewMemMap.Items[i].SubItems.Add(values[i]);
                }
            }
        }

        public void FillListViewUaDescr(List<string> values, List<string> info)
        {
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new fillListViewUaDescrDelegate(FillListViewUaDescr), new object[] { values, info });
            }
            else
            {
                for (int i = 0; i < ListviewUaDescr.Items.Count; i++)
                    while (ListviewUaDescr.Items[i].SubItems.Count > 1)
                        ListviewUaDescr.Items[i].SubItems.RemoveAt(1);
                // Only the values list has to match the row count. A row past the end of info gets
                // its value cell but no info cell.
                if (ListviewUaDescr.Items.Count == values.Count)
                {
                    for (int i = 0; i < ListviewUaDescr.Items.Count; i++)
                    {
                        if (i < values.Count)
                            ListviewUaDescr.Items[i].SubItems.Add(values[i]);
                        if (i < info.Count)
                            ListviewUaDescr.Items[i].SubItems.Add(info[i]);
                    }
                }
            }
        }

        public void FillListViewFwDescr(List<string> fwDescrValues, List<string> binFwDescrValues)
        {
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new fillListViewFwDescrDelegate(FillListViewFwDescr), new object[] { fwDescrValues, binFwDescrValues });
            }
            else
            {
                // Clears the same way as the other views, keeping only each row's first cell.
                for (int i = 0; i < ListviewFwDescr.Items.Count; i++)
                    while (ListviewFwDescr.Items[i].SubItems.Count > 1)
                        ListviewFwDescr.Items[i].SubItems.RemoveAt(1);
                // There is no row-count check here. Rows beyond fwDescrValues stay label-only, and
                // extra values are ignored. A binary value is added only to a row that already got
                // a primary value, so the second column never shifts left.
                for (int i = 0; i < ListviewFwDescr.Items.Count; i++)
                {
                    if (i < fwDescrValues.Count)
                    {
                        ListviewFwDescr.Items[i].SubItems.Add(fwDescrValues[i]);
                        if (i < binFwDescrValues.Count)
                            ListviewFwDescr.Items[i].SubItems.Add(binFwDescrValues[i]);
                    }
                }
            }
        }

        public void FillListViewShMem(List<string> values, List<string> info)
        {
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new fillListViewShMemDelegate(FillListViewShMem), new object[] { values, info });
            }
            else
            {
                for (int i = 0; i < ListViewShMem.Items.Count; i++)
                    while (ListViewShMem.Items[i].SubItems.Count > 1)
                        ListViewShMem.Items[i].SubItems.RemoveAt(1);
                // Same rule as the UA descriptor view: the values count must equal the row count,
                // and info may be shorter.
                if (ListViewShMem.Items.Count == values.Count)
                {
                    for (int i = 0; i < ListViewShMem.Items.Count; i++)
                    {
                        if (i < values.Count)
                            ListViewShMem.Items[i].SubItems.Add(values[i]);
                        if (i < info.Count)
                            ListViewShMem.Items[i].SubItems.Add(info[i]);
                    }
                }
            }
        }

        public void FillListViewEeprom(List<string> values, List<string> info)
        {
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new fillListViewEepromDelegate(FillListViewEeprom), new object[] { values, info });
            }
            else
            {
                // All rows are replaced, so the row count follows values.Count, and an empty list
                // leaves the view empty.
                ListViewEeprom.Items.Clear();
                for (int i = 0; i < values.Count; i++)
                {
                    // The label is the row index as four uppercase hex digits, for example i = 26
                    // gives "0x001A".
                    ListViewItem item = new ListViewItem("0x" + i.ToString("X04"));
                    item.SubItems.Add(values[i]);
                    // info is indexed in step with values, so it must have at least as many
                    // entries or this throws ArgumentOutOfRangeException.
                    item.SubItems.Add(info[i]);
                    ListViewEeprom.Items.Add(item);
                }
            }
        }


    }
}
