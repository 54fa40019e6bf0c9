/*
 * Holds shared, assignable default adjustment settings: an 18-step force profile that rises to 100
 * over its first nine entries and is zero after that, three flags, a scale factor and a target
 * torque.
 */
namespace Control_Loading_Setup
{
    public static class AdjustmentDefaultValues
    {
        public static ushort[] FORCE_PROFILE = { 10, 20, 30, 40, 50, 60, 70, 85, 100, 0, 0, 0, 0, 0, 0, 0, 0, 0 };
        public static bool MOVE_BACK_ENABLE = true;
        public static bool RUN_PROFILE_MODE = true;
        public static bool SET_OFFSET_SENSOR = true;

        public static ushort SCALE_FAKTOR = 200;
        public static short TARGET_TORQUE = 10;
    }
}
