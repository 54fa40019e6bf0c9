/*
 * Holds four 32-bit descriptor values (header marker, version, features and CRC), all zero until a
 * caller sets them through the properties.
 */
using System;

namespace FirmwareUpdatePlugin
{
    public class UaDescr
    {
        /* offsets for binary files */
        public const UInt32 UA_HEADER_MARKER_OFFSET = 0x00;
        public const UInt32 UA_VERSION_OFFSET = 0x02;
        public const UInt32 UA_FEATURES_OFFSET = 0x04;
        public const UInt32 UA_CRC_OFFSET = 0x0E;

        public UaDescr()
        {
            uaHeaderMarker = 0;
            uaVersion = 0;
            uaFeatures = 0;
            uaCrc = 0;
        }

        public UInt32 UaHeaderMarker
        {
            get { return uaHeaderMarker; }
            set { uaHeaderMarker = value; }
        }

        public UInt32 UaVersion
        {
            get { return uaVersion; }
            set { uaVersion = value; }
        }

        public UInt32 UaFeatures
        {
            get { return uaFeatures; }
            set { uaFeatures = value; }
        }

        public UInt32 UaCrc
        {
            get { return uaCrc; }
            set { uaCrc = value; }
        }

        private UInt32 uaHeaderMarker;
        private UInt32 uaVersion;
        private UInt32 uaFeatures;
        private UInt32 uaCrc;
    }
}
