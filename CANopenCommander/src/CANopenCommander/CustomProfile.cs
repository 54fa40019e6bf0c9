/*
 * Holds a user-defined set of CANopen objects with a name and comment, and saves it as an indented
 * XML file. WriteToFile emits a CustomCANProfile root with ProfileName, ProfileComment and a
 * CANopenObjectList. Each CANopenObject in that list has a hex index and either a value attribute
 * or nested CANopenSubObject children. ReadFromFile walks the same layout but keeps only objects
 * and subindexes found in the device profile passed in, cloning them and setting their string
 * values; entries it can't match are gathered and shown in a message box. WriteToFile writes to
 * FileName, which ReadFromFile sets but the constructors do not.
 */
using CANopenCommander.Utils;
using System;
using System.Collections.Generic;
using System.Configuration;    // ApplicationSettingsBase, ApplicationScopedSetting, UserScopedSetting
using System.Linq;
using System.Xml.Serialization;
using VelbeFen.CanPlugin;
using System.Xml;
using System.IO;
using System.Windows.Forms;    // MessageBox

 
namespace CANopenCommander
{
    /// <summary>
    /// Profile type implemented by users.
    /// </summary>
    public class CustomProfile
    {

        #region Properties
        /// <summary>
        /// Name of the CustomProfile.
        /// </summary>
        public string Name = "";

        /// <summary>
        /// File name (full path) of the CustomProfile.
        /// </summary>
        public string FileName = "";

        /// <summary>
        /// Comment for profile.
        /// </summary>
        public string Comment = "";
        
        /// <summary>
        /// CANopen objects of custom profile.
        /// </summary>
        public CanOpenObject[] CanObjects;

        #endregion
        
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public CustomProfile()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">Name (friendly description) of the CustomProfile.</param>
        /// <param name="canObjects">CANopen objects of the profile.</param>
        /// <param name="comment">Comment for profile.</param>
        public CustomProfile(
            string name,
            CanOpenObject[] canObjects,
            string comment
        )
        {
            this.Name = name;
            this.CanObjects = canObjects;
            this.Comment = comment;
        }
        #endregion
       
        #region Methods

        /// <summary>
        /// Write CustomProfile to file.
        /// </summary>
        public void WriteToFile()
        {
            // CanObjects has to be set before writing, because the parameterless constructor
            // leaves it null.
            CanOpenObject[] cob = this.CanObjects;
            bool isWritten;
            XmlWriterSettings xmlSettings;

            xmlSettings = new XmlWriterSettings();
            xmlSettings.Indent = true;
            xmlSettings.IndentChars = "  ";
            
            // XmlWriter.Create replaces any existing file at FileName. The CustomCANProfile root
            // element is closed when the writer is disposed at the end of this block.
            using (XmlWriter writer = XmlWriter.Create(FileName, xmlSettings))
            {
                // start writing
                writer.WriteStartElement("CustomCANProfile");

                writer.WriteStartElement("ProfileName");
                writer.WriteString(this.Name);
                writer.WriteEndElement();

                writer.WriteStartElement("ProfileComment");
                writer.WriteString(this.Comment);
                writer.WriteEndElement();

                writer.WriteStartElement("CANopenObjectList");

                for (int i = 0; i < cob.Length; i++)
                {
                    if (cob[i].HasSubobjects)
                    {
                        // The CANopenObject element is opened only when the first subobject is
                        // reached. An object flagged HasSubobjects with an empty Subobjects array
                        // therefore writes nothing at all.
                        isWritten = false;
                        for (int j = 0; j < cob[i].Subobjects.Length; j++)
                        {
                            if (!isWritten)
                            {
                                writer.WriteStartElement("CANopenObject");      // List of subindexes for specific index i
                                // The index is written as uppercase hex with no prefix, so 0x1017
                                // becomes "1017". ReadFromFile parses it back with base 16.
                                writer.WriteAttributeString("index", cob[i].Index.ToString("X"));
                                isWritten = true;
                            }
                            writer.WriteStartElement("CANopenSubObject");   // List of subindexes for specific index i
                            writer.WriteAttributeString("subIndex", cob[i].Subobjects[j].Subindex.ToString("X"));
                            writer.WriteAttributeString("value", cob[i].Subobjects[j].StrValue);
                            writer.WriteEndElement();
                        }
                        // Closes the CANopenObject element only if the loop above actually opened
                        // one.
                        if (isWritten)
                        {
                            writer.WriteEndElement();
                        }
                    }
                    else
                    {
                        // An object without subobjects keeps its value on the object element
                        // itself. The element is then empty, which is how ReadFromFile tells the
                        // two forms apart.
                        writer.WriteStartElement("CANopenObject");      // List of subindexes for specific index i
                        writer.WriteAttributeString("index", cob[i].Index.ToString("X"));
                        writer.WriteAttributeString("value", cob[i].StrValue);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Read CustomProfile from file.
        /// </summary>
        public void ReadFromFile(string fileName, CanOpenObject[] deviceProfile)
        {
            List<CanOpenObject> objList = new List<CanOpenObject>();    // list that contains profile objects
            List<CanOpenObject> subIndexList = new List<CanOpenObject>();
            CanOpenObject tempObj;
            CanOpenObject tempSubObj;
            bool readObjResult;
            int index, subIndex;
            string notSupIndex = "";
            int notSupIndexCnt = 0;
            string notSupSubIndex = "";
            int notSupSubIndexCnt = 0;
            
            using (XmlReader reader = XmlReader.Create(fileName))
            {
                reader.MoveToContent();
                
                this.FileName = fileName;
                // Each ReadToFollowing skips forward to the named element, and ReadString takes
                // its text. The three sections are therefore expected in this order: name,
                // comment, object list.
                reader.ReadToFollowing("ProfileName");
                this.Name = reader.ReadString();

                reader.ReadToFollowing("ProfileComment");
                this.Comment = reader.ReadString();

                reader.ReadToFollowing("CANopenObjectList");
                // If the list contains no CANopenObject, this returns false. The loop is then
                // skipped and CanObjects ends up as an empty array.
                readObjResult = reader.ReadToDescendant("CANopenObject");
                while (readObjResult)
                {
                    // For example, index "1018" parses to 4120. That number is used both for the
                    // device lookup and for the subindex lookups below.
                    index = Convert.ToInt32(reader.GetAttribute("index"), 16);
                    tempObj = CanOpenObject.SearchObject(index, deviceProfile);
                    if (tempObj != null)                                                            // Ignore objects which doesn't exist
                    {
                        // Works on the Clone result rather than the device profile entry, and sets
                        // StrValue and the flags on that copy. A missing value attribute becomes
                        // "".
                        tempObj = (CanOpenObject)tempObj.Clone();

                        if (reader.GetAttribute("value") != null)
                        {
                            tempObj.StrValue = reader.GetAttribute("value");
                        }
                        else
                        {
                            tempObj.StrValue = "";
                        }
                        
                        tempObj.IsSubobject = false;
                        // A non-empty element is taken to contain CANopenSubObject children, which
                        // matches how WriteToFile lays objects out.
                        tempObj.HasSubobjects = !reader.IsEmptyElement;

                        // One list is reused for every object. It is cleared here, and ToArray
                        // gives each object its own array.
                        subIndexList.Clear();
                        if (tempObj.HasSubobjects)
                        {
                            // The do-while processes the node this call moved to, then steps
                            // through its siblings. An object whose subindexes all fail the lookup
                            // keeps an empty Subobjects array.
                            reader.ReadToDescendant("CANopenSubObject");
                            do
                            {
                                subIndex = Convert.ToInt32(reader.GetAttribute("subIndex"), 16);
                                tempSubObj = CanOpenObject.SearchSubobject(index, subIndex, deviceProfile);
                                if (tempSubObj != null)
                                {
                                    tempSubObj = (CanOpenObject)tempSubObj.Clone();
                                    tempSubObj.StrValue = reader.GetAttribute("value");
                                    subIndexList.Add(tempSubObj);
                                }
                                else
                                {
                                    // The index is shown as four hex digits and the subindex in
                                    // decimal. For example, index 0x1018 with subindex "A" is
                                    // reported as "subindex 10".
                                    notSupSubIndex += "  Object with index 0x" + index.ToString("X4") +
                                                      ", subindex " + subIndex.ToString() + 
                                                      " (value \"" + reader.GetAttribute("value") + "\") \r\n";
                                    notSupSubIndexCnt++;
                                }
                            } while (reader.ReadToNextSibling("CANopenSubObject"));
                            tempObj.Subobjects = subIndexList.ToArray();
                        }
                        
                        objList.Add(tempObj);
                        // Both branches move to the next CANopenObject sibling, so the loop ends
                        // after the last one.
                        readObjResult = reader.ReadToNextSibling("CANopenObject");
                    }
                    else
                    {
                        notSupIndex += "  Object with index 0x" + index.ToString("X4") + "\r\n";
                        notSupIndexCnt++;
                        readObjResult = reader.ReadToNextSibling("CANopenObject");
                    }
                    
                }
                this.CanObjects = objList.ToArray();
            }

            // Past 10 unknown indexes or 20 unknown subindexes, only the counts are shown, keeping
            // the box short. Otherwise every entry is listed; for example, 3 unknown indexes and
            // no unknown subindexes gives the full list.
            if (notSupIndexCnt > 10 || notSupSubIndexCnt > 20)
            {
                MessageBox.Show("Could not load " + notSupIndexCnt.ToString() + " idexes and " + 
                                notSupSubIndexCnt.ToString() + " individual subindexes." , 
                                "Loading warning",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
            else
            {
                if (notSupIndexCnt > 0 || notSupSubIndexCnt > 0)
                {
                    MessageBox.Show("Could not load some objects from ccp file: \r\n\r\n" + notSupIndex + notSupSubIndex,
                                    "Loading warning",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion
    }
}
