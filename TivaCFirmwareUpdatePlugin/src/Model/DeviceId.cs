/*
 * Decodes the two 32-bit device identification words into typed fields by shifting and masking
 * fixed bit ranges. The first word gives the version, class and revision; the second gives family,
 * part number, pin count, temperature range, package, RoHS flag and qualification.
 * HwSpec.GetChipId reads Family, DeviceClass and PartNumber from the result to pick a chip.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public class DeviceId
    {
        public uint Did0Version { get; }
        public DeviceClass DeviceClass { get; }
        public uint MajorRevision { get; }
        public uint MinorRevision { get; }
        public uint Did1Version { get; }
        public Family Family { get; }
        public PartNumber PartNumber { get; }
        public uint PinCount { get; }
        public TemperatureRange TemperatureRange { get; }
        public PackageType PackageType { get;  }
        public bool RoHSCompliant { get;  }
        public QualificationStatus QualificationStatus { get; }

        public DeviceId(uint did0, uint did1)
        {
            // Each field is (word >> shift) & mask; e.g. did0 = 0x10050102 gives version 1, class
            // 0x05, major revision 1 and minor revision 2.
            Did0Version = (did0 >> 28) & 0x7;
            DeviceClass = (DeviceClass)((did0 >> 16) & 0xff);
            MajorRevision = (did0 >> 8) & 0xf;
            MinorRevision = (did0 >> 0) & 0xf;

            Did1Version = (did1 >> 28) & 0x7;
            Family = (Family)((did1 >> 24) & 0xf);
            PartNumber = (PartNumber)((did1 >> 16) & 0xff);
            // The pin count starts at 0 and stays 0 for codes 0 and 1, and for codes 6 and 7 when
            // the class does not match.
            PinCount = 0;
            // Bits 13 to 15 of did1 hold the pin code; e.g. did1 & 0xE000 = 0x6000 gives code 3,
            // which means 64 pins.
            switch ((did1 >> 13) & 0x7)
            {
                case 0x2:
                    PinCount = 100;
                    break;
                case 0x3:
                    PinCount = 64;
                    break;
                case 0x4:
                    PinCount = 144;
                    break;
                case 0x5:
                    PinCount = 157;
                    break;
                // Code 6 means different counts per class, so DeviceClass must already be decoded
                // from did0 before this switch runs.
                case 0x6:
                    {
                        if (DeviceClass == DeviceClass.TivaTm4c123x)
                        {
                            PinCount = 168;
                        }
                        else if (DeviceClass == DeviceClass.TivaSnowflake)
                        {
                            PinCount = 128;
                        }
                        break;
                    }
                case 0x7:
                    {
                        if (DeviceClass == DeviceClass.TivaSnowflake)
                        {
                            PinCount = 212;
                        }
                        break;
                    }
            }
            // The low bits of did1 give bits 5 to 7 for temperature range, bits 3 to 4 for
            // package, bit 2 for RoHS and bits 0 to 1 for qualification.
            TemperatureRange = (TemperatureRange)((did1 >> 5) & 0x7);
            PackageType = (PackageType)((did1 >> 3) & 0x3);
            RoHSCompliant = ((did1 >> 2) & 0x1) == 0x1;
            QualificationStatus = (QualificationStatus)(did1 & 0x3);
        }

    }
}
