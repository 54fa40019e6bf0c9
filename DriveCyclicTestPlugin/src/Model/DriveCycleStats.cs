/*
 * Plain holder for latency and cycle-time values, each with a string form for display; all start
 * at zero and nothing here updates or checks them.
 */
namespace DriveCyclicTestPlugin.Model
{
	public class DriveCycleStats
	{
		public int ActualLatency { get; set; }

		public string ActualLatencyString
		{
			get { return ActualLatency.ToString(); }
		}

		/// <summary>
		/// Min and max are stored as set; nothing here keeps MinLatency at or below MaxLatency.
		/// </summary>
		public int MaxLatency { get; set; }

		public string MaxLatencyString
		{
			get { return MaxLatency.ToString(); }
		}

		public int MinLatency { get; set; }

		public string MinLatencyString
		{
			get { return MinLatency.ToString(); }
		}

		public int ActualCycle { get; set; }

		public string ActualCycleString
		{
			get { return ActualCycle.ToString(); }
		}

		public int NominalCycle { get; set; }

		public string NominalCycleString
		{
			get { return NominalCycle.ToString(); }
		}

		public DriveCycleStats()
		{
			ActualLatency = 0;
			MaxLatency = 0;
			MinLatency = 0;
			ActualCycle = 0;
			NominalCycle = 0;
		}
	}
}
