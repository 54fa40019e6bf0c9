/*
 * Maps the four supported CAN baudrate values 125, 250, 500 and 1000 to indices 0 to 3 and back
 * again.
 */
namespace TivaCFirmwareUpdatePlugin.Utils
{
    public static class CanBaudrate
    {
        public const int BaudrateCount = 4;
        public static int CanBaudrateToIndex(ushort baudrate)
        {
            switch (baudrate)
            {
                case 125:
                    return 0;
                case 250:
                    return 1;
                case 500:
                    return 2;
                // Any value not listed gets index 3, the same as 1000; so 800 maps to 3, and 3
                // maps back to 1000.
                case 1000:
                default:
                    return 3;
            }
        }

        public static ushort IndexToCanBaudrate(int index)
        {
            switch (index)
            {
                case 0:
                    return 125;
                case 1:
                    return 250;
                case 2:
                    return 500;
                // Any index outside 0 to 3, including a negative one, returns 1000.
                case 3:
                default:
                    return 1000;
            }
        }
    }
}
