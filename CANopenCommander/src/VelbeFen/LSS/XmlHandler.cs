/*
 * Saves and loads the vendor ID and product code list used by the LSS scan as an XML file with one
 * VendorIdAndProductCodeNode element per entry. Each value is written as a 0x-prefixed,
 * eight-digit hex attribute. Only these two fields are stored, so entries read back are built with
 * the two-argument LssDevInfo constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace VelbeFen.LSS
{
    public class XmlHandler
    {
        public XmlHandler()
        {

        }

        /// <summary>
        /// Builds the whole document in memory and saves it to xmlFilePath, replacing any existing
        /// file. For example, vendor ID 0x1A becomes VendorID="0x0000001A".
        /// </summary>
        public void WriteVendorIdAndProductCodeList(string xmlFilePath, List<LssDevInfo> vendorIdAndProductCodeList)
        {
            XmlDocument xmlDocument = new XmlDocument();

            XmlElement elementTable = xmlDocument.CreateElement("VendorIdAndProductCodeTable");
            foreach (LssDevInfo lssDevInfo in vendorIdAndProductCodeList)
            {
                XmlElement element1 = xmlDocument.CreateElement("VendorIdAndProductCodeNode");

                XmlAttribute attribute1 = xmlDocument.CreateAttribute("VendorID");
                attribute1.Value = "0x" + lssDevInfo.VendorId.ToString("X8");
                element1.Attributes.Append(attribute1);

                attribute1 = xmlDocument.CreateAttribute("ProductCode");
                attribute1.Value = "0x" + lssDevInfo.ProductCode.ToString("X8");
                element1.Attributes.Append(attribute1);

                elementTable.AppendChild(element1);

            }

            xmlDocument.AppendChild(elementTable);
            xmlDocument.Save(xmlFilePath);
        }

        /// <summary>
        /// Returns an empty list when the file does not exist. Convert.ToUInt32 with base 16
        /// accepts the 0x prefix that the writer adds, and a missing attribute yields 0.
        /// </summary>
        public List<LssDevInfo> ReadVendorIdAndProductCodeList(string xmlFilePath)
        {
            List<LssDevInfo> vendorIdAndProductCodeList = new List<LssDevInfo>();

            if (File.Exists(xmlFilePath))
            {
                using (XmlReader xmlReader = XmlReader.Create(xmlFilePath))
                {
                    xmlReader.MoveToContent();
                    xmlReader.ReadStartElement("VendorIdAndProductCodeTable");

                    xmlReader.Read(); // move to VendorIdAndProductCodeNode
                    // IsStartElement skips whitespace before testing the name, so reading stops at
                    // the first node that is not a VendorIdAndProductCodeNode start tag, such as
                    // the table's end tag.
                    while (xmlReader.IsStartElement("VendorIdAndProductCodeNode"))
                    {
                        UInt32 vendorId = Convert.ToUInt32(xmlReader.GetAttribute("VendorID"), 16);
                        UInt32 productCode = Convert.ToUInt32(xmlReader.GetAttribute("ProductCode"), 16);
                        LssDevInfo lssDevInfo = new LssDevInfo(vendorId, productCode);
                        vendorIdAndProductCodeList.Add(lssDevInfo);

                        xmlReader.Read();
                    }
                }
            }

            return vendorIdAndProductCodeList;
        }
    }
}
