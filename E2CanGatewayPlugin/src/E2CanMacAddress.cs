using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using E2CanGatewayPlugin.Enums;

namespace E2CanGatewayPlugin
{
    /// <summary>
    /// Issues and looks up MAC addresses of the form 00:09:77:PP:XXXX, where PP is the product
    /// number as two hex digits and XXXX is a 16-bit serial. Each product number has its own log
    /// file of issued addresses.
    /// </summary>
    class E2CanMacAddress
    {
        public enum VerifyMacAddrRetCode
        {
            OK,
            EMPTY,
            INVALID_RANGE,
            FORMAT_ERROR
        }

        /// <summary>
        /// Maps product number to log file path. The number is also the fifth byte of the MAC, so
        /// entry 10 covers addresses starting 0009770A.
        /// </summary>
        private Dictionary<int, string> logfiles;

        /// <summary>
        /// Holds only the last four hex characters of each logged MAC. Every read appends to this
        /// list and nothing removes entries, so it can hold duplicates; Contains is unaffected by
        /// them.
        /// </summary>
        private List<string> reservedMacAddresses;

        private string currentFilepath;
        public string CurrentFilepath { get { return currentFilepath; } }

        public E2CanMacAddress(int productCode) 
        {
            // initialize the log files
            logfiles = new Dictionary<int, string>();
            logfiles.Add(2, @"H:\TEST\Macgen\MACPROG\GENERIC\LOG02_PRT_3B01.TXT");
            logfiles.Add(3, @"H:\TEST\Macgen\MACPROG\GENERIC\LOG03_PRT_5016.TXT");
            logfiles.Add(5, @"H:\TEST\Macgen\MACPROG\GENERIC\LOG05_PRT_5037.TXT");
            logfiles.Add(7, @"H:\TEST\Macgen\MACPROG\GENERIC\LOG07_PRT_5113.TXT");
            logfiles.Add(8, @"H:\TEST\Macgen\MACPROG\GENERIC\LOG08_PRT_5119.TXT");
            logfiles.Add(9, @"H:\TEST\Macgen\MACPROG\GENERIC\LOG09_PRT_5119.TXT");
            logfiles.Add(10, @"H:\TEST\Macgen\MACPROG\GENERIC\LOG0A_PRT_5245.TXT");

            reservedMacAddresses = new List<string>();
            // Throws KeyNotFoundException when the product code maps to a number without a log
            // file. getProductNr returns 0 for unknown codes, and 0 is not a key.
            currentFilepath = logfiles[getProductNr(productCode)];
        }

        public bool CheckUserWritePermission()
        {
            return isDirectoryWritable(@"H:\TEST\Macgen\MACPROG\GENERIC\");
        }

        private bool isDirectoryWritable(string dirPath, bool throwIfFails = false)
        {
            try
            {
                // Checks write access by creating a randomly named file that is deleted on close.
                // Any exception counts as not writable unless throwIfFails is set.
                using (FileStream fs = File.Create(
                    Path.Combine(
                        dirPath,
                        Path.GetRandomFileName()
                        ),
                    1,
                    FileOptions.DeleteOnClose)
                    )
                { }
                return true;
            }
            catch
            {
                if (throwIfFails)
                    throw;
                else
                    return false;
            }
        }

        /// <summary>
        /// Gets all log file entries filtered by a specific product code. 
        /// </summary>
        /// <param name="productCode">product code. see <see cref="E2CanGatewayPlugin.Enums.ProductCode"/>.</param>
        /// <returns>A list where every element is a line from the log.</returns>
        private List<string> getRawLogFileData(int productCode)
        {
            try 
            {    
                // filter by the product's MAC address prefix
                int productNumber = getProductNr(productCode);
                List<string> filteredDataFromLogFile = new List<string>();

                string rawline = "";
                if (logfiles.ContainsKey(productNumber)) 
                {
                    // Updates currentFilepath as a side effect. The writers below then target this
                    // product's file.
                    currentFilepath = logfiles[productNumber];
                    if (File.Exists(currentFilepath))
                    {                       
                        StreamReader macLog = File.OpenText(currentFilepath);

                        while (!macLog.EndOfStream) 
                        {
                            rawline = macLog.ReadLine();

                            // A line is kept only if it has a tab, is at least 12 characters long
                            // and starts with this product's prefix. For product 10 the prefix is
                            // "0009770A". Every other line is dropped here.
                            if(rawline.Contains("\t") && rawline.Length >= 12 && rawline.StartsWith("000977" + productNumber.ToString("X2"))) 
                            {
                                filteredDataFromLogFile.Add(rawline);
                            }
                        }
                        macLog.Close();

                        return filteredDataFromLogFile;

                    }
                    else
                    {
                        MessageBox.Show("Could not find MAC-Log-File", "MAC address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
                        // Returns null when the file is missing, when the product has no log file,
                        // or when reading throws. Callers treat null as failure.
                        return null;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in E2CanMacAddress::getRawLogFileData():\n" + ex.Message + "\n" + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Checks the serialnumers in the logfile and saves them for the further validation. 
        /// </summary>
        /// <param name="productCode">Product code, see <see cref="E2CanGatewayPlugin.Enums.ProductCode"/>.</param>
        /// <returns>Returns true if the reading where successful.</returns>
        public bool readMacLogFile(int productCode) 
        {
            try 
            {
                List<string> filteredDataFromkLogFile = getRawLogFileData(productCode);
                int productNumber = getProductNr(productCode);
                String macAddress = "";

                if (filteredDataFromkLogFile != null)
                {
                    foreach (string line in filteredDataFromkLogFile)
                    {
                        // The MAC is the text before the first tab. Only its last 4 characters are
                        // kept, e.g. 0009770512AB gives 12AB.
                        macAddress = line.Split('\t')[0];
                        reservedMacAddresses.Add(macAddress.Substring(macAddress.Length - 4));
                    }
                    return true;
                }
                //if returns here => error 
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in E2CanMacAddress::readMacLogFile():\n" + ex.Message + "\n" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Writes a given MAC address into the simplified log file used for the E2Can products.
        /// </summary>
        /// <param name="macAddress">The MAC address to write in the file. Colons are allowed. </param>
        /// <param name="productCode">Product code, see <see cref="E2CanGatewayPlugin.Enums.ProductCode"/>.</param>
        /// <param name="username">The user name stored with the entry.</param>
        /// <returns>Returns true on success.</returns>
        public bool writeMacLogFile(string macAddress, int productCode, string username)
        {
            try
            {
                int productNumber = getProductNr(productCode);
                List<string> filteredDataFromkLogFile = getRawLogFileData(productCode);
                if(filteredDataFromkLogFile == null) return false;

                macAddress = deleteColons(macAddress).ToUpperInvariant();
                // Validation rereads the log through readMacLogFile. The reserved check on the
                // next line then sees the current file.
                if(verifyMacAddress(macAddress, productCode) != VerifyMacAddrRetCode.OK) return false;
                if(macAddressIsReserved(macAddress)) return false;

                if (File.Exists(currentFilepath))
                {
                    // MAC address and date-time infos -- format: MAC\tdd.MM.yyyy\tHH:mm:ss\tusername
                    DateTime date = DateTime.Now;
                    List<string> logFileLines = new List<string>(File.ReadAllLines(currentFilepath, Encoding.Default));
                    logFileLines.Add("000977" + productNumber.ToString("X2") 
                                                 + macAddress.Substring(macAddress.Length - 4) + "\t" 
                                                 + date.Day.ToString("D2")+ "."+ date.Month.ToString("D2")+ "."+ date.Year.ToString("D2") + "\t"
                                                 + date.Hour.ToString("D2") +  ":" + date.Minute.ToString("D2") + ":" + date.Second.ToString("D2")
                                                 + "\t" + username);

                    logFileLines.Sort();
                    // The whole file is rewritten from all its lines plus the new entry, read in
                    // the encoding it is written in.
                    writeMacLogFile(logFileLines);

                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in E2CanMacAddress::writeMacLogFile(): \n" + ex.Message + "\n" + ex.StackTrace);
                return false;
            }
        }

        private bool writeMacLogFile(List<string> entries) {
            try
            {
                if (File.Exists(currentFilepath))
                {
                    // Overwrites the file (append = false) in the system ANSI code page. It only
                    // does so when the file already exists, so it never creates a log.
                    StreamWriter macLog = new StreamWriter(currentFilepath, false, Encoding.Default);
                    entries.Sort();
                    foreach (string entry in entries)
                    {
                        macLog.WriteLine(entry);
                    }
                    macLog.Close();     
                    return true;
                }
                else return false; 
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception in E2CanMacAddress::writeMacLogFile(): \n" + ex.Message + "\n" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Mehtod checks if a defined MAC address has valid values according to the product code.
        /// </summary>
        /// <param name="macAddress">The MAC address to validate.</param>
        /// <param name="productCode">The product code.</param>
        /// <returns>OK => all OK, EMPTY => All Zero, INVALID_RANGE => invalid product code, FORMAT_ERROR => format error</returns>
        public VerifyMacAddrRetCode verifyMacAddress(String macAddress, int productCode)
        {
            int productNumber = getProductNr(productCode);
            macAddress = deleteColons(macAddress);

            // Reading the log is part of validation. If the log can't be read, the result is
            // FORMAT_ERROR even for a well-formed address. The length must be 12 once colons are
            // removed.
            if (readMacLogFile(productCode) == true && macAddress.Length == 12)
            {
                // The comparison is case-sensitive, so hex letters in the prefix must be
                // uppercase, as ToString("X2") produces.
                if (macAddress.StartsWith("000977" + productNumber.ToString("X2")))
                {
                    // (Length - 1) - 3 = 8 for 12 characters, which takes the last four. A serial
                    // of 0000 is reported as EMPTY.
                    if (!macAddress.Substring((macAddress.Length - 1) - 3).Equals("0000"))
                        return VerifyMacAddrRetCode.OK;
                    else 
                        return VerifyMacAddrRetCode.EMPTY;
                }
                else 
                    return VerifyMacAddrRetCode.INVALID_RANGE;
            }
            return VerifyMacAddrRetCode.FORMAT_ERROR;
        }

        /// <summary>
        /// Method checks if a specific MAC address is already reseved i.e. in the logfile.
        /// </summary>
        /// <param name="macAddress">The MAC address to test; only its last 4 characters are compared i.e 0896FF951234 => 1234.</param>
        /// <returns>True if the address is logged in the file.</returns>
        public bool macAddressIsReserved(String macAddress)
        {
            macAddress = deleteColons(macAddress);

            // Inputs of 4 characters or fewer are never reported as reserved.
            return macAddress.Length > 4 && reservedMacAddresses.Contains(macAddress.Substring(macAddress.Length - 4));
        }

        public String getNewMacAddress(int productCode) 
        {
            int productNumber = getProductNr(productCode);
            // Serials are tried from 0001 up to FFFE. 0000 is skipped because verifyMacAddress
            // rejects it as EMPTY, and 65535 (FFFF) is never reached by the loop.
            ushort j = 0x0001;

            string newMacAddress = "";

            if (readMacLogFile(productCode) == true)
            {
                for (; j < 65535; j++)
                {
                    // The first free serial wins. For product 5 with 0001 taken, this gives
                    // 00:09:77:05:00:02.
                    if (!reservedMacAddresses.Contains(j.ToString("X4")))
                    {
                        newMacAddress = "000977" + productNumber.ToString("X2") + j.ToString("X4");
                        return newMacAddress.Substring(0, 2) + ":" + newMacAddress.Substring(2, 2) + ":" + newMacAddress.Substring(4, 2) + ":" + newMacAddress.Substring(6, 2) + ":" + newMacAddress.Substring(8, 2) + ":" + newMacAddress.Substring(10, 2);
                    }
                }
                // Reached only when every serial from 0001 to FFFE is already logged. The empty
                // string then signals failure to the caller.
                MessageBox.Show("Could not find a free MAC address.", "MAC address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return "";
        }

        /// <summary>
        /// Method gets the username to a specific MAC address. 
        /// </summary>
        /// <param name="macAddress">The MAC address to get the username for.</param>
        /// <param name="productCode">The product code.</param>
        /// <returns>String containing the username, if none o invalid MAC address N/A will be returned.</returns>
        public String getUsernameFrom(String macAddress, int productCode)
        {
            macAddress = deleteColons(macAddress);
            if (verifyMacAddress(macAddress, productCode) != VerifyMacAddrRetCode.OK)
                return "N/A";
            if (!macAddressIsReserved(macAddress))
                return "N/A";

            List<string> filteredDataFromkLogFile = getRawLogFileData(productCode);
            string[] tmpLine;
            foreach (string line in filteredDataFromkLogFile)
            {
                tmpLine = line.Split('\t');
                if (tmpLine.Length >= 4) //check if additional information is available
                {
                    // Compares the full 12-character MAC without colons, case-sensitively. Lines
                    // with fewer than four fields carry no user and are skipped.
                    if (tmpLine[0].Equals(macAddress))
                        return tmpLine[3];
                }
            }
            return "N/A";
        }

        /// <summary>
        /// Method gets the date and time of a given MAC address. 
        /// </summary>
        /// <param name="macAddress">The MAC address to get the date and time for.</param>
        /// <param name="productCode">The product code because every product requires an own logfile.</param>
        /// <returns>DateTime => If the date or the serial does not have entries, the time will be set to 0.</returns>
        public DateTime getDateFrom(String macAddress, int productCode)
        {
            macAddress = deleteColons(macAddress);
            if (verifyMacAddress(macAddress, productCode) == VerifyMacAddrRetCode.OK && macAddressIsReserved(macAddress))
            {
                List<string> filteredDataFromkLogFile = getRawLogFileData(productCode);
                string[] tmpLine;
                foreach (string line in filteredDataFromkLogFile)
                {
                    tmpLine = line.Split('\t');
                    if (tmpLine.Length >= 4) //check if additional information is available
                    {
                        if (tmpLine[0].Equals(macAddress))
                        {
                            // Split the parts to convert the time to a DateTime format to return it 
                            string[] dateSplitted = tmpLine[1].Split('.');
                            string[] timeSplitted = tmpLine[2].Split(':');
                            // Joins date parts (day, month, year) and time parts (hour, minute,
                            // second) into one array. So index 2 is the year and indexes 3 to 5
                            // are the time.
                            string[] Splitted = new string[(dateSplitted.Length + timeSplitted.Length)];

                            Array.Copy(dateSplitted, 0, Splitted, 0, dateSplitted.Length);
                            Array.Copy(timeSplitted, 0, Splitted, dateSplitted.Length, timeSplitted.Length);

                            // Lines with fewer than six date and time parts fall through to the
                            // default DateTime. Non-numeric or out-of-range parts throw from
                            // Convert or the DateTime constructor.
                            if (Splitted.Length >= 6)
                                return new DateTime(Convert.ToInt32(Splitted[2]), Convert.ToInt32(Splitted[1]), Convert.ToInt32(Splitted[0]), Convert.ToInt32(Splitted[3]), Convert.ToInt32(Splitted[4]), Convert.ToInt32(Splitted[5]));
                        }
                    }
                }
            }

            //if something went wrong return DateTime(0) 
            return new DateTime();
        }

        /// <summary>
        /// Translates the enum product code to the product number used in the MAC and as the log
        /// file key. Unlisted codes give 0.
        /// </summary>
        private ProductNumber getProductNr(ProductCode productCode)
        {
            if (productCode == ProductCode.LIGHTLINE_INTERFACE)
                return ProductNumber.LIGHTLINE_INTERFACE;
            else if (productCode == ProductCode.ETHERNET2CAN)
                return ProductNumber.ETHERNET2CAN;
            else if (productCode == ProductCode.E2CAN_GATEWAY_IO)
                return ProductNumber.E2CAN_GATEWAY_IO;
            else if (productCode == ProductCode.CLS_CANAEROSPACE_GATEWAY)
                return ProductNumber.CLS_CANAEROSPACE_GATEWAY;
            else if (productCode == ProductCode.E2CAN_GATEWAY_LC)
                return ProductNumber.E2CAN_GATEWAY_LC;
            else if (productCode == ProductCode.E2CAN_GATEWAY_MK2)
                return ProductNumber.E2CAN_GATEWAY_MK2;
            else if (productCode == ProductCode.SMART_IO)
                return ProductNumber.SMART_IO;
            else return 0;
        }

        /// <summary>
        /// Integer overload. The value is cast straight to ProductCode, so any int is accepted and
        /// unknown ones map to 0.
        /// </summary>
        private int getProductNr(int productCode)
        {
            return (int)getProductNr((Enums.ProductCode)productCode);
        }

        public String deleteColons(String value)
        {
            // A null value throws here. Strings without colons are returned unchanged.
            if (value.Contains(":"))
            {
                char[] chrarrTmp = value.ToCharArray();
                value = "";
                foreach (char c in chrarrTmp)
                {
                    if (!c.Equals(':'))
                        value += c;
                }
            }
            return value;
        }

    }
}
