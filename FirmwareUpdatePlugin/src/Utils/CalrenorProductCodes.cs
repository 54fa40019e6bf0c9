/*
 * Names product codes as unsigned constants and answers yes-or-no questions about a given code, so
 * callers can branch on device model without repeating the numbers.
 */
using System;

namespace FirmwareUpdatePlugin.Utils
{
    public static class CalrenorProductCodes
    {
        public const uint UNKNOWN = 0;
        public const uint E2CAN_GATEWAY_IO = 38;

        public const uint MICRO_DRIVE_CAN = 4003;
        public const uint MICRO_DRIVE_ETHERCAT = 4004;

        public const uint UA_LEGACY = 0;
        public const uint UA = 0x55410000;
        public const uint UA_MASK = 0xFFFF0000;

        public const uint GER1085_ECAT2IO = 45;

        public static Boolean DeviceRejectsEepromFullErase(uint prodCode)
        {
            return prodCode == MICRO_DRIVE_CAN ||
                   prodCode == MICRO_DRIVE_ETHERCAT;
        }

        public static Boolean IsRestrictedEthercatDevice(uint prodCode)
        {
            return prodCode == GER1085_ECAT2IO;
        }

        public static Boolean IsUpdateAgent(uint prodCode)
        {
            // True for 0, which is also the value of UNKNOWN, or for any code whose upper 16 bits
            // match UA; for example, 0x55410007 & 0xFFFF0000 = 0x55410000 gives true.
            return prodCode == UA_LEGACY || ((prodCode & UA_MASK) == UA);
        }
    }
}
