/*
 * Persists drive and motion settings, held as strings, in an XML file through XmlSerializer. Only
 * the public string fields are written. The private file path is not serialized, so LoadSettings
 * sets it again after reading.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace DriveCyclicTestPlugin.Control
{
    public class SettingsManager
    {
        #region Fields
        public string DriveCfgCycleTimeMs;
        public string DriveCfgInhibitTimeMs;
        public string DriveCfgModeOfOpIndex;
        public string MotionCfgVelocity;
        public string MotionCfgPos1;
        public string MotionCfgPos2;
        public string MotionCfgIdleTimeMs;
        public string MotionCfgRampRatio;
        public string MotionCfgRampPower;
        public string MotionCfgMaxTargetTorque;
        public string MotionCfgTorqueStepSize;
        public string MotionCfgConstTargetTorque;
        public string MotionCfgEnaConstTargetTorque;
        #endregion

        #region Private locals
        private string _filePath;
        #endregion

        #region Public methods
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create instances while
        /// deserializing.
        /// </summary>
        public SettingsManager() { }

        public SettingsManager(string filePath)
        {
            _filePath = filePath;
        }

        /// <summary>
        /// Creates the parent folder if needed and overwrites the file. The constructor without a
        /// path leaves _filePath null, so only instances created with a path or by LoadSettings can
        /// be stored.
        /// </summary>
        public void StoreSettings()
        {
            if (!Directory.Exists(Directory.GetParent(_filePath).FullName))
            {
                Directory.CreateDirectory(Directory.GetParent(_filePath).FullName);
            }

            XmlSerializer serializer = new XmlSerializer(typeof(SettingsManager));
            TextWriter writer = new StreamWriter(_filePath);
            serializer.Serialize(writer, this);
            writer.Close();
        }

        /// <summary>
        /// A missing file, or one that fails to deserialize, gives a new instance bound to the same
        /// path with every field null. The error message is written to the console.
        /// </summary>
        public static SettingsManager LoadSettings(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return new SettingsManager(filePath);
            }
            else
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SettingsManager));
                TextReader reader = new StreamReader(filePath);

                try
                {
                    SettingsManager settings = (SettingsManager)serializer.Deserialize(reader);
                    reader.Close();
                    settings._filePath = filePath;
                    return settings;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    reader.Close();
                    return new SettingsManager(filePath);
                }
            }
        }
        #endregion
    }
}
