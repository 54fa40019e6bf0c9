/*
 * Pairs a device type and its identity data (name, serial number, software version) with a table
 * of per-device reference forces. MeasureForce and TargetDmsForce look up that table using the
 * current DeviceType, so changing DeviceType or RefValues changes what they return. The nested
 * ReferenceValues starts from built-in values for every device, and ReadFromFile can then
 * overwrite them from lines of the form "name = measureForce, targetDmsForce". A non-null table
 * must be supplied before either force property is read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Control_Loading_Setup
{
    public class AdjustmentValues
    {
        /// <summary>
        /// Table of the measurement force and target DMS force for each Device, which the file
        /// loader can override.
        /// </summary>
        public class ReferenceValues
        {
            private const string FILE_SEPARATOR = "=";
            private const string FILE_VALUE_SEPARATOR = ",";

            private const string FILE_STICK = "stick";
            private const string FILE_AILERON = "aileron";
            private const string FILE_ELEVATOR = "elevator";
            private const string FILE_PEDAL = "pedal";
            private const string FILE_COLLECTIVE = "collective";

            /// <summary>
            /// Both dictionaries get an entry for each of the five Device members in the
            /// constructor, so the indexers in the getters find a key for every declared member.
            /// </summary>
            private Dictionary<Device, int> measureForceRef;
            private Dictionary<Device, short> targetDmsForceRef;

            public ReferenceValues()
            {
                measureForceRef = new Dictionary<Device, int>();
                measureForceRef.Add(Device.Stick, 2);
                measureForceRef.Add(Device.Aileron, 2);
                measureForceRef.Add(Device.Elevator, 5);
                measureForceRef.Add(Device.Pedal, 5);
                measureForceRef.Add(Device.Collective, 5);

                targetDmsForceRef = new Dictionary<Device, short>();
                targetDmsForceRef.Add(Device.Stick, 120);
                targetDmsForceRef.Add(Device.Aileron, 40);
                targetDmsForceRef.Add(Device.Elevator, 40);
                targetDmsForceRef.Add(Device.Pedal, 40);
                targetDmsForceRef.Add(Device.Collective, 40);
            }

            /// <summary>
            /// Returns the file value if one was loaded, otherwise the built-in value; for example,
            /// Elevator gives 5 and Stick gives 2.
            /// </summary>
            public int GetMeasureForce(Device device)
            {
                return measureForceRef[device];
            }

            public short GetTargetDmsForce(Device device)
            {
                return targetDmsForceRef[device];
            }

            /// <summary>
            /// Returns false and leaves every value unchanged when the file does not exist.
            /// Otherwise it passes each line to parseFileLine and returns true, even if no line
            /// matched a device. Exceptions from opening or reading the file reach the caller.
            /// </summary>
            public bool ReadFromFile(string path)
            {
                try
                {
                    if (File.Exists(path))
                    {
                        using (StreamReader fileStream = new StreamReader(path))
                        {
                            while (!fileStream.EndOfStream)
                            {
                                parseFileLine(fileStream.ReadLine());
                            }
                        }

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Example: "  Pedal = 7, 35" gives the key "pedal" and the values "7" and "35", so
            /// Pedal's measure force becomes 7 and its DMS force becomes 35. "elevator=4" sets only
            /// the measure force. Lines without "=" and unknown device names are ignored, and so is
            /// any text after a second "=" or a second comma.
            /// </summary>
            private void parseFileLine(string line)
            {
                if (line.Contains(FILE_SEPARATOR))
                {
                    string[] fileLines = line.Split(FILE_SEPARATOR.ToCharArray());

                    if (fileLines.Length >= 2)
                    {
                        string[] fileValues;

                        if (fileLines[1].Contains(FILE_VALUE_SEPARATOR))
                        {
                            fileValues = fileLines[1].Split(FILE_VALUE_SEPARATOR.ToCharArray());
                        }
                        else
                        {
                            fileValues = new string[] { fileLines[1] };
                        }

                        // Trimming and lowercasing the key lets names match regardless of case or
                        // surrounding spaces, for example "STICK " matches "stick".
                        fileLines[0] = fileLines[0].Trim();
                        fileLines[0] = fileLines[0].ToLower();

                        for (int i = 0; i < fileValues.Length; i++)
                        {
                            fileValues[i] = fileValues[i].Trim();
                        }

                        Device dev;
                        int measVal;
                        short dmsVal;

                        switch (fileLines[0])
                        {
                            case FILE_STICK:
                                dev = Device.Stick;
                                break;
                            case FILE_AILERON:
                                dev = Device.Aileron;
                                break;
                            case FILE_ELEVATOR:
                                dev = Device.Elevator;
                                break;
                            case FILE_PEDAL:
                                dev = Device.Pedal;
                                break;
                            case FILE_COLLECTIVE:
                                dev = Device.Collective;
                                break;
                            default:
                                return;
                        }

                        // If the first value does not parse as an int, the existing measure force
                        // stays in place.
                        if (Int32.TryParse(fileValues[0], out measVal))
                        {
                            measureForceRef[dev] = measVal;
                        }

                        // The DMS force is optional. It must parse into the short range
                        // (-32768..32767), otherwise the existing value is kept.
                        if (fileValues.Length > 1 && Int16.TryParse(fileValues[1], out dmsVal))
                        {
                            targetDmsForceRef[dev] = dmsVal;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stored by reference, so several AdjustmentValues can share one table, and a later
        /// ReadFromFile on it changes their forces.
        /// </summary>
        private ReferenceValues refValues;

        public ReferenceValues RefValues
        {
            get { return refValues; }
            set { refValues = value; }
        }

        private Device deviceType;

        /// <summary>
        /// Keys for both reference dictionaries and the file parser's switch. A new member needs an
        /// entry in each of them, or the force getters throw for it.
        /// </summary>
        public enum Device
        { 
            Stick,
            Aileron,
            Elevator,
            Pedal,
            Collective
        }

        private string deviceName;
        
        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }

        private uint serialNr;

        public uint SerialNr
        {
            get { return serialNr; }
            set { serialNr = value; }
        }

        private string softwareVersion;

        public string SoftwareVersion
        {
            get { return softwareVersion; }
            set { softwareVersion = value; }
        }

        /// <summary>
        /// Example: with DeviceType Stick and the built-in table, this returns 2 and TargetDmsForce
        /// returns 120.
        /// </summary>
        public int MeasureForce
        {
            get { return refValues.GetMeasureForce(deviceType); }
        }

        public short TargetDmsForce
        {
            get { return refValues.GetTargetDmsForce(deviceType); }
        }
        
        public Device DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        public AdjustmentValues(Device device, ReferenceValues refValues, string deviceName, uint serialNr, string softVers)
        {
            this.deviceType = device;
            this.refValues = refValues;

            this.deviceName = deviceName;
            this.serialNr = serialNr;
            this.softwareVersion = softVers;
        }
    }
}
