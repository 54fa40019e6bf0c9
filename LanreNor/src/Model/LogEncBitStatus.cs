/*
 * Holds one logical channel's bit-error status. The enable, error and latch flags are always
 * shown, while the error position and counter read "N/A" when Enable is false.
 */
namespace LanreNor.Model
{
	public class LogEncBitStatus
	{
		// ==================================================
		// PUBLIC PROPERTIES
		// ==================================================
		public bool Enable
        { 
            get; set; 
        }
		public bool Error
        { 
            get; set; 
        }
		public bool ErrorLatch
        { 
            get; set; 
        }
		public ushort ErrorPosition
        { 
            get; set; 
        }
		/// <summary>
		/// StatusController copies this counter into its error-counter snapshot for log filtering.
		/// </summary>
		public ushort ErrorCounter
        { 
            get; set; 
        }

		public LogEncBitStatus()
		{
			Enable                  = false;
			Error                   = false;
			ErrorLatch              = false;
			ErrorPosition           = 0;
			ErrorCounter            = 0;
		}

        public string GetEnable()
        {
            return Enable.ToString();
        }

        public string GetError()
        {
            return Error.ToString();
        }

        public string GetErrorLatch()
        {
            return ErrorLatch.ToString();
        }

        public string GetErrorPosition()
        {
            if(!Enable) { return "N/A"; }

            return ErrorPosition.ToString();
        }

        /// <summary>
        /// The "N/A" applies only to display; the raw ErrorCounter is still read for log filtering.
        /// </summary>
        public string GetErrorCounter()
        {
            if(!Enable) { return "N/A"; }

            return ErrorCounter.ToString();
        }
	}
}
