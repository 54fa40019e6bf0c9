/*
 * Holds a mutable pair of integer bounds; values are stored as given, and nothing requires the
 * minimum to be at or below the maximum.
 */
namespace DS401DevicePlugin
{
    public class RangeValues
    {
        private int minValue;
        private int maxValue;

        public RangeValues(int min, int max)
        {
            this.minValue = min;
            this.maxValue = max;
        }

        public int MinValue {
            get { return minValue; }
            set { minValue = value; }
        }

        public int MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }
    }
}
