/*
 * Holds the drive setup: the cycle and inhibit times, which their setters keep in range, the
 * chosen mode of operation and the encoder resolution. The mode is stored as one of four enum
 * values (7 to 10). Callers pass it in and read it back as a list index from 0 to 3, and a pair of
 * switch methods converts between the two. Iq4Format and IsDriveModeSupported both depend on the
 * stored mode, so their results change whenever SetModeOfOp or ApplySettings runs.
 */
using System;

namespace DriveCyclicTestPlugin.Model
{
	public class DriveCfg
	{

		#region public types


		public enum ModesOfOp
		{
			Ip = 7,
			Csp = 8,
			Csv = 9,
			Cst = 10
		}

		public enum PdoTransmissionType
		{
			EvtDriven_MnfSpec = 0xFE,
			EvtDriven_PrfSpec = 0xFF
		}


		#endregion public types


		#region private types


		[Flags]
		private enum SupportedDriveModes
		{
			Pp = 1,
			Vl = 2,
			Pv = 4,
			Tq = 8,
			Hm = 32,
			Ip = 64,
			Csp = 128,
			Csv = 256,
			Cst = 512
		}


		#endregion private types


		#region private fields


		private int _cycleTimeMs;

		private int _inhibitTimeMs;


		#endregion private fields


		#region public properties


		public int CycleTimeMs
		{
			get { return _cycleTimeMs; }
			// Clamps to 20..10000 ms, e.g. 5 becomes 20 and 20000 becomes 10000.
			set { _cycleTimeMs = value < 20 ? 20 : value > 10000 ? 10000 : value; }
		}

		public int InhibitTimeMs
		{
			get { return _inhibitTimeMs; }
			set { _inhibitTimeMs = value < 0 ? 0 : value > 10000 ? 10000 : value; }
		}

		public ModesOfOp ModeOfOp { get; private set; }

		public int ModeOfOpIndex
		{
			get { return GetModeOfOpIndex(); }
		}

		public bool Iq4Format
		{
			// Only IP and CSP count as IQ4 format; MotionCfg multiplies the encoder resolution by
			// 16 when this is true.
			get { return ModeOfOp == ModesOfOp.Ip || ModeOfOp == ModesOfOp.Csp; }
		}

		public string PosFormatString
		{
			get { return Iq4Format ? "IQ4" : "Integer"; }
		}

		public uint EncResolution { get; set; }

		public string EncResolutionString
		{
			get { return EncResolution.ToString(); }
		}


		#endregion public properties


		#region public methods


		public DriveCfg(Settings settings)
		{
			ApplySettings(settings);
		}

		/// <summary>
		/// Writes the backing fields directly, so the CycleTimeMs and InhibitTimeMs ranges are not
		/// applied to these values; EncResolution is left as it was.
		/// </summary>
		public void ApplySettings(Settings settings)
		{
			_cycleTimeMs = settings.DriveCfgCycleTimeMs;
			_inhibitTimeMs = settings.DriveCfgInhibitTimeMs;
			ModeOfOp = GetModeOfOpFromIndex(settings.DriveCfgModeOfOpIndex);
		}

		public bool SetModeOfOp(int index)
		{
			// Accepts indices 0 (IP) to 3 (CST) only; any other index leaves the mode unchanged
			// and returns false.
			if ((index < GetModeOfOpIndex(ModesOfOp.Ip)) || (index > GetModeOfOpIndex(ModesOfOp.Cst)))
			{
				return false;
			}
			ModeOfOp = GetModeOfOpFromIndex(index);
			return true;
		}

		public void SetModeOfOp(ModesOfOp modeOfOp)
		{
			ModeOfOp = modeOfOp;
		}

		public static ModesOfOp GetModeOfOpFromIndex(int index)
		{
			switch (index)
			{
				case 0:
					return ModesOfOp.Ip;
				case 1:
					return ModesOfOp.Csp;
				case 2:
					return ModesOfOp.Csv;
				case 3:
					return ModesOfOp.Cst;
			}
			// An out-of-range index yields the unnamed value 0, which GetModeOfOpString reports as
			// "other" and GetModeOfOpIndex as -1.
			return (ModesOfOp) 0;
		}

		public static string GetModeOfOpString(ModesOfOp modesOfOp)
		{
			switch (modesOfOp)
			{
				case ModesOfOp.Ip:
					return "IP";
				case ModesOfOp.Csp:
					return "CSP";
				case ModesOfOp.Csv:
					return "CSV";
				case ModesOfOp.Cst:
					return "CST";
			}
			return "other";
		}

		public bool IsDriveModeSupported(uint supportedDriveModes)
		{
			// Tests only the mask bit for the current mode, e.g. CSP needs bit value 128, so a
			// mask of 448 (IP, CSP, CSV) returns true; a mode outside the four returns false.
			if (ModeOfOp == ModesOfOp.Ip)
			{
				return (supportedDriveModes & (uint) SupportedDriveModes.Ip) == (uint) SupportedDriveModes.Ip;
			}
			if (ModeOfOp == ModesOfOp.Csp)
			{
				return (supportedDriveModes & (uint) SupportedDriveModes.Csp) == (uint) SupportedDriveModes.Csp;
			}
			if (ModeOfOp == ModesOfOp.Csv)
			{
				return (supportedDriveModes & (uint) SupportedDriveModes.Csv) == (uint) SupportedDriveModes.Csv;
			}
			return (ModeOfOp == ModesOfOp.Cst)
				&& (supportedDriveModes & (uint) SupportedDriveModes.Cst) == (uint) SupportedDriveModes.Cst;
		}


		#endregion public methods


		#region private methods


		private int GetModeOfOpIndex()
		{
			return GetModeOfOpIndex(ModeOfOp);
		}

		private static int GetModeOfOpIndex(ModesOfOp modeOfOp)
		{
			switch (modeOfOp)
			{
				case ModesOfOp.Ip:
					return 0;
				case ModesOfOp.Csp:
					return 1;
				case ModesOfOp.Csv:
					return 2;
				case ModesOfOp.Cst:
					return 3;
			}
			return -1;
		}


		#endregion private methods
	}
}
