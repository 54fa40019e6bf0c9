/*
 * Computes a longitudinal redundancy check as the running XOR of every byte fed in, starting from
 * a seed that Checksum holds.
 */
namespace LongitudialRedundancyCheck
{
    public class LRC
    {
        public const byte DEFAULT_START_VALUE = 0;

        private byte checksum;

        public byte Checksum
        {
            get
            {
                return checksum;
            }

            set
            {
                checksum = value;
            }
        }

        public LRC()
        {
            Reset();
        }

        public LRC(byte startValue)
        {
            Reset(startValue);
        }

        public void Reset()
        {
            checksum = 0;
        }

        public void Reset(byte startValue)
        {
            checksum = startValue;
        }

        public void AddData(byte data)
        {
            // XOR is order-independent and self-inverse: with seed 0, adding 0x12 then 0x34 gives
            // 0x26, and adding 0x26 again gives 0.
            checksum ^= data;
        }

        public void AddData(byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                checksum ^= data[i];
            }
        }
    }
}
