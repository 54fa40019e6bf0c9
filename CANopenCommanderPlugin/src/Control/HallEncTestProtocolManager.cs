/*
 * Builds a plain-text hall encoder test protocol and decides pass or fail from register values.
 * InitHallEncData must first validate and store the tester name and two voltages. Until it
 * succeeds, or after InvalidateHallEncData, GetHallEncResult returns false. GetHallEncResult
 * copies header fields and register rows from a ListView. It then checks selected encRegData
 * entries against fixed values and raw ranges, and appends Test OK or the failing registers.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace CANopenCommanderPlugin.Control
{
    /// <summary>
    /// This class manages the hall encoder test protocols.
    /// </summary>
    public class HallEncTestProtocolManager
    {
        private string LF = System.Environment.NewLine;

        private bool _hallEncDataValid;
        private string _hallEncTester;
        private string _hallEncVext;
        private string _hallEncVint;

        public HallEncTestProtocolManager()
        {
            _hallEncDataValid = false;
            _hallEncTester = String.Empty;
            _hallEncVext = String.Empty;
            _hallEncVint = String.Empty;
        }

        // Methods to handle the hall encoder related data used to create the hall encoder test protocol.
        // To keep the code clear here we only perform some validation of the data.
        public void InitHallEncData(string tester, string vext, string vint)
        {
            // Validity is cleared first, so any early return leaves the data unusable; fields
            // stored before a later failure keep their new values.
            _hallEncDataValid = false;

            if (tester == String.Empty)
                return;
            _hallEncTester = tester;

            // external voltage
            decimal vextDec;
            // AllowDecimalPoint with the invariant culture accepts only digits and a dot, so 24.5
            // is stored as 24.500, while -1, 24,5 or padded text fail; the F3 output uses the
            // current culture.
            if (decimal.TryParse(vext, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out vextDec))
                _hallEncVext = vextDec.ToString("F3");
            else
                return;

            // internal voltage
            decimal vintDec;
            if (decimal.TryParse(vint, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out vintDec))
                _hallEncVint = vintDec.ToString("F3");
            else
                return;

            _hallEncDataValid = true;
        }

        /// <summary>
        /// Only clears the flag; the stored tester and voltages stay until the next
        /// InitHallEncData.
        /// </summary>
        public void InvalidateHallEncData()
        {
            _hallEncDataValid = false;
        }

        /// <summary>
        /// The bool only says whether a protocol was produced; a failed test still returns true,
        /// with the error list inside result.
        /// </summary>
        public bool GetHallEncResult(ListView encRegListView, List<ushort> encRegData, ushort encoderStatus, out string result)
        {
            // Preset so every false return, including the catch, leaves result as Error.
            result = "Error";

            if (!_hallEncDataValid)
                return false;

            try
            {
                StringBuilder protocolSb = new StringBuilder();

                protocolSb.Append("Test Protocol" + this.LF);
                protocolSb.Append(this.LF);
                protocolSb.Append("Tester       : " + this._hallEncTester + this.LF);
                protocolSb.Append(this.LF);
                protocolSb.Append("Protocol Rev : 3" + this.LF);
                // The date and time use the current culture's general short format.
                protocolSb.Append("Date/Time    : " + DateTime.Now.ToString("g") + this.LF);
                protocolSb.Append(this.LF);
                protocolSb.Append("Ext Voltage  : " + this._hallEncVext + "V" + this.LF);
                protocolSb.Append("Int Voltage  : " + this._hallEncVint + "V" + this.LF);
                protocolSb.Append(this.LF);
                // Fixed rows 20 and 23 supply build and version from their fifth column; fewer
                // rows or columns throw and end in the catch below.
                protocolSb.Append("FW Build     : " + encRegListView.Items[20].SubItems[4].Text + this.LF);
                protocolSb.Append("FW Version   : " + encRegListView.Items[23].SubItems[4].Text + this.LF);
                protocolSb.Append(this.LF);
                // X04 pads to four hex digits, so status 1 prints as 0x0001.
                protocolSb.Append("Enc Status   : 0x" + encoderStatus.ToString("X04") + this.LF);
                protocolSb.Append(this.LF);
                protocolSb.Append("Reg     Value     Description" + this.LF);
                protocolSb.Append("---------------------------------------------------" + this.LF);

                // for loop is always 72, bcause the CalnoVex in its current version supports 72 parameters.
                for (int i = 0; i < 72; i++)
                {
                    // Rows whose second column is a dash are left out; the printed columns are 0,
                    // 3 and 1, in that order.
                    if (encRegListView.Items[i].SubItems[1].Text != "-")
                    {
                        protocolSb.Append(encRegListView.Items[i].SubItems[0].Text + "    ");
                        protocolSb.Append(encRegListView.Items[i].SubItems[3].Text + "    ");
                        protocolSb.Append(encRegListView.Items[i].SubItems[1].Text + this.LF);
                    }
                }
                protocolSb.Append(this.LF);

                // Test in detail, whether the defined values are in its defined borders
                String errorResult = String.Empty;
                // Each failed check adds a label with its encRegData index in hex, so index 11
                // gives Reg 0x0B; encRegData needs at least 70 entries.
                if (encoderStatus != 1)
                    errorResult += "- Enc Status" + this.LF;
                if (encRegData[0] != 16)
                    errorResult += "- Reg 0x00" + this.LF;
                if (encRegData[2] != 0)
                    errorResult += "- Reg 0x02" + this.LF;
                if (this.verifyHallEncRawMin(encRegData[11]) == false)
                    errorResult += "- Reg 0x0B" + this.LF;
                if (this.verifyHallEncRawMax(encRegData[12]) == false)
                    errorResult += "- Reg 0x0C" + this.LF;
                if (this.verifyHallEncRawMin(encRegData[15]) == false)
                    errorResult += "- Reg 0x0F" + this.LF;
                if (this.verifyHallEncRawMax(encRegData[16]) == false)
                    errorResult += "- Reg 0x10" + this.LF;
                // Register 0x14 passes only with 0 or 1.
                if (encRegData[20] != 0 && encRegData[20] != 1)
                    errorResult += "- Reg 0x14" + this.LF;
                if (encRegData[32] != 92)
                    errorResult += "- Reg 0x20" + this.LF;
                if (encRegData[33] != 53636)
                    errorResult += "- Reg 0x21" + this.LF;
                if (encRegData[34] != 328)
                    errorResult += "- Reg 0x22" + this.LF;
                if (encRegData[39] != 64)
                    errorResult += "- Reg 0x27" + this.LF;
                if (encRegData[64] != 64617)
                    errorResult += "- Reg 0x40" + this.LF;
                if (this.verifyHallEncRawMin(encRegData[66]) == false)
                    errorResult += "- Reg 0x42" + this.LF;
                if (this.verifyHallEncRawMax(encRegData[67]) == false)
                    errorResult += "- Reg 0x43" + this.LF;
                if (this.verifyHallEncRawMin(encRegData[68]) == false)
                    errorResult += "- Reg 0x44" + this.LF;
                if (this.verifyHallEncRawMax(encRegData[69]) == false)
                    errorResult += "- Reg 0x45" + this.LF;

                // An empty error list means every check passed.
                if (errorResult == string.Empty)
                    protocolSb.Append("Test OK" + this.LF);
                else
                {
                    protocolSb.Append("Test ERROR:" + this.LF);
                    protocolSb.Append(errorResult);
                }

                result = protocolSb.ToString();

                return true;
            }
            catch
            {
                // If an exception occurs somewhere, we simply handle it as if the data is not available.       
                return false;
            }

        }

        /// <summary>
        /// Inclusive window from 7664 to 20164, so 20164 passes and 20165 fails.
        /// </summary>
        private bool verifyHallEncRawMin(ushort value)
        {
            return (value >= 7664 && value <= 20164);
        }

        /// <summary>
        /// Inclusive window from 45628 to 58128, the same 12500 width as the lower window.
        /// </summary>
        private bool verifyHallEncRawMax(ushort value)
        {
            return (value >= 45628 && value <= 58128);
        }
    }
}
