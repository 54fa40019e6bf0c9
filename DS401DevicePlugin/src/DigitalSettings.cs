/*
 * Shows two 8-bit masks as rows of eight checkboxes and keeps a hex readout of each row. The
 * constructor builds the controls, then ticks boxes from the given start values or disables a
 * group passed -1. Any tick change, including those made at startup, makes that group's handler
 * rebuild its mask from all eight boxes. Both directions rely on the list helpers' order, which
 * ties each box to one bit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DS401DevicePlugin
{
    public partial class DigitalSettings : UserControl
    {
        /// <summary>
        /// Last mask built from group A's boxes. It stays 0 and the readout stays blank until a box
        /// in that group changes state, as with a start value of 0.
        /// </summary>
        private int maskAValue;
        private int maskBValue;

        #region ----- Public -----
        /// <summary>
        /// Each argument is a 0–255 mask or -1 to disable that group; other values make
        /// Convert.ToByte throw. The controls must exist before start values are applied.
        /// </summary>
        public DigitalSettings(int startMaskValueA, int startMaskValueB)
        {
            InitializeComponent();
            setStartValues(startMaskValueA, startMaskValueB);
        }
        #endregion
        #region ----- Event Handlers -----
        /// <summary>
        /// Rebuilds the whole mask from all eight boxes, so which box raised the event does not
        /// matter. List position i is bit i: boxes 1 and 8 checked give 1 + 128 = 129, shown as
        /// "0x81".
        /// </summary>
        private void cbDigitalMaskABit_CheckedChanged(object sender, EventArgs e)
        {
            List<CheckBox> list = putGroupACheckBoxesInList();
            maskAValue = 0;
            for (int i = 0; i < list.Count; i++)
            {
                maskAValue += Convert.ToInt32(list[i].Checked) << i;
            }
            list.Clear();
            labMaskAValue.Text = "0x" + maskAValue.ToString("X2");
        }


        /// <summary>
        /// Same as group A, using the B boxes, so the result also fits in one byte.
        /// </summary>
        private void cbDigitalMaskBBit_CheckedChanged(object sender, EventArgs e)
        {
            List<CheckBox> list = putGroupBCheckBoxesInList();
            maskBValue = 0;
            for (int i = 0; i < list.Count; i++)
            {
                maskBValue += Convert.ToInt32(list[i].Checked) << i;
            }
            list.Clear();
            labMaskBValue.Text = "0x" + maskBValue.ToString("X2");
        }
        #endregion
        #region ----- Private Methods -----
        /// <summary>
        /// Setting Checked raises the change handlers, which fill in the mask fields and readouts.
        /// </summary>
        private void setStartValues(int startValueA, int startValueB)
        {
            List<CheckBox> list = new List<CheckBox>();

            if (startValueA != -1)
            {
                //start value A
                byte[] temp = new byte[1];
                temp[0] = Convert.ToByte(startValueA);
                // A BitArray over one byte holds 8 bits, least significant first; 5 ticks boxes 1
                // and 3.
                BitArray series = new BitArray(temp);
                list = putGroupACheckBoxesInList();
                for (int i = 0; i < series.Count; i++)
                {
                    list[i].Checked = series[i];
                }
            }
            else
            {
                grpSettingsGroupA.Enabled = false;
            }

            if (startValueB != -1)
            {
                //start value B
                byte[] temp = new byte[1];
                temp[0] = Convert.ToByte(startValueB);
                BitArray series = new BitArray(temp);
                list.Clear();
                list = putGroupBCheckBoxesInList();
                for (int i = 0; i < series.Count; i++)
                {
                    list[i].Checked = series[i];
                }
            }
            else
            {
                grpSettingsGroupB.Enabled = false;
            }
        }
        /// <summary>
        /// This order sets the bit order, from Bit01 as bit 0 to Bit08 as bit 7, for both
        /// setStartValues and the handler.
        /// </summary>
        private List<CheckBox> putGroupACheckBoxesInList()
        {
            List<CheckBox> list = new List<CheckBox>();
            list.Add(cbDigitalMaskABit01);
            list.Add(cbDigitalMaskABit02);
            list.Add(cbDigitalMaskABit03);
            list.Add(cbDigitalMaskABit04);
            list.Add(cbDigitalMaskABit05);
            list.Add(cbDigitalMaskABit06);
            list.Add(cbDigitalMaskABit07);
            list.Add(cbDigitalMaskABit08);
            return list;
        }
        private List<CheckBox> putGroupBCheckBoxesInList()
        {
            List<CheckBox> list = new List<CheckBox>();
            list.Add(cbDigitalMaskBBit01);
            list.Add(cbDigitalMaskBBit02);
            list.Add(cbDigitalMaskBBit03);
            list.Add(cbDigitalMaskBBit04);
            list.Add(cbDigitalMaskBBit05);
            list.Add(cbDigitalMaskBBit06);
            list.Add(cbDigitalMaskBBit07);
            list.Add(cbDigitalMaskBBit08);
            return list;
        }
        #endregion
    }
}
