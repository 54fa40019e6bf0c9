/*
 * Plain holder for the drive's object values, both those read back (status word, actual position
 * and torque, following errors, displayed mode) and those to send (control word, targets, mode),
 * plus the error code. Each value has a string form for display, and all start at zero.
 */
namespace DriveCyclicTestPlugin.Model
{
	public class DriveObjects
	{

		#region public properties


		public sbyte ModeOfOp { get; set; }

		public ushort StatusWord { get; set; }

		public int ActualPosition { get; set; }

		public short ActualTorque { get; set; }

		public int FollowingErrorPos { get; set; }

		public short FollowingErrorTorque { get; set; }

		public sbyte ModeOfOpDisp { get; set; }

		public ushort ControlWord { get; set; }

		public int TargetPosition { get; set; }

		public int IpDataRecord { get; set; }

		public int TargetVelocity { get; set; }

		public short TargetTorque { get; set; }

		public ushort ErrorCode { get; set; }

		public string ModeOfOpString
		{
			// Casts the raw sbyte to DriveCfg.ModesOfOp; any value other than 7 to 10, including
			// the initial 0 or a negative one, shows as "other".
			get { return DriveCfg.GetModeOfOpString((DriveCfg.ModesOfOp)ModeOfOp); }
		}

		public string StatusWordString
		{
			// Formats as 0x plus four upper-case hex digits, e.g. 567 gives "0x0237".
			get { return ("0x" + StatusWord.ToString("X04")); }
		}

		public string ActualPositionString
		{
			get { return ActualPosition.ToString(); }
		}

		public string ActualTorqueString
		{
			get { return ActualTorque.ToString(); }
		}

		public string FollowingErrorPosString
		{
			get { return FollowingErrorPos.ToString(); }
		}

		public string FollowingErrorTorqueString
		{
			get { return FollowingErrorTorque.ToString(); }
		}

		public string ModeOfOpDispString
		{
			get { return DriveCfg.GetModeOfOpString((DriveCfg.ModesOfOp)ModeOfOpDisp); }
		}

		public string ControlWordString
		{
			get { return ("0x" + ControlWord.ToString("X04")); }
		}

		public string TargetPositionString
		{
			get { return TargetPosition.ToString(); }
		}

		public string IpDataRecordString
		{
			get { return IpDataRecord.ToString(); }
		}

		public string TargetVelocityString
		{
			get { return TargetVelocity.ToString(); }
		}

		public string TargetTorqueString
		{
			get { return TargetTorque.ToString(); }
		}

		public string ErrorCodeString
		{
			// Same four-digit hex form as the status and control words.
			get { return ("0x" + ErrorCode.ToString("X04")); }
		}


		#endregion public properties


		#region public methods


		public DriveObjects()
		{
			ModeOfOp = 0;
			StatusWord = 0;
			ActualPosition = 0;
			ActualTorque = 0;
			FollowingErrorPos = 0;
			FollowingErrorTorque = 0;
			ModeOfOpDisp = 0;
			ControlWord = 0;
			TargetPosition = 0;
			IpDataRecord = 0;
			TargetVelocity = 0;
			TargetTorque = 0;
			ErrorCode = 0;
		}


		#endregion public methods
	}
}
