/*
 * Describes one CANopen device by its identity numbers, its device description file and the GUI
 * plugins it supports. Such descriptions are loaded from a factory XML file and a user XML file
 * under the program data path. Reading parses CANDevice elements in a fixed child order and
 * returns them sorted by product code. SearchDeviceConfig then picks the first entry whose device
 * type, vendor ID and product code match. Entries can be added to or removed from the user file
 * through XmlDocument, with all numbers written as "0x"-prefixed uppercase hex, the form the
 * removal query matches.
 */
using CANopenCommander.Properties;
using CANopenCommander.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace CANopenCommander
{
    class DeviceConfiguration
    {
        #region Fields
        private UInt32 deviceType;
        private UInt32 vendorId;
        private UInt32 productCode;
        private UInt32 revisionNr;
        private string deviceDescriptionFile;
        private GuiPluginId[] supportedPlugins;
        #endregion

        #region Properties
        public UInt32 DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        public UInt32 VendorId
        {
            get { return vendorId; }
            set { vendorId = value; }
        }

        public UInt32 ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }

        public UInt32 RevisionNr
        {
            get { return revisionNr; }
            set { revisionNr = value; }
        }

        public string DeviceDescriptionFile
        {
            get { return deviceDescriptionFile; }
            set { deviceDescriptionFile = value; }
        }

        public GuiPluginId[] SupportedPlugins
        {
            get { return supportedPlugins; }
            set { supportedPlugins = value; }
        }
        #endregion

        #region Methods


        /// <summary>
        /// Only device type, vendor ID and product code are compared. When several entries share
        /// them, the first in array order wins, and the method returns null when none matches.
        /// </summary>
        public static DeviceConfiguration SearchDeviceConfig(
            DeviceConfiguration[] deviceConfigs,
            UInt32 deviceType,
            UInt32 vendorId,
            UInt32 productCode,
            UInt32 revNr
            )
        {
            DeviceConfiguration foundDeviceConfig = null;
            foreach(DeviceConfiguration devConfig in deviceConfigs){
                if (devConfig.deviceType == deviceType &&
                    devConfig.vendorId == vendorId     &&
                    devConfig.productCode == productCode)
                {
                    foundDeviceConfig = devConfig;
                    break;
                }
            }
            return foundDeviceConfig;
        }
        
        /// <summary>
        /// Read xddFile elements from the Xml configuration file.
        /// </summary>
        /// <returns>Array of the found xddFile elements</returns>
        public static DeviceConfiguration[] ReadCalrenorDeviceConfigFile()
        {
            return readDeviceConfigFile(ProgramDataPath.GetPath(Settings.Default.FactoryDeviceConfigFile));
        }

        /// <summary>
        /// Read version attribute of "CANDeviceConfigurations" node.
        /// </summary>
        /// <returns>Version of ConfigFile</returns>
        public static Version ReadCalrenorDeviceConfigFileVersion()
        {
            // Stays null when the factory file does not exist.
            Version fileVersion = null;
            string fileName = ProgramDataPath.GetPath(Settings.Default.FactoryDeviceConfigFile);
            if (System.IO.File.Exists(fileName))
            {
                using (XmlReader xmlReader = XmlReader.Create(fileName))
                {
                    xmlReader.MoveToContent();
                    if (xmlReader.IsStartElement("CANDeviceConfigurations"))
                    {
                        // The Version constructor throws if the version attribute is missing or is
                        // not a dotted number such as "1.2".
                        fileVersion = new Version(xmlReader.GetAttribute("version"));
                    }
                    else
                    {
                        throw new ApplicationException("Factory device configuration file content is wrong.");
                    }
                }
            }
            return fileVersion;
        }


        /// <summary>
        /// Read xddFile elements from the Xml configuration file.
        /// </summary>
        /// <returns>Array of the found xddFile elements</returns>
        public static DeviceConfiguration[] ReadUserDeviceConfigFile()
        {
            return readDeviceConfigFile(ProgramDataPath.GetPath(Settings.Default.UserDeviceConfigFile));
        }


        /// <summary>
        /// Returns an empty array when the file does not exist. Otherwise it expects each CANDevice
        /// to contain a description file element, then supportedPlugins, then nothing else.
        /// </summary>
        private static DeviceConfiguration[] readDeviceConfigFile(string fileName)
        {
            List<DeviceConfiguration> devConfigs = new List<DeviceConfiguration>();
            List<GuiPluginId> plugins = new List<GuiPluginId>();
            DeviceConfiguration item;
            if (System.IO.File.Exists(fileName))
            {
                GuiPluginId plg;
                using (XmlReader xmlReader = XmlReader.Create(fileName))
                {
                    xmlReader.MoveToContent();
                    // Consumes the root start tag. IsStartElement skips whitespace before testing
                    // each following CANDevice.
                    xmlReader.ReadStartElement("CANDeviceConfigurations");
                    while (xmlReader.IsStartElement("CANDevice"))
                    {
                        item = new DeviceConfiguration();
                        // StrToInt accepts both forms, so "0x191" and "401" both give 401. The int
                        // result is then cast to UInt32.
                        item.deviceType = (UInt32)CustomConvert.StrToInt(xmlReader.GetAttribute("deviceType"));
                        item.vendorId = (UInt32)CustomConvert.StrToInt(xmlReader.GetAttribute("vendorId"));
                        item.productCode = (UInt32)CustomConvert.StrToInt(xmlReader.GetAttribute("productCode"));
                        item.revisionNr = (UInt32)CustomConvert.StrToInt(xmlReader.GetAttribute("revisionNumber"));
                        // Moves past the CANDevice start tag and into its children, so the
                        // attributes have to be read before this call.
                        xmlReader.Read();

			//Handle deviceDescriptionFile and xddFile
			if (xmlReader.IsStartElement("deviceDescriptionFile"))
			{
			    // Either element name is accepted. If neither is present,
			    // ReadElementString("xddFile") throws an XmlException.
			    item.deviceDescriptionFile = xmlReader.ReadElementString("deviceDescriptionFile");
			}
			else
			{
			    item.deviceDescriptionFile = xmlReader.ReadElementString("xddFile");
			}


                        // The plugin list is reused for each device. ToArray below gives each item
                        // its own copy.
                        plugins.Clear();
                        xmlReader.ReadToNextSibling("supportedPlugins");
                        // An empty <supportedPlugins/> has no end tag, so ReadStartElement alone
                        // consumes it. A non-empty one needs the matching ReadEndElement.
                        if (!xmlReader.IsEmptyElement)
                        {
                            xmlReader.ReadStartElement("supportedPlugins");
                            while (xmlReader.IsStartElement("plugin"))
                            {
                                plg = new GuiPluginId();
                                plg.AssemblyName = xmlReader.GetAttribute("assemblyName");
                                plg.ClassName = xmlReader.GetAttribute("className");
                                // Read steps past each plugin element, so plugin elements are read
                                // only through their attributes.
                                xmlReader.Read();
                                plugins.Add(plg);
                            }
                            xmlReader.ReadEndElement();
                        }
                        else
                        {
                            xmlReader.ReadStartElement("supportedPlugins");
                        }
                        item.SupportedPlugins = plugins.ToArray();

                        devConfigs.Add(item);
                        // Consumes </CANDevice>, leaving the reader ready for the next CANDevice
                        // sibling.
                        xmlReader.ReadEndElement();
                    }
                }
            }
            // OrderBy is stable, so entries with equal product codes keep their file order.
            return devConfigs.OrderBy(o=>o.ProductCode).ToArray();
        }

        /// <summary>
        /// Loads the user file, or builds a new root typed "UserConfigFile" if it does not exist.
        /// It then appends one CANDevice and saves. Existing entries are not checked, so adding the
        /// same device twice gives two elements.
        /// </summary>
        public static void AddUserDeviceConfigEntry(DeviceConfiguration devConfig)
        {
            System.Xml.XmlDocument doc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities.
            doc.XmlResolver = null;
            System.Xml.XmlElement el;
            System.Xml.XmlElement eel;
            System.Xml.XmlElement pl;

            System.Xml.XmlAttribute attr;

            string filename = ProgramDataPath.GetPath(Settings.Default.UserDeviceConfigFile);
            if (System.IO.File.Exists(filename))
            {
                doc.Load(filename);
            }
            else
            {
                eel = doc.CreateElement("CANDeviceConfigurations");
                attr = doc.CreateAttribute("type");
                attr.Value = "UserConfigFile";
                eel.Attributes.Append(attr);
                doc.AppendChild(eel);
            }

            el = doc.CreateElement("CANDevice");
            attr = doc.CreateAttribute("deviceType");
            // Numbers are written as "0x" plus uppercase hex, for example 401 becomes "0x191". The
            // reader parses this form and the removal query matches it.
            attr.Value = "0x" + devConfig.deviceType.ToString("X");
            el.Attributes.Append(attr);
            attr = doc.CreateAttribute("vendorId");
            attr.Value = "0x" + devConfig.vendorId.ToString("X");
            el.Attributes.Append(attr);
            attr = doc.CreateAttribute("productCode");
            attr.Value = "0x" + devConfig.productCode.ToString("X");
            el.Attributes.Append(attr);
            attr = doc.CreateAttribute("revisionNumber");
            attr.Value = "0x" + devConfig.revisionNr.ToString("X");
            el.Attributes.Append(attr);

            //Handle deviceDescriptionFile
            eel = doc.CreateElement("deviceDescriptionFile");
            // An empty path leaves an empty element, which the reader reads back as "".
            if (devConfig.deviceDescriptionFile != "")
            {
                eel.InnerText = devConfig.deviceDescriptionFile;
            }
            el.AppendChild(eel);
            

            pl = doc.CreateElement("supportedPlugins");
            // SupportedPlugins has to be non-null here; an empty array writes an empty
            // supportedPlugins element.
            foreach(GuiPluginId gpi in devConfig.supportedPlugins){
                eel = doc.CreateElement("plugin");
                attr = doc.CreateAttribute("assemblyName");
                attr.Value = gpi.AssemblyName;
                eel.Attributes.Append(attr);
                attr = doc.CreateAttribute("className");
                attr.Value = gpi.ClassName;
                eel.Attributes.Append(attr);
                pl.AppendChild(eel);
            }
            el.AppendChild(pl);
            
            doc.DocumentElement.AppendChild(el);
            doc.Save(filename);
        }
        
        public static void RemoveUserDeviceConfigEntry(DeviceConfiguration devConfig)
        {
            System.Xml.XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            System.Xml.XmlNode node;
            string filename = ProgramDataPath.GetPath(Settings.Default.UserDeviceConfigFile);
            if (System.IO.File.Exists(filename))
            {
                doc.Load(filename);
                
                // The XPath compares attribute strings exactly. It finds only entries stored in
                // the same "0x"-plus-uppercase form without leading zeros, as
                // AddUserDeviceConfigEntry writes them.
                string searchStr = String.Format("CANDevice[@deviceType = '0x{0:X}' and @vendorId = '0x{1:X}' and @productCode = '0x{2:X}' and @revisionNumber = '0x{3:X}']",
                    devConfig.deviceType,
                    devConfig.vendorId,
                    devConfig.productCode,
                    devConfig.revisionNr
                );

                node = doc.FirstChild.SelectSingleNode(searchStr);
                // Removes the first matching CANDevice under the document's first child, then
                // rewrites the whole file.
                doc.FirstChild.RemoveChild(node);

                doc.Save(filename);
            }
        }
        #endregion
    }
}
