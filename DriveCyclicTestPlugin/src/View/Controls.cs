/*
 * Bundles references to the form's WinForms controls so that other code can reach them through one
 * object. The constructor stores each reference as given, without null checks, in get-only
 * properties, so none of them can be replaced after construction. The member names mirror
 * properties of the drive and motion models, and the log check boxes are named after message kinds
 * such as NMT, SDO read and write, PDO send and receive, motion state and info.
 */
using System.Windows.Forms;

namespace DriveCyclicTestPlugin.View
{
	public class Controls
	{
		public TextBox DriveState { get; }

		public NumericUpDown CycleTime { get; }

		public NumericUpDown InhibitTime { get; }

		public ComboBox ModeOfOpCfg { get; }

		public TextBox ModeOfOpDisp { get; }

		public TextBox StatusWord { get; }

		public TextBox ActualPosition { get; }

		public TextBox ActualTorque { get; }

		public TextBox FollowingErrorPos { get; }

		public TextBox FollowingErrorTorque { get; }

		public TextBox ModeOfOp { get; }

		public TextBox ControlWord { get; }

		public TextBox TargetPosition { get; }

		public TextBox IpDataRecord { get; }

		public TextBox TargetVelocity { get; }

		public TextBox TargetTorque { get; }

		public TextBox MotionState { get; }

		/// <summary>
		/// These two boxes share their names with the DriveCfg values behind EncResolutionString
		/// and PosFormatString.
		/// </summary>
		public TextBox EncResolution { get; }

		public TextBox PosFormat { get; }

		/// <summary>
		/// The five latency and cycle boxes share their names with the DriveCycleStats properties.
		/// </summary>
		public TextBox ActualLatency { get; }

		public TextBox MaxLatency { get; }

		public TextBox MinLatency { get; }

		public TextBox ActualCycle { get; }

		public TextBox NominalCycle { get; }

		public NumericUpDown Velocity { get; }

		public NumericUpDown Pos1 { get; }

		public NumericUpDown Pos2 { get; }

		public NumericUpDown IdleTime { get; }

		public NumericUpDown RampRatio { get; }

		public NumericUpDown RampPow { get; }

		public NumericUpDown MaxTargetTorque { get; }

		public NumericUpDown TorqueStepSize { get; }

		public NumericUpDown ConstTargetTorque { get; }

		public CheckBox EnaConstTargetTorque { get; }

		/// <summary>
		/// A System.Windows.Forms.Timer, which raises Tick on the UI thread, so its handlers can
		/// touch these controls directly.
		/// </summary>
		public Timer TimerUpdate { get; }

		public TextBox Log { get; }

		/// <summary>
		/// The check boxes below are separate from Log itself; this class only holds them and does
		/// no filtering.
		/// </summary>
		public CheckBox LogPause { get; }

		public CheckBox LogNmt { get; }

		public CheckBox LogSdoRead { get; }

		public CheckBox LogSdoWrite { get; }

		public CheckBox LogPdoSend { get; }

		public CheckBox LogPdoReceive { get; }

		public CheckBox LogMotionState { get; }

		public CheckBox LogInfo { get; }

		/// <summary>
		/// The parameters come in a different order from the properties: the motion inputs follow
		/// modeOfOpCfg and come before the drive object text boxes. Many neighbouring parameters
		/// share a type, so passing two of them in the wrong order still compiles and silently
		/// swaps the controls.
		/// </summary>
		public Controls(TextBox driveState, NumericUpDown cycleTime, NumericUpDown inhibitTime, ComboBox modeOfOpCfg,
			NumericUpDown velocity, NumericUpDown pos1, NumericUpDown pos2, NumericUpDown idleTime, NumericUpDown rampRatio,
			NumericUpDown rampPow, NumericUpDown maxTargetTorque, NumericUpDown torqueStepSize,
			NumericUpDown constTargetTorque, CheckBox enaConstTargetTorque,
			TextBox modeOfOpDisp, TextBox statusWord, TextBox actualPosition, TextBox actualTorque,
			TextBox followingErrorPos, TextBox followingErrorTorque, TextBox modeOfOp, TextBox controlWord,
			TextBox targetPosition, TextBox ipDataRecord, TextBox targetVelocity, TextBox targetTorque,
			TextBox motionState, TextBox encResolution, TextBox posFormat, TextBox actualLatency, TextBox maxLatency,
			TextBox minLatency, TextBox actualCycle, TextBox nominalCycle, Timer timerUpdate,
			TextBox log, CheckBox logPause, CheckBox logNmt, CheckBox logSdoRead, CheckBox logSdoWrite,
			CheckBox logPdoSend, CheckBox logPdoReceive, CheckBox logMotionState, CheckBox logInfo)
		{
			DriveState = driveState;
			CycleTime = cycleTime;
			InhibitTime = inhibitTime;
			ModeOfOpCfg = modeOfOpCfg;
			Velocity = velocity;
			Pos1 = pos1;
			Pos2 = pos2;
			IdleTime = idleTime;
			RampRatio = rampRatio;
			RampPow = rampPow;
			MaxTargetTorque = maxTargetTorque;
			TorqueStepSize = torqueStepSize;
			ConstTargetTorque = constTargetTorque;
			EnaConstTargetTorque = enaConstTargetTorque;
			ModeOfOpDisp = modeOfOpDisp;
			StatusWord = statusWord;
			ActualPosition = actualPosition;
			ActualTorque = actualTorque;
			FollowingErrorPos = followingErrorPos;
			FollowingErrorTorque = followingErrorTorque;
			ModeOfOp = modeOfOp;
			ControlWord = controlWord;
			TargetPosition = targetPosition;
			IpDataRecord = ipDataRecord;
			TargetVelocity = targetVelocity;
			TargetTorque = targetTorque;
			MotionState = motionState;
			EncResolution = encResolution;
			PosFormat = posFormat;
			ActualLatency = actualLatency;
			MaxLatency = maxLatency;
			MinLatency = minLatency;
			ActualCycle = actualCycle;
			NominalCycle = nominalCycle;
			TimerUpdate = timerUpdate;
			Log = log;
			LogPause = logPause;
			LogNmt = logNmt;
			LogSdoRead = logSdoRead;
			LogSdoWrite = logSdoWrite;
			LogPdoSend = logPdoSend;
			LogPdoReceive = logPdoReceive;
			LogMotionState = logMotionState;
			LogInfo = logInfo;
		}
	}
}
