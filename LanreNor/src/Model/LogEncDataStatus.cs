/*
 * Holds one logical channel's position and resolution, shown as "N/A" when Enable is false.
 */
namespace LanreNor.Model
{
	public class LogEncDataStatus
	{
		// ==================================================
		// PUBLIC PROPERTIES
		// ==================================================
		public bool Enable
        { 
            get; set; 
        }
		public ushort Position
        { 
            get; set; 
        }
		public byte Resolution
        { 
            get; set; 
        }

		public LogEncDataStatus()
		{
			Enable                  = false;
			Position                = 0;
			Resolution              = 0;
		}

        public string GetEnable()
        {
            return Enable.ToString();
        }

        public string GetPosition()
        {
            if(!Enable) { return "N/A"; }
            return Position.ToString();
        }

        public string GetResolution()
        {
            if(!Enable) { return "N/A"; }
            // For example, Resolution 17 gives "17 bit".
            return Resolution.ToString() + " bit";
        }
	}
}
