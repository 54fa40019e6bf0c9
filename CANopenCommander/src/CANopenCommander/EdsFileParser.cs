/*
 * Reads CANopen EDS device description files, which are INI text, into CanOpenObject trees.
 * ReadFile collects the index lists from the MandatoryObjects, OptionalObjects and
 * ManufacturerObjects sections and strips any 0x prefix. It hands each index to getCanObject,
 * which builds the object and its subindex entries, and then sorts the result by index.
 * GetDeviceIdentification and GetProductName read single keys for device type, identity and name
 * without building the full dictionary. Every lookup goes through the private
 * GetPrivateProfileString, which rereads the file from disk on each call and keeps no state
 * between calls, so the public methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VelbeFen.CanPlugin;

namespace CANopenCommander
{
    /*Profile file parser for eds profile files*/
    public class EdsFileParser : DeviceDescriptionFileParser
    {
        /// <summary>
        /// Section and key names as they appear in the EDS text. All three object lists use the
        /// same SupportedObjects key for their entry count, and lookups ignore case.
        /// </summary>
        private const string MANDATORYOBJECTS_SECTION = "MandatoryObjects";
        private const string MANDATORYOBJECTS_KEY = "SupportedObjects";
        private const string OPTIONALOBJECTS_SECTION = "OptionalObjects";
        private const string OPTIONALOBJECTS_KEY = "SupportedObjects";
        private const string MANUFACTUREROBJECTS_SECTION = "ManufacturerObjects";
        private const string MANUFACTUREROBJECTS_KEY = "SupportedObjects";
        private const string PRODUCTNAME_KEY = "ProductName";
        private const string PRODUCTNAME_SECTION = "DeviceInfo";
        /// <summary>
        /// Object 0x1000 is read from its own section, named by the bare hex index, while the
        /// identity fields come from DeviceInfo rather than from a 1018 section.
        /// </summary>
        private const string DEVICE_TYPE_OBJ_SECTION = "1000";
        private const string DEVICE_TYPE_OBJ_KEY = "DefaultValue";
        private const string DEVICE_IDENTITY_OBJ_SECTION = "DeviceInfo";
        private const string DEVICE_IDENTITY_OBJ_VENDORID = "VendorNumber";
        private const string DEVICE_IDENTITY_OBJ_PRODUCTNR = "ProductNumber";
        private const string DEVICE_IDENTITY_OBJ_REV = "RevisionNumber";
        private const string PARAMETER_NAME = "ParameterName";
        private const string SUBOBJECT = "SubNumber";
        private const string OBJECT_TYPE = "ObjectType";
        private const string DATA_TYPE = "DataType";
        private const string ACCESS_TYPE = "AccessType";
        private const string DEFAULT_VALUE = "DefaultValue";
        private const string PDP_MAPPING = "PDOMapping";
        private const string UPPER_LIMIT = "HighLimit";
        private const string LOWER_LIMIT = "LowLimit";

        /// <summary>
        /// Extension without the leading dot, as returned by ProfileFileExtension.
        /// </summary>
        private const string deviceProfileExt = "eds";

        /// <summary>
        /// No setup is needed; every method reads what it needs from the file named in its call.
        /// </summary>
        public EdsFileParser()
        {

        }

        /// <summary>
        /// Returns the file extension for profile files
        /// </summary>
        public string ProfileFileExtension
        {
            get { return deviceProfileExt; }
        }

        /// <summary>
        /// Returns the device type, the vendor ID and the product Code
        /// </summary>
        /// <param name="fileName"></param>
        public CanOpenObject[] GetDeviceIdentification(string fileName)
        {
            // One buffer serves all four reads. GetPrivateProfileString clears it first, so no
            // value carries over, and a missing file or key leaves an empty string.
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(255);
            List<CanOpenObject> identityObjects = new List<CanOpenObject>();

            // Device type object 0x1000 keeps the DefaultValue text exactly as written; it is not
            // parsed into a number.
            CanOpenObject deviceIdObj = new CanOpenObject();
            deviceIdObj.Index = 0x1000;
            GetPrivateProfileString(DEVICE_TYPE_OBJ_SECTION, DEVICE_TYPE_OBJ_KEY, "", buffer, 255, fileName);
            deviceIdObj.DefaultValue = buffer.ToString();
            identityObjects.Add(deviceIdObj);

            // Identity object 0x1018 is built as a parent with an empty DefaultValue and
            // subindexes 1 to 3 for vendor, product number and revision. Subindex 0 is not
            // created.
            deviceIdObj = new CanOpenObject();
            deviceIdObj.Index = 0x1018;
            deviceIdObj.DefaultValue = "";
            deviceIdObj.HasSubobjects = true;

            List<CanOpenObject> subObjects = new List<CanOpenObject>();
            CanOpenObject deviceIdSubObj = new CanOpenObject();
            deviceIdSubObj.Index = deviceIdObj.Index;
            deviceIdSubObj.Subindex = 1;
            deviceIdSubObj.IsSubobject = true;
            GetPrivateProfileString(DEVICE_IDENTITY_OBJ_SECTION, DEVICE_IDENTITY_OBJ_VENDORID, "", buffer, 255, fileName);
            deviceIdSubObj.DefaultValue = buffer.ToString();
            subObjects.Add(deviceIdSubObj);

            deviceIdSubObj = new CanOpenObject();
            deviceIdSubObj.Index = deviceIdObj.Index;
            deviceIdSubObj.Subindex = 2;
            deviceIdSubObj.IsSubobject = true;
            GetPrivateProfileString(DEVICE_IDENTITY_OBJ_SECTION, DEVICE_IDENTITY_OBJ_PRODUCTNR, "", buffer, 255, fileName);
            deviceIdSubObj.DefaultValue = buffer.ToString();
            subObjects.Add(deviceIdSubObj);

            deviceIdSubObj = new CanOpenObject();
            deviceIdSubObj.Index = deviceIdObj.Index;
            deviceIdSubObj.Subindex = 3;
            deviceIdSubObj.IsSubobject = true;
            GetPrivateProfileString(DEVICE_IDENTITY_OBJ_SECTION, DEVICE_IDENTITY_OBJ_REV, "", buffer, 255, fileName);
            deviceIdSubObj.DefaultValue = buffer.ToString();
            subObjects.Add(deviceIdSubObj);

            deviceIdObj.Subobjects = subObjects.ToArray();
            identityObjects.Add(deviceIdObj);

            return identityObjects.ToArray();
        }

        /// <summary>
        /// Returns the product name
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetProductName(string fileName)
        {
            // Returns the DeviceInfo ProductName text, cut to 254 characters, or an empty string
            // when the key or the file is missing.
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(255);

            GetPrivateProfileString(PRODUCTNAME_SECTION, PRODUCTNAME_KEY, "", buffer, 255, fileName);
            return buffer.ToString();
        }

        /// <summary>
        /// Reads a profile file and returns a list of CAN objects
        /// </summary>
        /// <param name="fileName">full path to the profile file</param>
        /// <returns>array of can objects</returns>
        public CanOpenObject[] ReadFile(string fileName)
        {
            List<CanOpenObject> objects = new List<CanOpenObject>();
            CanOpenObject tmpObj;
            // The three lists are read in the order mandatory, optional, manufacturer. Each list's
            // helper throws FormatException if its SupportedObjects key is absent, so a file
            // lacking any of these sections makes ReadFile fail.
            string[] mandatoryObjSections = getMandatoryObjectsSections(fileName);
            foreach (string mandatoryObjSection in mandatoryObjSections)
            {
                tmpObj = new CanOpenObject();
                string section;
                // Entries are written as 0x1000 or as 1000. Splitting 0x1000 on 'x' gives 0 and
                // 1000, and element 1 is the bare hex index that names the object's section.
                if (mandatoryObjSection.StartsWith("0x"))
                {
                    section = mandatoryObjSection.Split('x')[1];
                }
                else
                {
                    section = mandatoryObjSection;
                }

                // getCanObject rereads the file once per key, for the object and again for each of
                // its subindex entries.
                tmpObj = getCanObject(fileName, section);

                objects.Add(tmpObj);
            }

            string[] optionalObjSections = getOptionalObjectsSections(fileName);
            foreach (string optionalObjSection in optionalObjSections)
            {
                tmpObj = new CanOpenObject();
                string section;
                if (optionalObjSection.StartsWith("0x"))
                {
                    section = optionalObjSection.Split('x')[1];
                }
                else
                {
                    section = optionalObjSection;
                }

                tmpObj = getCanObject(fileName, section);

                objects.Add(tmpObj);
            }

            string[] manufacturerObjSections = getManufacturerObjectsSections(fileName);
            foreach (string manufacturerObjSection in manufacturerObjSections)
            {
                tmpObj = new CanOpenObject();
                string section;
                if (manufacturerObjSection.StartsWith("0x"))
                {
                    section = manufacturerObjSection.Split('x')[1];
                }
                else
                {
                    section = manufacturerObjSection;
                }

                tmpObj = getCanObject(fileName, section);

                objects.Add(tmpObj);
            }

            // Sorts by numeric index so mandatory, optional and manufacturer objects interleave,
            // e.g. 0x1000, 0x1001, 0x1018, 0x2000. List.Sort is not stable, so if an index appears
            // in two lists both copies stay and their relative order is not fixed.
            objects.Sort(delegate(CanOpenObject obj1, CanOpenObject obj2) { return obj1.Index.CompareTo(obj2.Index); });

            return objects.ToArray();
        }


        /// <summary>
        /// Returns the raw index strings listed under MandatoryObjects. SupportedObjects gives the
        /// count in decimal or 0x hex, and entries are keyed 1 to count in decimal, e.g.
        /// SupportedObjects=0x3 yields keys 1, 2 and 3. A missing entry comes back as an empty
        /// string, which getCanObject cannot parse.
        /// </summary>
        private string[] getMandatoryObjectsSections(string fileName)
        {
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(255);
            GetPrivateProfileString(MANDATORYOBJECTS_SECTION, MANDATORYOBJECTS_KEY, "", buffer, 255, fileName);
            string[] sections;
            int objectCount;
            // Convert.ToInt32 with base 16 accepts the 0x prefix; without it the text is read as
            // decimal. An empty value throws FormatException.
            if (buffer.ToString().StartsWith("0x"))
            {
                objectCount = Convert.ToInt32(buffer.ToString(), 16);
            }
            else
            {
                objectCount = Convert.ToInt32(buffer.ToString());
            }

            sections = new string[objectCount];

            for (int objectNum = 1; objectNum <= objectCount; objectNum++)
            {
                GetPrivateProfileString(MANDATORYOBJECTS_SECTION, objectNum.ToString(), "", buffer, 255, fileName);
                sections[objectNum - 1] = buffer.ToString();
            }

            return sections;
        }

        /// <summary>
        /// Same scheme as getMandatoryObjectsSections, applied to the OptionalObjects section.
        /// </summary>
        private string[] getOptionalObjectsSections(string fileName)
        {
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(255);
            GetPrivateProfileString(OPTIONALOBJECTS_SECTION, OPTIONALOBJECTS_KEY, "", buffer, 255, fileName);
            string[] sections;
            int objectCount;
            if (buffer.ToString().StartsWith("0x"))
            {
                objectCount = Convert.ToInt32(buffer.ToString(), 16);
            }
            else
            {
                objectCount = Convert.ToInt32(buffer.ToString());
            }

            sections = new string[objectCount];

            for (int objectNum = 1; objectNum <= objectCount; objectNum++)
            {
                GetPrivateProfileString(OPTIONALOBJECTS_SECTION, objectNum.ToString(), "", buffer, 255, fileName);
                sections[objectNum - 1] = buffer.ToString();
            }

            return sections;
        }


        /// <summary>
        /// Same scheme as getMandatoryObjectsSections, applied to the ManufacturerObjects section.
        /// </summary>
        private string[] getManufacturerObjectsSections(string fileName)
        {
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(255);
            GetPrivateProfileString(MANUFACTUREROBJECTS_SECTION, MANUFACTUREROBJECTS_KEY, "", buffer, 255, fileName);
            string[] sections;
            int objectCount;
            if (buffer.ToString().StartsWith("0x"))
            {
                objectCount = Convert.ToInt32(buffer.ToString(), 16);
            }
            else
            {
                objectCount = Convert.ToInt32(buffer.ToString());
            }
            sections = new string[objectCount];

            for (int objectNum = 1; objectNum <= objectCount; objectNum++)
            {
                GetPrivateProfileString(MANUFACTUREROBJECTS_SECTION, objectNum.ToString(), "", buffer, 255, fileName);
                sections[objectNum - 1] = buffer.ToString();
            }
            return sections;
        }

        /// <summary>
        /// Builds one object from the section named by its bare hex index, e.g. section 1018 gives
        /// Index 4120 (0x1018). A nonzero SubNumber makes it a parent whose subindex entries are
        /// read from sections such as 1018sub0. Otherwise the data type, access, default, PDO
        /// mapping and limits are read from the section itself. Absent keys leave the property at
        /// its CanOpenObject default.
        /// </summary>
        private CanOpenObject getCanObject(string fileName, string section)
        {
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(255);
            CanOpenObject obj = new CanOpenObject();

            // Parsed as hex without a prefix, so the caller must already have removed 0x from the
            // section text.
            obj.Index = Convert.ToInt32(section, 16);

            GetPrivateProfileString(section, PARAMETER_NAME, "", buffer, 255, fileName);
            // An absent key yields an empty string, which leaves Name unset rather than empty.
            if (buffer.ToString() != "")//ParameterName vorhanden?
            {
                obj.Name = buffer.ToString();
            }

            GetPrivateProfileString(section, OBJECT_TYPE, "", buffer, 255, fileName);
            if (buffer.ToString() != "")//ObjectType vorhanden?
            {
                int type;
                if (buffer.ToString().StartsWith("0x"))
                {
                    type = Convert.ToInt32(buffer.ToString(), 16);
                }
                else
                {
                    type = Convert.ToInt32(buffer.ToString());
                }
                // The cast does not check the value against the enum, so any number in the file is
                // kept as it is.
                obj.ObjectType = (CanOpenObjectTypes)type;
            }
            GetPrivateProfileString(section, SUBOBJECT, "", buffer, 255, fileName);
            // Only an empty value, 0 and 0x00 count as having no subindexes. Another spelling of
            // zero, such as 0x0, passes this test and gives HasSubobjects true with an empty
            // Subobjects array.
            if (buffer.ToString() != "" && !buffer.ToString().Equals("0") && !buffer.ToString().Equals("0x00"))//SubObject vorhanden?
            {
                obj.HasSubobjects = true;
                // A parent carries no value of its own; its subindex entries hold the defaults.
                obj.DefaultValue = null;

                List<CanOpenObject> subObjList = new List<CanOpenObject>();
                CanOpenObject subobjTmp;

                int subObjCount;
                if (buffer.ToString().StartsWith("0x"))
                {
                    subObjCount = Convert.ToInt32(buffer.ToString(), 16);
                }
                else
                {
                    subObjCount = Convert.ToInt32(buffer.ToString());
                }
                // Subindexes are taken to run without gaps from 0 to SubNumber - 1, e.g.
                // SubNumber=3 reads 1018sub0, 1018sub1 and 1018sub2.
                for (int subObjIndex = 0; subObjIndex < subObjCount; subObjIndex++)
                {
                    subobjTmp = new CanOpenObject();
                    subobjTmp.Index = Convert.ToInt32(section, 16);
                    subobjTmp.Subindex = subObjIndex;
                    subobjTmp.IsSubobject = true;
                    // The subindex is formatted as uppercase hex without padding, so subindex 10
                    // reads section 1018subA. The case-insensitive lookup also matches 1018suba.
                    String strSub = "sub" + subObjIndex.ToString("X");

                    // Each subindex entry reads every key from its own section; nothing is
                    // inherited from the parent object.
                    GetPrivateProfileString(section + strSub, PARAMETER_NAME, "", buffer, 255, fileName);
                    if (buffer.ToString() != "")//ParameterName vorhanden?
                    {
                        subobjTmp.Name = buffer.ToString();
                    }

                    GetPrivateProfileString(section + strSub, OBJECT_TYPE, "", buffer, 255, fileName);
                    if (buffer.ToString() != "")//ObjectType vorhanden?
                    {
                        int type;
                        if (buffer.ToString().StartsWith("0x"))
                        {
                            type = Convert.ToInt32(buffer.ToString(), 16);
                        }
                        else
                        {
                            type = Convert.ToInt32(buffer.ToString());
                        }
                        subobjTmp.ObjectType = (CanOpenObjectTypes)type;
                    }

                    GetPrivateProfileString(section + strSub, DATA_TYPE, "", buffer, 255, fileName);
                    if (buffer.ToString() != "")//DataType vorhanden?
                    {
                        int type;
                        if (buffer.ToString().StartsWith("0x"))
                        {
                            type = Convert.ToInt32(buffer.ToString(), 16);
                        }
                        else
                        {
                            type = Convert.ToInt32(buffer.ToString());
                        }
                        subobjTmp.DataType = (CanOpenStandardDataTypes)type;
                    }

                    GetPrivateProfileString(section + strSub, ACCESS_TYPE, "", buffer, 255, fileName);
                    if (buffer.ToString() != "")//AccessType vorhanden?
                    {
                        subobjTmp.AccessType = StrToAccessType(buffer.ToString());
                    }

                    GetPrivateProfileString(section + strSub, DEFAULT_VALUE, "", buffer, 255, fileName);
                    if (buffer.ToString() != "")//DefaultValue vorhanden?
                    {
                        subobjTmp.DefaultValue = buffer.ToString();
                    }

                    GetPrivateProfileString(section + strSub, PDP_MAPPING, "", buffer, 255, fileName);
                    if (buffer.ToString() != "")//PdoMapping vorhanden?
                    {
                        // PDOMapping is read as decimal only, so a value with a 0x prefix throws
                        // FormatException. Any nonzero number means true.
                        subobjTmp.PdoMapping = Convert.ToBoolean(Convert.ToInt32(buffer.ToString()));
                    }

                    // Limits are reset first, so HasLimits ends true if either HighLimit or
                    // LowLimit is present, with the other left at 0.
                    subobjTmp.HasLimits = false;
                    subobjTmp.HighLimit = 0;
                    subobjTmp.LowLimit = 0;

                    GetPrivateProfileString(section + strSub, UPPER_LIMIT, "", buffer, 255, fileName);
                    if (buffer.ToString() != "")//upper limit vorhanden?
                    {
                        if (buffer.ToString().StartsWith("0x"))
                        {
                            // Limits are unsigned 32-bit. A negative value such as -5 makes
                            // Convert.ToUInt32 throw OverflowException, while 0xFFFFFFFF gives
                            // 4294967295.
                            subobjTmp.HighLimit = Convert.ToUInt32(buffer.ToString(), 16);
                        }
                        else
                        {
                            subobjTmp.HighLimit = Convert.ToUInt32(buffer.ToString());
                        }
                        subobjTmp.HasLimits = true;
                    }
                    GetPrivateProfileString(section + strSub, LOWER_LIMIT, "", buffer, 255, fileName);
                    if (buffer.ToString() != "")//lower limit vorhanden?
                    {
                        if (buffer.ToString().StartsWith("0x"))
                        {
                            subobjTmp.LowLimit = Convert.ToUInt32(buffer.ToString(), 16);
                        }
                        else
                        {
                            subobjTmp.LowLimit = Convert.ToUInt32(buffer.ToString());
                        }
                        subobjTmp.HasLimits = true;
                    }

                    subObjList.Add(subobjTmp);
                }
                obj.Subobjects = subObjList.ToArray();
            }
            else
            {
                // Plain variable: the same keys that a subindex entry uses are read from the
                // object's own section.
                obj.HasSubobjects = false;

                GetPrivateProfileString(section, DATA_TYPE, "", buffer, 255, fileName);
                if (buffer.ToString() != "")//DataType vorhanden?
                {
                    int type;
                    if (buffer.ToString().StartsWith("0x"))
                    {
                        type = Convert.ToInt32(buffer.ToString(), 16);
                    }
                    else
                    {
                        type = Convert.ToInt32(buffer.ToString());
                    }
                    obj.DataType = (CanOpenStandardDataTypes)type;
                }

                GetPrivateProfileString(section, ACCESS_TYPE, "", buffer, 255, fileName);
                if (buffer.ToString() != "")//AccessType vorhanden?
                {
                    obj.AccessType = StrToAccessType(buffer.ToString());
                }

                GetPrivateProfileString(section, DEFAULT_VALUE, "", buffer, 255, fileName);
                if (buffer.ToString() != "")//DefaultValue vorhanden?
                {
                    obj.DefaultValue = buffer.ToString();
                }

                GetPrivateProfileString(section, PDP_MAPPING, "", buffer, 255, fileName);
                if (buffer.ToString() != "")//PdoMapping vorhanden?
                {
                    obj.PdoMapping = Convert.ToBoolean(Convert.ToInt32(buffer.ToString()));
                }

                // As for subindex entries, a single limit present is enough to set HasLimits, with
                // the missing bound left at 0.
                obj.HasLimits = false;
                obj.HighLimit = 0;
                obj.LowLimit = 0;

                GetPrivateProfileString(section, UPPER_LIMIT, "", buffer, 255, fileName);
                if (buffer.ToString() != "")//upper limit vorhanden?
                {
                    if (buffer.ToString().StartsWith("0x"))
                    {
                        obj.HighLimit = Convert.ToUInt32(buffer.ToString(), 16);
                    }
                    else
                    {
                        obj.HighLimit = Convert.ToUInt32(buffer.ToString());
                    }
                    obj.HasLimits = true;
                }
                GetPrivateProfileString(section, LOWER_LIMIT, "", buffer, 255, fileName);
                if (buffer.ToString() != "")//lower limit vorhanden?
                {
                    if (buffer.ToString().StartsWith("0x"))
                    {
                        obj.LowLimit = Convert.ToUInt32(buffer.ToString(), 16);
                    }
                    else
                    {
                        obj.LowLimit = Convert.ToUInt32(buffer.ToString());
                    }
                    obj.HasLimits = true;
                }
            }

            return obj;
        }

        /// <summary>
        /// The match ignores case; "rww" and "rwr" (read-write, mappable to an RPDO or a TPDO) are
        /// ReadWrite. Any unknown text and an empty string map to ReadOnly.
        /// </summary>
        public CanOpenAccessType StrToAccessType(string accessType)
        {
            CanOpenAccessType AccessType;

            // ToLowerInvariant needs a non-null string; getCanObject only calls this method with
            // non-empty text.
            switch (accessType.ToLowerInvariant())
            {
                case "rw": case "rww": case "rwr": AccessType = CanOpenAccessType.ReadWrite; break;
                case "wo": AccessType = CanOpenAccessType.WriteOnly; break;
                case "ro": AccessType = CanOpenAccessType.ReadOnly; break;
                case "const": AccessType = CanOpenAccessType.Const; break;
                default: AccessType = CanOpenAccessType.ReadOnly; break;
            }

            return AccessType;
        }

        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// Managed INI read in place of kernel32's: section and key names ignore case, the value is
        /// trimmed and cut to size - 1 characters, def when the file, section or key is missing.
        /// </summary>
        private static int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath)
        {
            // value starts as def and is replaced only by a match. currentSection stays null until
            // the first bracket line, so keys above any section never match.
            string value = def, currentSection = null;
            // A missing file is treated as empty, which returns def instead of throwing.
            foreach (string line in System.IO.File.Exists(filePath) ? System.IO.File.ReadAllLines(filePath) : new string[0])
            {
                string text = line.Trim();
                // The test equals > 0 skips lines with no = and lines starting with =, since
                // neither has a key.
                int equals = text.IndexOf('=');
                if (text.StartsWith("["))
                {
                    // Trim strips every leading and trailing bracket, so [1018sub1] becomes
                    // 1018sub1.
                    currentSection = text.Trim('[', ']').Trim();
                }
                else if (equals > 0 && string.Equals(currentSection, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(text.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    value = text.Substring(equals + 1).Trim();
                    // The first matching key wins, and later duplicates in the same section are
                    // ignored.
                    break;
                }
            }
            // A value of size or more characters is cut to size - 1, i.e. 254 with the 255 passed
            // by every caller here. retVal is cleared first so that callers can reuse one buffer
            // across reads.
            retVal.Clear().Append(value.Length < size ? value : value.Substring(0, size - 1));
            // Returns the number of characters copied; the callers in this class ignore it and
            // read the buffer instead.
            return retVal.Length;
        }

    }
}
