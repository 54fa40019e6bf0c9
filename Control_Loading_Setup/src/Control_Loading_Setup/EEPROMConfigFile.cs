using System;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace Control_Loading_Setup
{
    /// <summary>
    /// Loads an encrypted configuration file and writes its CANopen objects into the device EEPROM.
    /// </summary>
    public class EEPROMConfigFile
    {
        public delegate void EEPROMConfigFileHandler(string msg);
        public event EEPROMConfigFileHandler Output;

        private EliteEEPROMOperations eepromOp;
        private string filepath;
        public string Filepath
        {
            get { return this.filepath; }
            set { this.filepath = value; }
        }

        public EEPROMConfigFile(string filepath, EliteEEPROMOperations eepromOp)
        {
            this.filepath = filepath;
            this.eepromOp = eepromOp;
        }

        private void output(string msg)
        {
            if (Output != null)
            {
                Output(msg);
            }
        }

        /// <summary>
        /// The extension check is case sensitive. It throws FileNotFoundException for a missing,
        /// empty or wrongly named path instead of returning a result.
        /// </summary>
        public DecryptFileResult Decrypt(out byte[] configFileContent)
        {
            if (this.filepath == null || this.filepath == string.Empty || Path.GetExtension(this.filepath) != ".ccpx" || !File.Exists(this.filepath))
            {
                throw new FileNotFoundException("Filepath of configuration file is either missing or invalid.");
            }
            return EEPROMConfigFileDecryptor.DecryptFile(this.filepath, out configFileContent);
        }

        /// <summary>
        /// Returns found, written and skipped counts. Null or empty content returns all zeros and
        /// does not touch the device.
        /// </summary>
        public ParseFileResult Parse(byte[] fileContent, EliteDeviceOperations deviceOp)
        {
            ParseFileResult returnValue = new ParseFileResult(0, 0, 0);
            if (fileContent != null && fileContent.Length > 0)
            {
                // The drive is shut down and unlocked before any EEPROM write, and locked again
                // only after the whole file has been processed.
                deviceOp.ShutDownDevice();
                deviceOp.DisablePwProtection();
                try
                {
                
                MemoryStream sr = new MemoryStream(fileContent);
                sr.Seek(0, SeekOrigin.Begin);
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // DTDs are ignored and no resolver is used, so no external resources are loaded
                // while parsing.
                readerSettings.DtdProcessing = DtdProcessing.Ignore;
                readerSettings.XmlResolver = null;
                XPathDocument doc = new XPathDocument(XmlReader.Create(sr, readerSettings));
                XPathNodeIterator iterator = doc.CreateNavigator().Select("//CANopenObjectList/CANopenObject[@index]");
                if (iterator.Count > 0)
                {
                    while (iterator.MoveNext())
                    {
                        // node iterator contains data entries
                        int index = Convert.ToInt16(iterator.Current.GetAttribute("index", iterator.Current.NamespaceURI), 16);
                        // The index is turned back into four-digit uppercase hex to find this
                        // object's sub-objects. Only sub-objects that have both subIndex and value
                        // attributes are selected.
                        XPathNodeIterator subIterator = iterator.Current.Select("//CANopenObjectList/CANopenObject[@index='" + index.ToString("X4") + "']/CANopenSubObject[@subIndex and @value]");
                        if (subIterator.Count > 0)
                        {
                            while (subIterator.MoveNext())
                            {
                                int subIndex = Convert.ToInt16(subIterator.Current.GetAttribute("subIndex", iterator.Current.NamespaceURI), 16);
                                string value = subIterator.Current.GetAttribute("value", subIterator.Current.NamespaceURI);
                                // Sub-index 0 entries inside a sub-object list are ignored and not
                                // counted.
                                if (subIndex > 0)
                                {
                                    returnValue.TotallyFoundObjects++;
                                    if (value != string.Empty)
                                    {
                                        if (this.eepromOp.SetObjectInEEPROM(index, subIndex, value))
                                        {
                                            returnValue.AmountWrittenObjects++;
                                        }
                                        else
                                        {
                                            returnValue.AmountSkippedObjects++;
                                        }
                                    }
                                    else
                                    {
                                        returnValue.AmountSkippedObjects++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An object with no usable sub-objects is written at sub-index 0,
                            // using its own value attribute.
                            returnValue.TotallyFoundObjects++;
                            if (this.eepromOp.SetObjectInEEPROM(Convert.ToInt16(iterator.Current.GetAttribute("index", iterator.Current.NamespaceURI), 16),
                                                                0,
                                                                iterator.Current.GetAttribute("value", iterator.Current.NamespaceURI)))
                            {
                                returnValue.AmountWrittenObjects++;
                            }
                            else
                            {
                                returnValue.AmountSkippedObjects++;
                            }
                        }
                    }
                }

                }
                finally
                {
                    deviceOp.EnablePwProtection();
                }
            }
            return returnValue;
        }

    }
}
