/*
 * Holds one physical channel's current-monitoring snapshot and formats each value for display.
 * When Enable is false, every getter except GetEnable returns "N/A" rather than the stored value.
 * All values start at false or zero.
 */
namespace LanreNor.Model
{
	public class EncCurrStatus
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
		public bool MinCurrError
        { 
            get; set; 
        }
		public bool MaxCurrError
        { 
            get; set; 
        }
		/// <summary>
		/// Current values are in milliamperes; getCurrString appends "mA" without scaling.
		/// </summary>
		public ushort ActCurr
        { 
            get; set; 
        }
		public ushort MinCurr
        { 
            get; set; 
        }
		public ushort MinCurrErrCtr
        { 
            get; set; 
        }
		public ushort MaxCurr
        { 
            get; set; 
        }
		public ushort MaxCurrErrCtr
        { 
            get; set; 
        }

		public EncCurrStatus()
		{
			Enable          = false;
			ErrorLatch      = false;
			MinCurrError    = false;
			MaxCurrError    = false;
			ActCurr         = 0;
			MinCurr         = 0;
			MinCurrErrCtr   = 0;
			MaxCurr         = 0;
			MaxCurrErrCtr   = 0;
		}

        public string GetEnable()
        {
            return Enable.ToString();
        }

        public string GetErrorLatch()
        {
            if(!Enable) { return "N/A"; }

            return ErrorLatch.ToString();
        }

        public string GetMinCurrError()
        {
            if(!Enable) { return "N/A"; }

            return MinCurrError.ToString();
        }

        public string GetMaxCurrError()
        {
            if(!Enable) { return "N/A"; }

            return MaxCurrError.ToString();
        }

        /// <summary>
        /// For example, ActCurr 120 with Enable set gives "120mA".
        /// </summary>
        public string GetActCurr()
        {
            if(!Enable) { return "N/A"; }

            return getCurrString(ActCurr);
        }

        public string GetMinCurr()
        {
            if(!Enable) { return "N/A"; }

            return getCurrString(MinCurr);
        }

        public string GetMinCurrErrCtr()
        {
            if(!Enable) { return "N/A"; }

            return MinCurrErrCtr.ToString();
        }

        public string GetMaxCurr()
        {
            if(!Enable) { return "N/A"; }

            return getCurrString(MaxCurr);
        }

        public string GetMaxCurrErrCtr()
        {
            if(!Enable) { return "N/A"; }

            return MaxCurrErrCtr.ToString();
        }

		/// <summary>
		/// This repeats the Enable check its callers already made, so it also returns "N/A" if
		/// called directly while disabled.
		/// </summary>
		private string getCurrString(ushort curr)
		{
            if(!Enable) { return "N/A"; }

            return curr.ToString() + "mA";
		}
	}
}
