/*
 * Holds the absolute-encoder error latch and three error counters of one logical channel. There is
 * no Enable flag, so every getter always returns the stored value as text.
 */
namespace LanreNor.Model
{
	public class LogEncAbsEncStatus
	{
		// ==================================================
		// PUBLIC PROPERTIES
		// ==================================================
		public bool ErrorLatch
        { 
            get; set; 
        }
		/// <summary>
		/// StatusController copies these three counters into its error-counter snapshot to decide
		/// whether a tick is logged.
		/// </summary>
		public ushort SofErrorCounter
        { 
            get; set; 
        }
		public ushort ParityErrorCounter
        { 
            get; set; 
        }
		public ushort EofErrorCounter
        { 
            get; set; 
        }

		public LogEncAbsEncStatus()
		{
			ErrorLatch              = false;
			SofErrorCounter         = 0;
			ParityErrorCounter      = 0;
			EofErrorCounter         = 0;
		}

        public string GetErrorLatch()
        {
            return ErrorLatch.ToString();
        }

        public string GetSofErrorCounter()
        {
            return SofErrorCounter.ToString();
        }

        public string GetParityErrorCounter()
        {
            return ParityErrorCounter.ToString();
        }

        public string GetEofErrorCounter()
        {
            return EofErrorCounter.ToString();
        }
	}
}
