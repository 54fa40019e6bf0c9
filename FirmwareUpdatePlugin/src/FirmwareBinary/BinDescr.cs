/*
 * Carries what FirmwareParser.AnalyseBinaryStructure reads from a binary's descriptor: type,
 * version, product code, firmware commands, update-agent features and the word position of the
 * descriptor. The properties only store values; keeping them consistent is up to whoever fills
 * them.
 */
namespace FirmwareUpdatePlugin.FirmwareBinary
{
    public class BinDescr
    {
        #region Public Constants
        /// <summary>
        /// BinaryType holds one of these three values. BIN_TYPE_NODESC is set when no descriptor
        /// was found.
        /// </summary>
        public const uint BIN_TYPE_FW       = 0x00000001;
        public const uint BIN_TYPE_UAGENT   = 0x00000002;
        public const uint BIN_TYPE_NODESC   = 0x00000032;

        /// <summary>
        /// Bit 1 of FirmwareCommands. NeutralizeCrcSkipCommand clears it in the firmware buffer,
        /// not in this object.
        /// </summary>
        public const uint FW_CMD_CRC_SKIP   = 0x00000002;
        #endregion

        #region Private fields
        private uint binaryType;
        private uint fwVersion;
        private uint productCode;
        private uint crc;
        private uint firmwareCommands;
        private uint uaFeatures;
        /// <summary>
        /// Word index of the descriptor marker in the firmware buffer. 0 means no descriptor,
        /// because real positions start at word 14.
        /// </summary>
        private uint iteratorOfDescriptorInsideBinary;
        #endregion

        public BinDescr()
        {
            binaryType  = 0;
            fwVersion   = 0;
            productCode = 0;
            crc         = 0;
            firmwareCommands = 0;
            uaFeatures  = 0;
            iteratorOfDescriptorInsideBinary = 0;
        }
        public uint BinaryType
        {
            get { return binaryType; }
            set { binaryType = value; }
        }
        public uint FwVersion
        {
            get { return fwVersion; }
            set { fwVersion = value; }
        }
        public uint ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }
        public uint Crc
        {
            get { return crc; }
            set { crc = value; }
        }
        public uint FirmwareCommands
        {
            get { return firmwareCommands; }
            set { firmwareCommands = value; }
        }
        public uint UaFeatures
        {
            get { return uaFeatures; }
            set { uaFeatures = value; }
        }
        public uint IteratorOfDescriptorInsideBinary
        {
            get { return this.iteratorOfDescriptorInsideBinary; }
            set { this.iteratorOfDescriptorInsideBinary = value; }
        }
    }
}
