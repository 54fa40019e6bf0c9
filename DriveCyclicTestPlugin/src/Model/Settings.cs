/*
 * Keeps the stored configuration values and their defaults, which DriveCfg and MotionCfg copy in
 * through their ApplySettings methods. The constructor loads every default. Each Set method parses
 * a string and falls back to that field's default when parsing fails, for example on null, empty
 * or non-numeric text. No range checks happen here, so a parsed value outside the limits that the
 * model setters use is kept as it is.
 */
namespace DriveCyclicTestPlugin.Model
{
	public class Settings
	{

		#region private fields


		// drive configuration

		private const int DriveCfgDefCycleTimeMs = 30;		// cycle time [ms]

		private const int DriveCfgDefInhibitTimeMs = 10;	// inhibit time [ms]

		private const int DriveCfgDefModeOfOpIndex = 0;		// 0 = IP, 1 = CSP, 2 = CSV, 3 = CST


		// motion configuration

		private const int MotionCfgDefVelocity = 600;			// default max speed [rpm]

		private const int MotionCfgDefIdleTimeMs = 1000;		// idle time between a motion in ms

		private const int MotionCfgDefRampRatio = 3;			// ramp ratio for acc and dec

		private const double MotionCfgDefRampPower = 0.35;		// exponential value of the acc and dec curve

		private const short MotionCfgDefMaxTargetTorque = 1000;		// max 5000, equals max drive current in CST
		private const short MotionCfgDefTorqueStepSize = 10;		// torque increment/decrement while acc and dec
		private const short MotionCfgDefConstTargetTorque = 0;		// constant target torque if enabled
		private const bool MotionCfgDefEnaConstTargetTorque = false;


		#endregion private fields


		#region public properties


		public int DriveCfgCycleTimeMs { get; set; }

		public int DriveCfgInhibitTimeMs { get; set; }

		public int DriveCfgModeOfOpIndex { get; set; }

		public int MotionCfgVelocity { get; set; }

		public int MotionCfgIdleTimeMs { get; set; }

		public int MotionCfgRampRatio { get; set; }

		public double MotionCfgRampPower { get; set; }

		public short MotionCfgMaxTargetTorque { get; set; }

		public short MotionCfgTorqueStepSize { get; set; }

		public short MotionCfgConstTargetTorque { get; set; }

		public bool MotionCfgEnaConstTargetTorque { get; set; }


		#endregion public properties


		#region public methods


		public Settings()
		{
			DriveCfgCycleTimeMs = DriveCfgDefCycleTimeMs;
			DriveCfgInhibitTimeMs = DriveCfgDefInhibitTimeMs;
			DriveCfgModeOfOpIndex = DriveCfgDefModeOfOpIndex;
			MotionCfgVelocity = MotionCfgDefVelocity;
			MotionCfgIdleTimeMs = MotionCfgDefIdleTimeMs;
			MotionCfgRampRatio = MotionCfgDefRampRatio;
			MotionCfgRampPower = MotionCfgDefRampPower;
			MotionCfgMaxTargetTorque = MotionCfgDefMaxTargetTorque;
			MotionCfgTorqueStepSize = MotionCfgDefTorqueStepSize;
			MotionCfgConstTargetTorque = MotionCfgDefConstTargetTorque;
			MotionCfgEnaConstTargetTorque = MotionCfgDefEnaConstTargetTorque;
		}

		public void SetDriveCfgCycleTimeMs(string s)
		{
			int result;
			// E.g. "abc" or null leaves 30, while "5" is stored as 5 even though
			// DriveCfg.CycleTimeMs would clamp it to 20.
			DriveCfgCycleTimeMs = int.TryParse(s, out result) ? result : DriveCfgDefCycleTimeMs;
		}

		public void SetDriveCfgInhibitTimeMs(string s)
		{
			int result;
			DriveCfgInhibitTimeMs = int.TryParse(s, out result) ? result : DriveCfgDefInhibitTimeMs;
		}

		public void SetDriveCfgModeOfOpIndex(string s)
		{
			int result;
			DriveCfgModeOfOpIndex = int.TryParse(s, out result) ? result : DriveCfgDefModeOfOpIndex;
		}

		public void SetMotionCfgVelocity(string s)
		{
			int result;
			MotionCfgVelocity = int.TryParse(s, out result) ? result : MotionCfgDefVelocity;
		}

		public void SetMotionCfgIdleTimeMs(string s)
		{
			int result;
			MotionCfgIdleTimeMs = int.TryParse(s, out result) ? result : MotionCfgDefIdleTimeMs;
		}

		public void SetMotionCfgRampRatio(string s)
		{
			int result;
			// A parsed 0 is kept here, though the RampRatio setter would raise it to 3.
			MotionCfgRampRatio = int.TryParse(s, out result) ? result : MotionCfgDefRampRatio;
		}

		public void SetMotionCfgRampPower(string s)
		{
			double result;
			// Uses the current culture's number format, so whether "0.35" parses depends on the
			// decimal separator in effect; on failure the value becomes 0.35.
			MotionCfgRampPower = double.TryParse(s, out result) ? result : MotionCfgDefRampPower;
		}

		public void SetMotionCfgMaxTargetTorque(string s)
		{
			short result;
			// Text outside the short range, e.g. "40000", fails to parse and gives the default
			// 1000.
			MotionCfgMaxTargetTorque = short.TryParse(s, out result) ? result : MotionCfgDefMaxTargetTorque;
		}

		public void SetMotionCfgTorqueStepSize(string s)
		{
			short result;
			MotionCfgTorqueStepSize = short.TryParse(s, out result) ? result : MotionCfgDefTorqueStepSize;
		}

		public void SetMotionCfgConstTargetTorque(string s)
		{
			short result;
			MotionCfgConstTargetTorque = short.TryParse(s, out result) ? result : MotionCfgDefConstTargetTorque;
		}

		public void SetMotionCfgEnaConstTargetTorque(string s)
		{
			bool result;
			// Accepts "true" or "false" in any letter case; other text such as "1" gives false.
			MotionCfgEnaConstTargetTorque = bool.TryParse(s, out result) ? result : MotionCfgDefEnaConstTargetTorque;
		}


		#endregion public methods
	}
}
