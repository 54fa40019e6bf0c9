using CommSettingsPlugin.Enums;
using CommSettingsPlugin.Model;
using CommSettingsPlugin.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace CommSettingsPlugin.Control
{
    /// <summary>
    /// Checks and issues MAC addresses of the form 00:09:77:PP:SSSS (CALRENOR OUI, product number
    /// byte, 16-bit serial 0001..FFFE) and keeps one log file of issued addresses per product
    /// number, one line per address: MAC\tdd.MM.yyyy\tHH:mm:ss\tUSER.
    /// Choices of this class (not given elsewhere): the product number byte is the low byte of the
    /// product code; the log file LOGpp.TXT lies in the plug-in's folder; a missing log file reads
    /// as an empty log and the first entry creates it.
    /// </summary>
    public class MacDataManager
    {
        private static readonly byte[] CalrenorOui = { 0x00, 0x09, 0x77 };

        private readonly byte _productNumber;
        private List<string[]> _logEntries = new List<string[]>();

        public MacData MacData { get; }

        public MacDataManager(uint productCode)
        {
            _productNumber = (byte) productCode;
            string folder = Path.GetDirectoryName(typeof(MacDataManager).Assembly.Location);
            MacData = new MacData(Path.Combine(folder, "LOG" + _productNumber.ToString("X2") + ".TXT"));
        }

        public void SetMacAddress(byte[] macAddr)
        {
            MacData.MacAddressBytes = macAddr;
        }

        public bool ReadMacLogFileData(out string msg)
        {
            try
            {
                _logEntries = readLog();
            }
            catch (Exception ex)
            {
                msg = "Couldn't read the MAC log file: " + ex.Message;
                return false;
            }
            msg = "Read " + _logEntries.Count + " entries of the MAC log file.";
            return true;
        }

        /// <summary>
        /// Finds the device's MAC address in the log read last and takes its user, date and time.
        /// </summary>
        public bool UpdateMacData(out string msg)
        {
            string macAddr = GlobalUtils.ConvertMacAddress(MacData.MacAddressBytes, false);
            foreach (string[] entry in _logEntries)
            {
                if (entry.Length >= 4 && entry[0] == macAddr)
                {
                    MacData.MacLogData = new MacLogData(entry[3], entry[1], entry[2]);
                    msg = "The MAC address is in the MAC log file.";
                    return true;
                }
            }
            msg = "The MAC address isn't in the MAC log file.";
            return false;
        }

        public VerifyMacAddrRetCode VerifyMacAddress(byte[] macAddr)
        {
            if (macAddr == null || macAddr.Length != 6)
                return VerifyMacAddrRetCode.FormatError;
            if (macAddr[0] != CalrenorOui[0] || macAddr[1] != CalrenorOui[1] || macAddr[2] != CalrenorOui[2])
                return VerifyMacAddrRetCode.WrongCalrenorOui;
            if (macAddr[3] != _productNumber)
                return VerifyMacAddrRetCode.WrongProductNumber;
            if (macAddr[4] == 0 && macAddr[5] == 0)
                return VerifyMacAddrRetCode.Empty;
            return VerifyMacAddrRetCode.Ok;
        }

        /// <summary>
        /// The first serial from 0001 to FFFE that the log doesn't hold.
        /// </summary>
        public bool GetNextMacAddress(out byte[] macAddr)
        {
            List<string[]> entries = readLog();
            for (int serial = 0x0001; serial < 0xFFFF; serial++)
            {
                macAddr = new byte[] { CalrenorOui[0], CalrenorOui[1], CalrenorOui[2], _productNumber, (byte) (serial >> 8), (byte) serial };
                if (!contains(entries, macAddr))
                    return true;
            }
            macAddr = null;
            return false;
        }

        /// <summary>
        /// Throws when the log file can't be written.
        /// </summary>
        public void AddMacLogFileEntry(byte[] macAddr)
        {
            DateTime now = DateTime.Now;
            File.AppendAllText(MacData.MacLogFilePath, GlobalUtils.ConvertMacAddress(macAddr, false) + "\t" + now.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture) + "\t"
                + now.ToString("HH:mm:ss", CultureInfo.InvariantCulture) + "\t" + Environment.UserName.ToUpper() + Environment.NewLine);
        }

        public bool IsMacAddressAvailable(byte[] macAddr)
        {
            return !contains(readLog(), macAddr);
        }

        private List<string[]> readLog()
        {
            List<string[]> entries = new List<string[]>();
            if (!File.Exists(MacData.MacLogFilePath))
                return entries;
            foreach (string line in File.ReadAllLines(MacData.MacLogFilePath))
                if (line.Contains("\t"))
                    entries.Add(line.Split('\t'));
            return entries;
        }

        private static bool contains(List<string[]> entries, byte[] macAddr)
        {
            string mac = GlobalUtils.ConvertMacAddress(macAddr, false);
            return entries.Exists(entry => entry[0] == mac);
        }
    }
}
