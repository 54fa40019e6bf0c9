/*
 * Holds the motion profile and derives move limits from it and from the referenced DriveCfg. Each
 * setter clamps its input and then recomputes the values that depend on it: the positions give
 * LowPos, HighPos and RampDist, and the velocity gives the per-cycle increment limits. IncrPerRev
 * is read from the DriveCfg only in Config. After the drive's encoder resolution or mode changes,
 * Config must run again, and it resets Pos1 and Pos2 to plus and minus ten revolutions.
 */
using System;

namespace DriveCyclicTestPlugin.Model
{
	public class MotionCfg
	{

		#region private fields


		private DriveCfg _driveCfg;

		private int _velocity, _pos1, _pos2, _idleTimeMs, _rampRatio;

		private double _rampPow;

		private short _maxTargetTorque, _torqueStepSize, _constTargetTorque;

		private const int DefPos1Factor = 10;
		private const int DefPos2Factor = -1 * DefPos1Factor;


		#endregion private fields


		#region public properties


		public int IncrPerRev { get; private set; }		// increments per motor revolution

		public int Velocity
		{
			get { return _velocity; }
			set
			{
				_velocity = value < 0 ? 0 : value > 3000 ? 3000 : value;
				CalcMinMaxIncrPerCycle();
			}
		}

		public int Pos1
		{
			get { return _pos1; }
			set
			{
				_pos1 = value < Int32.MinValue ? Int32.MinValue : value > Int32.MaxValue ? Int32.MaxValue : value;
				CalcLowHighPos();
				CalcRampDist();
			}
		}

		public int Pos2
		{
			get { return _pos2; }
			set
			{
				_pos2 = value < Int32.MinValue ? Int32.MinValue : value > Int32.MaxValue ? Int32.MaxValue : value;
				CalcLowHighPos();
				CalcRampDist();
			}
		}

		public int LowPos { get; private set; }		// lowest one of Pos1 or Pos2

		public int HighPos { get; private set; }	// highest one of Pos1 or Pos2

		public int IdleTimeMs
		{
			get { return _idleTimeMs; }
			set { _idleTimeMs = value < 0 ? 0 : value > 60000 ? 60000 : value; }
		}

		public int RampRatio
		{
			get { return _rampRatio; }
			set
			{
				_rampRatio = value < 3 ? 3 : value > 1000 ? 1000 : value;
				CalcRampDist();
			}
		}

		public int RampDist { get; private set; }	// ramp distance of acc and dec

		public int MinIncrPerCycle { get; private set; }	// min number of increments per cycle

		public int MaxIncrPerCycle { get; private set; }	// max number of increments per cycle

		public double RampPow
		{
			get { return _rampPow; }
			set { _rampPow = value < 0.1 ? 0.1 : value > 1.0 ? 1.0 : value; }
		}

		// max 5000 = 500.0%, equals max drive current in CST
		public short MaxTargetTorque
		{
			get { return _maxTargetTorque; }
			set
			{
				_maxTargetTorque = (short) (value < 1 ? 1 : value > 5000 ? 5000 : value);
				// Keeps the step size within the new maximum, e.g. lowering the maximum to 5
				// lowers a step of 10 to 5.
				if (_torqueStepSize > _maxTargetTorque)
				{
					_torqueStepSize = _maxTargetTorque;
				}
			}
		}

		public short TorqueStepSize
		{
			get { return _torqueStepSize; }
			set { _torqueStepSize = (short) (value < 1 ? 1 : value > _maxTargetTorque ? _maxTargetTorque : value); }
		}

		// max 5000 = 500.0%, equals max drive current in CST
		public short ConstTargetTorque
		{
			get { return _constTargetTorque; }
			set { _constTargetTorque = (short) (value < -5000 ? -5000 : value > 5000 ? 5000 : value); }
		}

		public bool EnaConstTargetTorque { get; set; }


		#endregion public properties


		#region public methods


		public MotionCfg(DriveCfg driveCfg, Settings settings)
		{
			_driveCfg = driveCfg;
			ApplySettings(settings);
		}

		/// <summary>
		/// Copies the settings into the fields without the setter ranges, then Config recomputes
		/// every derived value and resets both positions.
		/// </summary>
		public void ApplySettings(Settings settings)
		{
			_velocity = settings.MotionCfgVelocity;
			_idleTimeMs = settings.MotionCfgIdleTimeMs;
			_rampRatio = settings.MotionCfgRampRatio;
			_rampPow = settings.MotionCfgRampPower;
			_maxTargetTorque = settings.MotionCfgMaxTargetTorque;
			_torqueStepSize = settings.MotionCfgTorqueStepSize;
			_constTargetTorque = settings.MotionCfgConstTargetTorque;
			EnaConstTargetTorque = settings.MotionCfgEnaConstTargetTorque;
			Config();
		}

		public void Config()
		{
			IncrPerRev = GetIncrPerRev();
			_pos1 = IncrPerRev * DefPos1Factor;
			_pos2 = IncrPerRev * DefPos2Factor;
			CalcLowHighPos();
			CalcRampDist();
			CalcMinMaxIncrPerCycle();
		}


		#endregion public methods


		#region private methods


		private int GetIncrPerRev()
		{
			// In IQ4 format each encoder increment is split into 16, e.g. a resolution of 4096 in
			// CSP gives 65536 per revolution.
			return (int) (_driveCfg.Iq4Format ? _driveCfg.EncResolution * 16 : _driveCfg.EncResolution);
		}

		private void CalcLowHighPos()
		{
			if (_pos1 < _pos2)
			{
				LowPos = _pos1;
				HighPos = _pos2;
			}
			else
			{
				LowPos = _pos2;
				HighPos = _pos1;
			}
		}

		private void CalcRampDist()
		{
			// Integer division over the full travel, e.g. positions of plus and minus 655360 with
			// ratio 3 give 1310720 / 3 = 436906; this relies on _rampRatio being non-zero, which
			// the RampRatio setter ensures by clamping it to at least 3.
			RampDist = (HighPos - LowPos) / _rampRatio;
		}

		private void CalcMinMaxIncrPerCycle()
		{
			// speed = incr_rev * cycle[ms] * 60ms/s / 60000
			MaxIncrPerCycle = (int) ((double) _driveCfg.CycleTimeMs * _velocity * IncrPerRev / 60000.0);
			// Example: a 30 ms cycle, 600 rpm and 65536 increments per revolution give 30 * 600 *
			// 65536 / 60000 = 19660 as the maximum, so 1 percent is 196; a velocity of 0 gives 0,
			// and the floor below then raises the minimum to 16.
			MinIncrPerCycle = (int) (MaxIncrPerCycle * 0.01);
			// assume min 16 increments per step possible (corresponds to 1/16 resolution)
			if (MinIncrPerCycle < 16)
			{
				MinIncrPerCycle = 16;
			}
		}


		#endregion private methods
	}
}
