/*
 * Stores one register snapshot: for each RegMap category a byte list and its display string, kept
 * at matching positions and sized once to the category count at construction. Data comes either
 * from device bytes or from saved text. Both paths insist on the category's exact byte size and
 * leave the category empty when conversion fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EthercatDebugInfo
{
    internal class RegData
    {
        private List<List<byte>> dataList;
        private List<string> dataStr;

        public RegData()
        {
            dataList = new List<List<byte>>();
            dataStr = new List<string>();

            for(int i=0; i<RegMap.RegCatCount(); i++)
            {
                dataList.Add(new List<byte>());
                dataStr.Add(string.Empty);
            }
        }

        public List<byte> GetRegDataList(int cat)
        {
            if (cat >= dataList.Count) { throw new Exception("Invalid access to the register data!"); }

            return dataList[cat];
        }

        public string GetRegDataStr(int cat)
        {
            if (cat >= dataList.Count) { throw new Exception("Invalid access to the register data!"); }

            return dataStr[cat];
        }

        /// <summary>
        /// Formats the bytes as two hex digits each, joined by spaces, so {0x0A, 0xFF} gives "0A
        /// FF". A size mismatch throws; a failure while copying or formatting clears the category
        /// and throws, so the method either returns true or throws.
        /// </summary>
        public bool SetRegData(int cat, List<byte> data)
        {
            if (cat >= dataList.Count) { throw new Exception("Invalid access to the register data!"); }
            if (data.Count != RegMap.GetRegCatDescr(cat).Size) { throw new Exception("Invalid register data size!"); }

            try
            {
                dataList[cat].Clear();
                dataList[cat].AddRange(data);

                string str = string.Empty;
                for (int i = 0; i < data.Count - 1; i++)
                {
                    str += data[i].ToString("X02") + " ";
                }
                str += data[data.Count - 1].ToString("X02");
                dataStr[cat] = str;
            }
            catch (Exception)
            {
                dataList[cat].Clear();
                dataStr[cat] = string.Empty;
                throw new Exception("Couldn't set register data!");
            }

            return true;
        }

        /// <summary>
        /// Spaces are removed and every two characters are parsed as one hex byte, so "0A FF" gives
        /// 0x0A and 0xFF. The text is stored as given, keeping its spacing as loaded; dataStr is
        /// set before parsing, which is why the catch clears it again.
        /// </summary>
        public bool SetRegData(int cat, string str)
        {
            if (cat >= dataStr.Count) { throw new Exception("Invalid access to the register data!"); }

            string tmpStr = str.Replace(" ", "");
            int tmpSize = tmpStr.Length / 2;

            if (tmpSize != RegMap.GetRegCatDescr(cat).Size) { throw new Exception("Invalid register data size!"); }

            try
            {
                dataStr[cat] = str;

                dataList[cat].Clear();
                for (int i = 0; i < tmpSize; i++)
                {
                    byte tmp = System.Byte.Parse(tmpStr.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                    dataList[cat].Add(tmp);
                }
            }
            catch (Exception)
            {
                dataList[cat].Clear();
                dataStr[cat] = string.Empty;
                throw new Exception("Couldn't set register data!");
            }

            return true;
        }
    }
}
