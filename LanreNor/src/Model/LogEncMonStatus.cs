/*
 * Holds one logical channel's monotonicity status. Enable and the error latch are always shown,
 * while the monotonicity values, error position and error counter read "N/A" when Enable is false.
 */
namespace LanreNor.Model
{
	public class LogEncMonStatus
	{
		// ==================================================
		// PUBLIC PROPERTIES
		// ==================================================
		public bool Enable
        { 
            get; set; 
        }
		public bool ErrorLatch
        { 
            get; set; 
        }
		public ushort Monotonicity
        { 
            get; set; 
        }
		public ushort ErrorMonotonicity
        { 
            get; set; 
        }
		public ushort ErrorPosition
        { 
            get; set; 
        }
		/// <summary>
		/// StatusController copies this counter into its error-counter snapshot, whatever Enable
		/// says.
		/// </summary>
		public ushort ErrorCounter
        { 
            get; set; 
        }

		public LogEncMonStatus()
		{
			Enable                  = false;
			ErrorLatch              = false;
			Monotonicity            = 0;
			ErrorMonotonicity       = 0;
			ErrorPosition           = 0;
			ErrorCounter            = 0;
		}

        public string GetEnable()
        {
            return Enable.ToString();
        }

        public string GetErrorLatch()
        {
            return ErrorLatch.ToString();
        }

        public string GetMonotonicity()
        {
            if(!Enable) { return "N/A"; }

            return Monotonicity.ToString();
        }

        public string GetErrorMonotonicity()
        {
            if(!Enable) { return "N/A"; }

            return ErrorMonotonicity.ToString();
        }

        public string GetErrorPosition()
        {
            if(!Enable) { return "N/A"; }

            return ErrorPosition.ToString();
        }

        /// <summary>
        /// The "N/A" applies only to the displayed text; logging and log filtering use the raw
        /// ErrorCounter.
        /// </summary>
        public string GetErrorCounter()
        {
            if(!Enable) { return "N/A"; }

            return ErrorCounter.ToString();
        }
	}
}
