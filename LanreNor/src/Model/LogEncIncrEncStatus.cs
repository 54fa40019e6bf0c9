/*
 * Holds the incremental-encoder error latch and three error counters of one logical channel. There
 * is no Enable flag, so every getter always returns the stored value as text.
 */
namespace LanreNor.Model
{
	public class LogEncIncrEncStatus
	{
		// ==================================================
		// PUBLIC PROPERTIES
		// ==================================================
		public bool ErrorLatch
        { 
            get; set; 
        }
		/// <summary>
		/// StatusController copies these three counters into its error-counter snapshot for log
		/// filtering.
		/// </summary>
		public ushort EdgeErrorCounter
        { 
            get; set; 
        }
		public ushort PosUnderflowErrorCounter
        { 
            get; set; 
        }
		public ushort PosOverflowErrorCounter
        { 
            get; set; 
        }

		public LogEncIncrEncStatus()
		{
			ErrorLatch              = false;
			EdgeErrorCounter        = 0;
			PosUnderflowErrorCounter= 0;
			PosOverflowErrorCounter = 0;
		}

        public string GetErrorLatch()
        {
            return ErrorLatch.ToString();
        }

        public string GetEdgeErrorCounter()
        {
            return EdgeErrorCounter.ToString();
        }

        public string GetPosUnderflowErrorCounter()
        {
            return PosUnderflowErrorCounter.ToString();
        }

        public string GetPosOverflowErrorCounter()
        {
            return PosOverflowErrorCounter.ToString();
        }
	}
}
