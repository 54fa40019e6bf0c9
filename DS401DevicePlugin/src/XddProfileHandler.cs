/*
 * Finds CANopen device description (.xdd) files in the CANDeviceProfiles folder under the
 * application's startup directory and reads attribute values from them. getXddFiles lists the
 * files. getCompatibleXddFiles loads each one and drops those whose identity object's sub-index 02
 * default value differs from the requested code. The getValueFrom overloads reopen a single file
 * by name and search its CANopenObject elements by index and, optionally, by subIndex. Every call
 * reloads the XML from disk, and nothing parsed is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace DS401DevicePlugin
{
    class XddProfileHandler
    {
        /// <summary>
        /// Index string compared with each CANopenObject's index attribute in getCompatibleXddFiles
        /// to find the identity object.
        /// </summary>
        private string identityObject;
        private string objectNameProductCode;
        private string attributeNameProductCode;

        public XddProfileHandler(
            String indexOfIdentityObject,
            String objectNameOfProductCode, 
            String attributeNameOfProductCode)
        {
            this.identityObject = indexOfIdentityObject;
            this.objectNameProductCode = objectNameOfProductCode;
            this.attributeNameProductCode = attributeNameOfProductCode;
        }

        private List<FileInfo> getXddFiles()
        {
            // The folder path is built from Application.StartupPath, not the working directory,
            // and the filter keeps only .xdd files.
            FileInfo[] files = new DirectoryInfo(Application.StartupPath + "/CANDeviceProfiles").GetFiles("*.xdd");

            List<FileInfo> list = new List<FileInfo>();

            for (int i = 0; i < files.Length; ++i)
            {
                list.Add(files[i]);
            }
            return list;
        }

        /// <summary>
        /// Returns the xdd files whose identity object has a sub-index "02" with a hexadecimal
        /// defaultValue equal to productCode. Files that lack that object or that sub-index stay in
        /// the list.
        /// </summary>
        public List<FileInfo> getCompatibleXddFiles(int productCode)
        {
            XmlDocument xml_doc;
            List<FileInfo> list = getXddFiles();

            for (int i = 0; i < list.Count; ++i)
            { //on appelle chaque fichier 1 par 1
                // The path is rebuilt from the file name under the profiles folder instead of
                // using FileInfo.FullName.
                if (File.Exists(Application.StartupPath + "/CANDeviceProfiles/" + list[i].Name))
                {
                    xml_doc = new XmlDocument();
                    // A null resolver keeps the loader from fetching external resources, such as a
                    // referenced DTD, while parsing.
                    xml_doc.XmlResolver = null;
                    xml_doc.Load(Application.StartupPath + "/CANDeviceProfiles/" + list[i].Name);

                    XmlNodeList nodeList = xml_doc.GetElementsByTagName("CANopenObject");
                    for (int j = 0; j < nodeList.Count; ++j)
                    {
                        XmlAttributeCollection attCol = nodeList[j].Attributes;
                        XmlNode att = attCol.GetNamedItem("index");

                        //Trouve l'element dont l'adresse correspond à this.identityObject
                        if (att.Value.Equals(this.identityObject))
                        {
                            XmlNodeList nodeList2 = nodeList[j].ChildNodes;

                            //On cherche la sous-adresse 2, qui correspond au Produit ID:
                            for (int k = 0; k < nodeList2.Count; ++k)
                            {
                                XmlAttributeCollection attCol2 = nodeList2[k].Attributes;
                                att = attCol2.GetNamedItem("subIndex");

                                // Matching is exact string equality, so the sub-index must be
                                // written as "02", not "2".
                                if (att.Value.Equals("02"))
                                {
                                    att = attCol2.GetNamedItem("defaultValue");

                                    // The default value is parsed as hexadecimal: "1A" gives 26,
                                    // which must equal productCode for the file to be kept.
                                    if (Convert.ToInt32(att.Value, 16) != productCode)
                                    {
                                        // Removing the entry and then decrementing i makes the
                                        // outer loop revisit the same position, which now holds
                                        // the next file.
                                        list.RemoveAt(i); //Si le Produit ID est différent de celui recherché dans le xdd,
                                        --i; //on enlève le fichier de la liste renvoyée par la fonction.
                                    }
                                }
                            }
                        }
                    }
                } else {
                    // A missing file is reported but not removed, so it is still returned.
                    MessageBox.Show("File" + list[i].Name + " doesn't exist :("); 
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the named attribute of the first child, in document order, whose subIndex
        /// matches under a CANopenObject with a matching index. Returns null when file is null or
        /// missing, when nothing matches, or when the attribute is absent.
        /// </summary>
        public String getValueFrom(String objectIndex, String objectSubIndex, String attributeName, FileInfo file)
        {
            if (file != null && File.Exists(Application.StartupPath + "/CANDeviceProfiles/" + file.Name))
            {
                XmlDocument xml_doc = new XmlDocument();
                xml_doc.XmlResolver = null;
                xml_doc.Load(Application.StartupPath + "/CANDeviceProfiles/" + file.Name);

                XmlNodeList nodeList = xml_doc.GetElementsByTagName("CANopenObject");
                for (int j = 0; j < nodeList.Count; ++j)
                {
                    XmlAttributeCollection attCol = nodeList[j].Attributes;
                    XmlNode att = attCol.GetNamedItem("index");

                    //Trouve l'element dont l'adresse correspond à la valeur de objectIndex
                    if (att.Value.Equals(objectIndex))
                    {
                        XmlNodeList nodeList2 = nodeList[j].ChildNodes;

                        //On cherche le sous-element dont l'adresse correspond à la valeur de objectSubIndex
                        for (int k = 0; k < nodeList2.Count; ++k)
                        {
                            XmlAttributeCollection attCol2 = nodeList2[k].Attributes;
                            att = attCol2.GetNamedItem("subIndex");

                            if (att.Value.Equals(objectSubIndex))
                            {
                                att = attCol2.GetNamedItem(attributeName);
                                return att != null ? att.Value : null;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Works like the four-argument overload but reads the attribute from the CANopenObject
        /// element itself, with no sub-index lookup. The first object with a matching index decides
        /// the result.
        /// </summary>
        public String getValueFrom(String objectIndex, String attributeName, FileInfo file)
        {
            if (File.Exists(Application.StartupPath + "/CANDeviceProfiles/" + file.Name))
            {
                XmlDocument xml_doc = new XmlDocument();
                xml_doc.XmlResolver = null;
                xml_doc.Load(Application.StartupPath + "/CANDeviceProfiles/" + file.Name);

                XmlNodeList nodeList = xml_doc.GetElementsByTagName("CANopenObject");
                for (int j = 0; j < nodeList.Count; ++j)
                {
                    XmlAttributeCollection attCol = nodeList[j].Attributes;
                    XmlNode att = attCol.GetNamedItem("index");

                    //Trouve l'element dont l'adresse correspond à la valeur de objectIndex
                    if (att.Value.Equals(objectIndex))
                    {
                            att = attCol.GetNamedItem(attributeName);
                            return att != null ? att.Value : null;
                    }
                }
            }
            return null;
        }
    }
}
