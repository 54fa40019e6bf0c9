/*
 * Holds the counts of objects written, skipped and found in total while parsing a file, set in the
 * constructor and changeable through the properties.
 */
namespace Control_Loading_Setup
{
    public class ParseFileResult
    {
        int amountWrittenObjects;
        int amountSkippedObjects;
        int totallyFoundObjects;

        public int AmountWrittenObjects
        {
            get
            {
                return amountWrittenObjects;
            }
            set
            {
                amountWrittenObjects = value;
            }
        }
        public int AmountSkippedObjects
        {
            get
            {
                return amountSkippedObjects;
            }
            set
            {
                amountSkippedObjects = value;
            }
        }
        public int TotallyFoundObjects
        {
            get
            {
                return totallyFoundObjects;
            }
            set
            {
                totallyFoundObjects = value;
            }
        }

        /// <summary>
        /// Arguments are stored in order: written, skipped, total. Nothing checks that written plus
        /// skipped equals total.
        /// </summary>
        public ParseFileResult(int written, int skipped, int total)
        {
            this.amountWrittenObjects = written;
            this.amountSkippedObjects = skipped;
            this.totallyFoundObjects = total;
        }
    }
}
