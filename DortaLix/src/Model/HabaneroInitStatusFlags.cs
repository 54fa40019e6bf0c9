/*
 * Unpacks an initialization status word into eleven read-only booleans, one for each of bits 0 to
 * 10. The constructor reads the value once, so each object is a fixed snapshot of the word it was
 * built from. Bits 11 and above are ignored.
 */
namespace DortaLix.Model
{
    public class HabaneroInitStatusFlags
    {
        public bool HabaneroModeEna { get; }
        public bool HomingPosAvailable { get; }
        public bool ZeroPosAvailable { get; }
        public bool FProfDataAvailable { get; }
        public bool DoorWeightAvailable { get; }
        public bool HbnProfDataAvailable { get; }
        public bool ConfigDone { get; }
        public bool Safety1InitDone { get; }
        public bool Safety2InitDone { get; }
        public bool Enc1InitDone { get; }
        public bool Enc2InitDone { get; }
        /// <summary>
        /// A flag is true when its bit is set. For example, value 0x41 (bits 0 and 6) sets only
        /// HabaneroModeEna and ConfigDone.
        /// </summary>
        public HabaneroInitStatusFlags(uint value)
        {
            HabaneroModeEna = (value & (1 << 0)) != 0;
            HomingPosAvailable = (value & (1 << 1)) != 0;
            ZeroPosAvailable = (value & (1 << 2)) != 0;
            FProfDataAvailable = (value & (1 << 3)) != 0;
            DoorWeightAvailable = (value & (1 << 4)) != 0;
            HbnProfDataAvailable = (value & (1 << 5)) != 0;
            ConfigDone = (value & (1 << 6)) != 0;
            Safety1InitDone = (value & (1 << 7)) != 0;
            Safety2InitDone = (value & (1 << 8)) != 0;
            Enc1InitDone = (value & (1 << 9)) != 0;
            Enc2InitDone = (value & (1 << 10)) != 0;
        }
    }
}
