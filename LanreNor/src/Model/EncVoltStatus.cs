/*
 * Holds one physical channel's voltage-monitoring snapshot and formats each value for display.
 * When Enable is false, every getter except GetEnable returns "N/A". All values start at false or
 * zero.
 */
namespace LanreNor.Model
{
	public class EncVoltStatus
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
		public bool MinVoltError
        { 
            get; set; 
        }
		public bool MaxVoltError
        { 
            get; set; 
        }
		/// <summary>
		/// Voltage values are stored in tenths of a volt and scaled only when formatted.
		/// </summary>
		public ushort ActVolt
        { 
            get; set; 
        }
		public ushort MinVolt
        { 
            get; set; 
        }
		public ushort MinVoltErrCtr
        { 
            get; set; 
        }
		public ushort MaxVolt
        { 
            get; set; 
        }
		public ushort MaxVoltErrCtr
        { 
            get; set; 
        }

		public EncVoltStatus()
		{
			Enable          = false;
			ErrorLatch      = false;
			MinVoltError    = false;
			MaxVoltError    = false;
			ActVolt         = 0;
			MinVolt         = 0;
			MinVoltErrCtr   = 0;
			MaxVolt         = 0;
			MaxVoltErrCtr   = 0;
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

        public string GetMinVoltError()
        {
            if(!Enable) { return "N/A"; }

            return MinVoltError.ToString();
        }

        public string GetMaxVoltError()
        {
            if(!Enable) { return "N/A"; }

            return MaxVoltError.ToString();
        }

        public string GetActVolt()
        {
            if(!Enable) { return "N/A"; }

            return getVoltString(ActVolt);
        }

        public string GetMinVolt()
        {
            if(!Enable) { return "N/A"; }

            return getVoltString(MinVolt);
        }

        public string GetMinVoltErrCtr()
        {
            if(!Enable) { return "N/A"; }

            return MinVoltErrCtr.ToString();
        }

        public string GetMaxVolt()
        {
            if(!Enable) { return "N/A"; }

            return getVoltString(MaxVolt);
        }

        public string GetMaxVoltErrCtr()
        {
            if(!Enable) { return "N/A"; }

            return MaxVoltErrCtr.ToString();
        }

		/// <summary>
		/// For example, 123 becomes 12.3, formatted with one decimal as "12.3V". The decimal
		/// separator follows the current culture.
		/// </summary>
		private string getVoltString(ushort volt)
		{
            if(!Enable) { return "N/A"; }

			return ((float)(volt) / 10.0f).ToString("0.0") + "V";
		}
	}
}
