/*
 * Named integer command values for the device control word; SWITCH_ON and DISABLE_OPERATION share
 * the value 7.
 */
namespace Control_Loading_Setup
{
    public static class Controlword 
    {
        public static int SHUTDOWN = 6;
        public static int SWITCH_ON = 7;
        public static int ENABLE_OPERATION = 15;
        public static int DISABLE_OPERATION = 7;
        public static int FAULT_RESET = 128;
        public static int DISABLE_VOLTAGE = 0;
        public static int QUICK_STOP = 2;
    }
}
