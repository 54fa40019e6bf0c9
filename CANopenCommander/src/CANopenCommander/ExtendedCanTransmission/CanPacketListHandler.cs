/*
 * Saves and loads lists of CanPacket as XML: a CANPacketList root with one ListObject element per
 * packet, and the frame's fields held in attributes. The constructor only makes sure the parent
 * folder of the given path exists, and each method takes its own file path. Errors are shown in a
 * message box and not thrown, and a failed or missing load leaves the list null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace CANopenCommander.ExtendedCanTransmission
{
    class CanPacketListHandler
    {
        public CanPacketListHandler(string directoryPath)
        {
            // The argument is handled as a file path. FileInfo.Directory is the folder that
            // contains it, so a path naming a folder creates only the folder above it.
            var file = new FileInfo(directoryPath);

            if (!file.Directory.Exists)
            {
                file.Directory.Create();
            }
        }

        public void SaveCanPacketList(string filepath, List<CanPacket> canPacketlist)
        {
            XmlDocument doc = new XmlDocument();

            try
            {
                XmlElement xmlListObject;
                XmlElement xmlElement = doc.CreateElement("CANPacketList");
                XmlAttribute attribute;

                foreach (CanPacket canPacket in canPacketlist)
                {
                    xmlListObject = doc.CreateElement("ListObject");

                    attribute = doc.CreateAttribute("COB-ID");
                    // The COB-ID is written as at least three uppercase hex digits, for example
                    // 0x18 as "018". OpenCanPacketList parses it back with base 16.
                    attribute.Value = canPacket.CobId.ToString("X3");
                    xmlListObject.Attributes.Append(attribute);

                    attribute = doc.CreateAttribute("Data");
                    attribute.Value = canPacket.Data;
                    xmlListObject.Attributes.Append(attribute);

                    // DataLength counts space-separated tokens, so empty Data still gives 1.
                    // OpenCanPacketList does not read this attribute.
                    string[] dataLength = canPacket.Data.Split(' ');
                    attribute = doc.CreateAttribute("DataLength");
                    attribute.Value = dataLength.Length.ToString();
                    xmlListObject.Attributes.Append(attribute);

                    attribute = doc.CreateAttribute("Description");
                    attribute.Value = canPacket.Description;
                    xmlListObject.Attributes.Append(attribute);

                    xmlElement.AppendChild(xmlListObject);
                }

                // The whole document is built in memory before Save, so an error while building
                // leaves an existing file untouched.
                doc.AppendChild(xmlElement);
                doc.Save(filepath);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error while saving packetlist");
            }
        }

        public void OpenCanPacketList(string filepath, out List<CanPacket> canPacketList)
        {
            // Stays null when the file does not exist, unlike a file that exists but holds no
            // packets.
            canPacketList = null;

            try
            {
                if (File.Exists(filepath))
                {
                    canPacketList = new List<CanPacket>();
                    CanPacket canPacket;
                    using (XmlReader reader = XmlReader.Create(filepath))
                    {
                        reader.MoveToContent();
                        reader.ReadStartElement("CANPacketList");
                        reader.Read();
                        // IsStartElement skips whitespace before testing, so the loop stops at the
                        // first node that is not a ListObject start tag, such as the closing root
                        // tag.
                        while (reader.IsStartElement("ListObject"))
                        {
                            canPacket = new CanPacket();
                            // Base 16 turns "018" into 24. A missing COB-ID attribute gives null,
                            // which Convert.ToInt32 turns into 0.
                            canPacket.CobId = Convert.ToInt32(reader.GetAttribute("COB-ID"), 16);
                            canPacket.Data = reader.GetAttribute("Data");
                            canPacket.Description = reader.GetAttribute("Description");
                            canPacketList.Add(canPacket);
                            // Saved ListObject elements have no content, so one Read moves on to
                            // the next sibling.
                            reader.Read();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Drops any partly filled list, so callers get null instead of a shortened list.
                canPacketList = null;
                MessageBox.Show(e.Message, "Error while reading packetlist");
            }
        }
    }
}
