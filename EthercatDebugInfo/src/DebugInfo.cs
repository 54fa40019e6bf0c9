/*
 * Holds a fixed table of EtherCAT debug counters and results, each with a category, description
 * and formatter, plus the current and previous raw 16-bit values. Values arrive as a list whose
 * positions map onto the table in the order the constructor adds entries, so that order must match
 * the order the device delivers them. A count of stored updates, capped at 2, decides whether
 * current and previous strings are shown and whether change detection runs. Getters check the
 * index against the table size and throw when it is too large.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EthercatDebugInfo
{
    public class DebugInfo
    {
        /// <summary>
        /// Turns a raw value into display text; each entry carries its own.
        /// </summary>
        private delegate string StringFormatterDelegate(UInt16 param);

        /// <summary>
        /// Keeps the last two raw values of one entry; DataStr and PrevDataStr run them through the
        /// entry's formatter on each access.
        /// </summary>
        private class DebugInfoEntry
        {
            private string category;
            private string descr;
            private StringFormatterDelegate sfDelegate;

            private UInt16 data;
            private UInt16 prevData;

            public DebugInfoEntry(string category, string descr, StringFormatterDelegate sfDelegate)
            {
                this.category = category;
                this.descr = descr;
                this.sfDelegate = sfDelegate;

                data = 0;
                prevData = 0;
            }

            public string Category { get { return category; } }
            public string Descr { get { return descr; } }
            public UInt16 Data { get { return data; } set { data = value; } }
            public string DataStr { get { return sfDelegate(data); } }
            public UInt16 PrevData { get { return prevData; } set { prevData = value; } }
            public string PrevDataStr { get { return sfDelegate(prevData); } }
        }

        /// <summary>
        /// Updates stored so far, capped at 2: 0 shows nothing, 1 shows current values only, 2
        /// shows both and enables change detection.
        /// </summary>
        private int dataSetsAvailable;
        private List<DebugInfoEntry> debugInfoEntryList;

        public DebugInfo()
        {
            debugInfoEntryList = new List<DebugInfoEntry>();
            dataSetsAvailable = 0;

            // The first value read goes to this transition entry, the next eleven to the state
            // machine counters, then seven to the AL event entries.
            debugInfoEntryList.Add(new DebugInfoEntry("EtherCAT State Machine", "Req. Transition", this.getTransStr));
            debugInfoEntryList.Add(new DebugInfoEntry("EtherCAT State Machine", "BOOT->INIT counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("EtherCAT State Machine", "INIT->BOOT counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("EtherCAT State Machine", "INIT->PREOP counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("EtherCAT State Machine", "PREOP->INIT counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("EtherCAT State Machine", "PREOP->SAFEOP counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("EtherCAT State Machine", "SAFEOP->INIT counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("EtherCAT State Machine", "SAFEOP->PREOP counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("EtherCAT State Machine", "SAFEOP->OP counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("EtherCAT State Machine", "OP->INIT counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("EtherCAT State Machine", "OP->PREOP counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("EtherCAT State Machine", "OP->SAFEOP counter", val => val.ToString()));

            debugInfoEntryList.Add(new DebugInfoEntry("AL Event Request", "AL Control Event counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("AL Event Request", "AL Control Indication counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("AL Event Request", "Master Reset Error counter", val => val.ToString()));
            // These two results are shown as four hex digits, so 31 becomes 001F.
            debugInfoEntryList.Add(new DebugInfoEntry("AL Event Request", "SyncMan Settings result", val => val.ToString("X04")));
            debugInfoEntryList.Add(new DebugInfoEntry("AL Event Request", "Local Management Server result", val => val.ToString("X04")));
            debugInfoEntryList.Add(new DebugInfoEntry("AL Event Request", "SyncMan Settings Failed counter", val => val.ToString()));
            debugInfoEntryList.Add(new DebugInfoEntry("AL Event Request", "SyncMan Settings Failed Inwork counter", val => val.ToString()));
        }

        /// <summary>
        /// Maps a state code to its name; codes other than 1, 2, 3, 4 and 8 give UNKNOWN.
        /// </summary>
        private string getStateStr(UInt16 state)
        {
            string stateStr = string.Empty;

            switch (state)
            {
                case 0x1:
                    stateStr = "INIT";
                    break;
                case 0x2:
                    stateStr = "PREOP";
                    break;
                case 0x3:
                    stateStr = "BOOT";
                    break;
                case 0x4:
                    stateStr = "SAFEOP";
                    break;
                case 0x8:
                    stateStr = "OP";
                    break;
                default:
                    stateStr = "UNKNOWN";
                    break;
            }

            return stateStr;
        }

        /// <summary>
        /// Bits 4 to 7 give the source state and bits 0 to 3 the target; bits above 7 are ignored.
        /// Example 0x24 yields PREOP-&gt;SAFEOP, and 0 yields UNKNOWN-&gt;UNKNOWN.
        /// </summary>
        private string getTransStr(UInt16 transition)
        {
            UInt16 state1 = (UInt16)((transition & 0xF0) >> 4);
            UInt16 state2 = (UInt16)(transition & 0xF);

            return getStateStr(state1) + "->" + getStateStr(state2);
        }

        private string genIntString(UInt16 val)
        {
            return val.ToString();
        }

        public int GetEcatDebugInfoEntryCount()
        {
            return debugInfoEntryList.Count;
        }

        /// <summary>
        /// Only the upper bound is checked here; a negative index reaches the List indexer, which
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public string GetEcatDebugInfoCategory(int index)
        {
            if(index >= debugInfoEntryList.Count) { throw new Exception("EtherCAT Debug Info Index out of bounds!"); }

            return debugInfoEntryList[index].Category;
        }

        public string GetEcatDebugInfoDescr(int index)
        {
            if (index >= debugInfoEntryList.Count) { throw new Exception("EtherCAT Debug Info Index out of bounds!"); }

            return debugInfoEntryList[index].Descr;
        }

        /// <summary>
        /// A list longer than the table is rejected with nothing changed; a shorter one updates
        /// only its leading entries. From the second call on, current values move to previous
        /// before the new ones are written, so [5] then [7] leaves Data 7 and PrevData 5. An empty
        /// list still counts as an update.
        /// </summary>
        public bool SetEcatDebugInfoData(List<UInt16> data)
        {
            if (data.Count > debugInfoEntryList.Count) { return false; }

            if(dataSetsAvailable >= 1)
            {
                for(int i=0; i<data.Count; i++)
                {
                    debugInfoEntryList[i].PrevData = debugInfoEntryList[i].Data;
                }
            }

            for (int i = 0; i < data.Count; i++)
            {
                debugInfoEntryList[i].Data = data[i];
            }

            if(dataSetsAvailable < 2) { dataSetsAvailable++; }

            return true;
        }

        public UInt16 GetEcatDebugInfoData(int index)
        {
            if (index >= debugInfoEntryList.Count) { throw new Exception("EtherCAT Debug Info Index out of bounds!"); }

            return debugInfoEntryList[index].Data;
        }

        public string GetEcatDebugInfoDataStr(int index)
        {
            if (index >= debugInfoEntryList.Count) { throw new Exception("EtherCAT Debug Info Index out of bounds!"); }
            // Before any update the value is hidden rather than shown as the initial 0.
            if(dataSetsAvailable < 1) { return string.Empty; }

            return debugInfoEntryList[index].DataStr;
        }

        public string GetEcatDebugInfoPrevDataStr(int index)
        {
            if (index >= debugInfoEntryList.Count) { throw new Exception("EtherCAT Debug Info Index out of bounds!"); }
            if (dataSetsAvailable < 2) { return string.Empty; }

            return debugInfoEntryList[index].PrevDataStr;
        }

        public bool DataToPrevDataChanged(int index)
        {
            if (index >= debugInfoEntryList.Count) { throw new Exception("EtherCAT Debug Info Index out of bounds!"); }
            // With fewer than two updates there is no previous set to compare, so nothing is
            // marked changed.
            if (dataSetsAvailable < 2) { return false; }

            if (debugInfoEntryList[index].Data == debugInfoEntryList[index].PrevData) { return false; }

            return true;
        }
    }
}
