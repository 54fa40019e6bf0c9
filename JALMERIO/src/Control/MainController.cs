/*
 * Moves values between a device reached through CommController and groups of Windows Forms
 * controls. Each Read method fetches one group's values through _commCtrl and puts them into text,
 * check states, combo box indices or Value properties. Each Write method reads the same controls
 * back and sends them to the device. Load fills every group by calling all Read methods in turn.
 * The class caches no device values, so the UI shows only what the last Read returned. Override
 * combo boxes share one rule: low indices stand for device codes directly, and the last index
 * stands for any other code, which is written back as 0xFF or -1.
 */
using System.Windows.Forms;
using JALMERIO.View;

namespace JALMERIO.Control
  {
  public class MainController
    {
		//==========================
		private CommController _commCtrl = null;

		//==========================
		private DevInfoControls _devInfoControls = null;
		/// <summary>
		/// One control group per device function; each group is filled by its Read method and,
		/// where one exists, read back by its Write method.
		/// </summary>
		private AnInControls _anInControls = null;
    private StartupControls _startupControls = null;
    private DispUnitControls _dispUnitControls = null;
		private UserButtonControls _userButtonControls = null;
		private IntakePressureControls _intakePressureControls = null;
		private Lab68Controls _lab68Controls = null;
    private H2o2AddControls _h2o2AddControls = null;
    private H2o2ValveControls _h2o2ValveControls = null;
    private UndervoltControls _undervoltControls = null;
    private PowerStatusControls _powerStatusControls = null;
    private UcomCfgControls _ucomCfgControls = null;
    private UcomDisaReasonControls _ucomDisaReasonControls = null;
    /// <summary>
    /// Both statistics fields share the UcomStats type; ReadUcomGasStats fills the first and
    /// ReadUcomExtStats the second, with the same seven counters.
    /// </summary>
    private UcomStats _ucomGasStatsControls = null;
    private UcomStats _ucomExtStatsControls = null;

		//==========================
		public MainController( CommController commCtrl,
                           DevInfoControls devInfoControls,
                           AnInControls anInControls,
                           StartupControls startupControls,
                           DispUnitControls dispUnitControls,
                           UserButtonControls userButtonControls,
                           IntakePressureControls intakePressureControls,
                           Lab68Controls lab68Controls ,
                           H2o2AddControls h2o2AddControls,
                           H2o2ValveControls h2o2ValveControls,
                           UndervoltControls undervoltControls,
                           PowerStatusControls powerStatusControls,
                           UcomCfgControls ucomCfgControls,
                           UcomDisaReasonControls ucomDisaReasonControls,
                           UcomStats ucomGasStats,
                           UcomStats ucomExtStats )
      {
      // References are stored without null checks, so a null group only fails with a
      // NullReferenceException when its Read or Write method first touches it.
      _commCtrl = commCtrl;
			_devInfoControls = devInfoControls;
			_anInControls = anInControls;
      _startupControls = startupControls;
      _dispUnitControls = dispUnitControls;
			_userButtonControls = userButtonControls;
			_intakePressureControls = intakePressureControls;
			_lab68Controls = lab68Controls;
      _h2o2AddControls = h2o2AddControls;
      _h2o2ValveControls = h2o2ValveControls;
      _undervoltControls = undervoltControls;
      _powerStatusControls = powerStatusControls;
      _ucomCfgControls = ucomCfgControls;
      _ucomDisaReasonControls = ucomDisaReasonControls;
      _ucomGasStatsControls = ucomGasStats;
      _ucomExtStatsControls = ucomExtStats;
      }
		//============================================================================
		public void Load()
			{
			// The reads run one after another with no exception handling, so if one throws, every
			// group after it in this list stays unfilled.
			ReadDevInfo();
			ReadAnalogInputs();
      ReadStartup();
      ReadDispUnit();
			ReadUserButton();
			ReadIntakePressure();
			ReadLab68Status();
      ReadH2o2Add();
      ReadH2o2Valve();
      ReadUndervolt();
      ReadPowerStatus();
      ReadUcomCfg();
      ReadUcomDisaReason();
      ReadUcomGasStats();
      ReadUcomExtStats();
			}
		//============================================================================
		public void ReadDevInfo()
			{
			// buildVar is read once here and used twice: for the hardware version text and for the
			// build variant text below.
			ushort hwV = _commCtrl.ReadHwVersion();
			ushort buildVar = _commCtrl.ReadFWBuildVariant();
			_devInfoControls.HwVersion.Text = StringHelper.GetHardwareVersion( hwV, buildVar);

			ushort fwV = _commCtrl.ReadFwVersion();
			byte fwB = _commCtrl.ReadFwBuild();
			_devInfoControls.FwVersion.Text = StringHelper.GetFirmwareVersion( fwV, fwB);

      _devInfoControls.FwBuildVariant.Text = StringHelper.GetFirmwareBuildVariant( buildVar);

      uint ser = _commCtrl.ReadSerialNumber();
			_devInfoControls.SerialNumber.Text = ser.ToString();

			// The timestamp is a packed 32-bit value: seconds in bits 0-5, minutes in bits 6-10,
			// hour in bits 11-15, day in bits 16-19 and year in bits 20-31.
			uint ts = _commCtrl.ReadBuildTimestamp();
			int sec = (int) ((ts >> 0) & 0x3F);
			int min = (int) ((ts >> 6) & 0x1F);
			int hour = (int) ((ts >> 11) & 0x1F);
			int day = (int) ((ts >> 16) & 0xF);
			// Example: ts = 0x0123491E unpacks to year 18, day 3, hour 9, minute 4 and second 30.
			int year = (int) ((ts >> 20) & 0xFFF);

			// Every field fits its zero-padded width (year at most 4095, others at most 63), so
			// the text always has the form YYYYDDHH-MMSS; the example above gives "00180309-0430".
			_devInfoControls.BuildTimestamp.Text = year.ToString( "D04") + day.ToString( "D02") + hour.ToString( "D02") + "-" +
                                             min.ToString( "D02") + sec.ToString( "D02");
			}
		//============================================================================
		public void ReadAnalogInputs()
      {
			// The analog values are shown as raw unsigned counts; no scaling to volts or degrees
			// is done here.
			ushort adMapSens = _commCtrl.ReadAnInMapVacuum();
			_anInControls.AnInMapVacuum.Text = adMapSens.ToString();

			ushort ad12VMon = _commCtrl.ReadAnIn12VMonitor();
			_anInControls.AnIn12VMonitor.Text = ad12VMon.ToString();

			ushort ad5VMon = _commCtrl.ReadAnIn5VMonitor();
			_anInControls.AnIn5VMonitor.Text = ad5VMon.ToString();

			ushort adCpuTemp = _commCtrl.ReadAnInCpuTemp();
			_anInControls.AnInCpuTemp.Text = adCpuTemp.ToString();
			}
    //============================================================================
    public void ReadDispUnit()
      {
      byte cmd = _commCtrl.ReadDispUnitCmd();
      // Command and extension bytes are shown as two hex digits each.
      string strTmp = cmd.ToString( "X02");
      _dispUnitControls.Cmd.Text = strTmp;


      byte dataExt = _commCtrl.ReadDispUnitDataExt();
      strTmp = dataExt.ToString( "X02");
      _dispUnitControls.DataExt.Text = strTmp;


      uint dataLed = _commCtrl.ReadDispUnitDataLed();
      // X08 shows all 32 bits of the LED word, including bits that no LED field below covers.
      strTmp = dataLed.ToString( "X08");
      _dispUnitControls.DataLed.Text = strTmp;

      // Nine LEDs of 3 bits each use bits 0-26; bits 27-31 appear only in the hex text above.
      _dispUnitControls.Led0.Text = getLedState( dataLed, 0);
      _dispUnitControls.Led1.Text = getLedState( dataLed, 1);
      _dispUnitControls.Led2.Text = getLedState( dataLed, 2);
      _dispUnitControls.Led3.Text = getLedState( dataLed, 3);
      _dispUnitControls.Led4.Text = getLedState( dataLed, 4);
      _dispUnitControls.Led5.Text = getLedState( dataLed, 5);
      _dispUnitControls.Led6.Text = getLedState( dataLed, 6);
      _dispUnitControls.Led7.Text = getLedState( dataLed, 7);
      _dispUnitControls.Led8.Text = getLedState( dataLed, 8);


      byte mode = _commCtrl.ReadDispUnitMode();
      // Any nonzero mode selects index 1, and WriteDispUnit sends index 1 back as 1. A device
      // value of, say, 2 is therefore rewritten as 1 if written back unchanged.
      int modeIndex = mode == 0 ? 0 : 1;
      _dispUnitControls.Mode.SelectedIndex = modeIndex;
      }
    //============================================================================
    public void WriteDispUnit()
      {
      // Only index 0 sends 0; any other index, including -1 when nothing is selected, sends 1.
      byte mode = _dispUnitControls.Mode.SelectedIndex == 0 ? (byte) 0 : (byte) 1;
      _commCtrl.WriteDispUnitMode( mode);
      }
    //============================================================================
    private string getLedState( uint rawVal, int index)
      {
      // The field for LED n lies at bit n*3. Example: rawVal 0x50 with index 1 shifts to 10, and
      // masking with 0x07 leaves 2, shown as "Blink (2)".
      int field = (int) (rawVal >> (index * 3)) & 0x07;
      switch( field)
        {
        case 0x0:
          return "OFF (0)";

        case 0x1:
          return "ON (1)";

        case 0x2:
          return "Blink (2)";

        case 0x4:
          return "Fast Blink (4)";

        // Codes 3, 5, 6 and 7 have no name and are shown with their number.
        default:
          return "Unknown (" + field.ToString() + ")";
        }
      }
    //============================================================================
    public void ReadStartup()
      {
      ushort delay = _commCtrl.ReadSwitchToAutoDelay();
      // The device value goes straight into the control's Value without clamping here.
      _startupControls.SwitchToAutoDelay.Value = delay;
      }
    //============================================================================
    public void WriteStartup()
      {
      // The control value is cast to ushort before sending.
      ushort delay = (ushort) _startupControls.SwitchToAutoDelay.Value;
      _commCtrl.WriteSwitchToAutoDelay( delay);
      }
    //============================================================================
    public void ReadUserButton()
			{
			bool enabled = _commCtrl.ReadUserButtonEnabled();
			// Only Checked or Unchecked is set; this code never sets Indeterminate.
			_userButtonControls.Enabled.CheckState = enabled ? CheckState.Checked : CheckState.Unchecked;

			byte stat = _commCtrl.ReadUserButtonStatus();
			_userButtonControls.Status.Text = stat.ToString();

			// The override status is an int: 0 and 1 map to their own indices, and every other
			// value, negatives included, maps to index 2.
			int overrideStat = _commCtrl.ReadUserButtonOverrideStatus();
      if( overrideStat == 0)
        _userButtonControls.OverrideStatus.SelectedIndex = 0;
      else if( overrideStat == 1)
        _userButtonControls.OverrideStatus.SelectedIndex = 1;
      else
        _userButtonControls.OverrideStatus.SelectedIndex = 2;
			}
		//============================================================================
    public void WriteUserButton()
      {
      // Only Checked counts as enabled, so an Indeterminate state is sent as false.
      bool enabled = _userButtonControls.Enabled.CheckState == CheckState.Checked;
      _commCtrl.WriteUserButtonEnabled( enabled);

      int overrideState = _userButtonControls.OverrideStatus.SelectedIndex;
      // Index 2 is sent as -1, matching the read side, where -1 lands on index 2. With no
      // selection the index is -1, which passes the test and is also sent as -1.
      int val = overrideState <= 1 ? overrideState : -1;
      _commCtrl.WriteUserButtonOverrideStatus( val);
      }
		//============================================================================
		public void ReadIntakePressure()
			{
			ushort rawVal = _commCtrl.ReadIntakePressure_mV();
			_intakePressureControls.IntakePressure_mV.Text = rawVal.ToString();

			ushort absVal = _commCtrl.ReadIntakePressure_kPa();
			_intakePressureControls.IntakePressure_kPa.Text = absVal.ToString();
			}
		//============================================================================
		public void ReadLab68Status()
			{
			byte stat = _commCtrl.ReadLab68Status();
			_lab68Controls.Status.Text = stat.ToString();

			byte overrideStat = _commCtrl.ReadLab68OverrideStatus();
			// Lab68 has four direct codes, 0 to 3; any larger byte selects index 4.
			int overrideStatIndex = overrideStat <= 3 ? overrideStat : 4;
			_lab68Controls.OverrideStatus.SelectedIndex = overrideStatIndex;
			}
		//============================================================================
		public void WriteLab68OverrideStatus()
			{
			int overrideStatIndex = _lab68Controls.OverrideStatus.SelectedIndex;
			// Index 4 is sent as 0xFF; ReadLab68Status maps 0xFF back to index 4, so a value read
			// and written back is unchanged.
			byte overrideStat = overrideStatIndex <= 3 ? (byte) overrideStatIndex : (byte) 0xFF;
			_commCtrl.WriteLab68OverrideStatus( overrideStat);
			}
    //============================================================================
    public void ReadH2o2Add()
      {
      byte stat = _commCtrl.ReadH2o2AddStatus();
      _h2o2AddControls.Status.Text = stat.ToString();

      byte overrideStat = _commCtrl.ReadH2o2AddOverrideStatus();
      // Two direct codes, 0 and 1; any other byte, 0xFF included, selects index 2.
      int overrideStatIndex = overrideStat <= 1 ? overrideStat : 2;
      _h2o2AddControls.OverrideStatus.SelectedIndex = overrideStatIndex;

      ushort ctrlVal = _commCtrl.ReadH2o2AddCtrlValue_mV();
      _h2o2AddControls.CtrlValue_mV.Text = ctrlVal.ToString();
      }
    //============================================================================
    public void WriteH2o2AddOverrideStatus()
      {
      int overrideStatIndex = _h2o2AddControls.OverrideStatus.SelectedIndex;
      // Index 2 is sent as 0xFF, which the read side maps back to index 2.
      byte overrideStat = overrideStatIndex <= 1 ? (byte) overrideStatIndex : (byte) 0xFF;
      _commCtrl.WriteH2o2AddOverrideStatus( overrideStat);
      }
    //============================================================================
    public void WriteH2o2AddCtrlMap( bool linear, ushort val)
      {
      // Passes the arguments straight through; no control is read or updated, so the UI shows any
      // effect only after a later read.
      _commCtrl.WriteH2o2AddCtrlMap( linear, val);
      }
    //============================================================================
    public void ReadH2o2Valve()
      {
      byte stat = _commCtrl.ReadH2o2ValveStatus();
      _h2o2ValveControls.Status.Text = stat.ToString();

      byte overrideStat = _commCtrl.ReadH2o2ValveOverrideStatus();
      int overrideStatIndex = overrideStat <= 1 ? overrideStat : 2;
      _h2o2ValveControls.OverrideStatus.SelectedIndex = overrideStatIndex;

      ushort detectionTime = _commCtrl.ReadH2o2ValveCutoffDetectionTime_ms();
      // The cutoff detection time is placed in the control's Value unchanged, in the same unit
      // used by WriteH2o2Valve.
      _h2o2ValveControls.CutoffDetectionTime_ms.Value = detectionTime;

      // The petrol injector activity byte is shown read-only in the valve group and is not written
      // back by WriteH2o2Valve.
      byte petrolInjActivity = _commCtrl.ReadPetrolInj2Activity();
      _h2o2ValveControls.PetrolInj2Activity.Text = petrolInjActivity.ToString();
      }
    //============================================================================
    public void WriteH2o2Valve()
      {
      int overrideStatIndex = _h2o2ValveControls.OverrideStatus.SelectedIndex;
      // Same override rule as ReadH2o2Valve: indices 0 and 1 are sent as is, and index 2 is sent
      // as 0xFF.
      byte overrideStat = overrideStatIndex <= 1 ? (byte) overrideStatIndex : (byte) 0xFF;
      _commCtrl.WriteH2o2ValveOverrideStatus( overrideStat);

      // Override status is written first and detection time second; each goes out in its own call.
      ushort detectionTime = (ushort) _h2o2ValveControls.CutoffDetectionTime_ms.Value;
      _commCtrl.WriteH2o2ValveCutoffDetectionTime_ms( detectionTime);
      }
    //============================================================================
    public void ReadUndervolt()
      {
      byte stat = _commCtrl.ReadUndervoltStatus();
      _undervoltControls.Status.Text = stat.ToString();

      byte overrideStat = _commCtrl.ReadUndervoltOverrideStatus();
      int overrideStatIndex = overrideStat <= 1 ? overrideStat : 2;
      _undervoltControls.OverrideStatus.SelectedIndex = overrideStatIndex;

      // The latched status is shown next to the live status and is read-only here.
      byte statusLatched = _commCtrl.ReadUndervoltStatusLatched();
      _undervoltControls.StatusLatched.Text = statusLatched.ToString();

      ushort detectionTime = _commCtrl.ReadUndervoltDetectionTime_ms();
      _undervoltControls.DetectionTime_ms.Value = detectionTime;
      }
    //============================================================================
    public void WriteUndervolt()
      {
      int overrideStatIndex = _undervoltControls.OverrideStatus.SelectedIndex;
      byte overrideStat = overrideStatIndex <= 1 ? (byte) overrideStatIndex : (byte) 0xFF;
      // Override status and detection time are sent by separate calls, in the same order as in
      // WriteH2o2Valve.
      _commCtrl.WriteUndervoltOverrideStatus( overrideStat);

      ushort detectionTime = (ushort) _undervoltControls.DetectionTime_ms.Value;
      _commCtrl.WriteUndervoltDetectionTime_ms( detectionTime);
      }
    //============================================================================
    public void RestartUndervoltDetection()
      {
      // Sends the single command byte 0x01 and updates no controls; call ReadUndervolt afterwards
      // to see the new status.
      _commCtrl.WriteUndervoltCommand( 0x01);
      }
    //============================================================================
    public void ReadPowerStatus()
      {
      // Power status is read-only: values are shown as raw numbers, and there is no Write
      // counterpart.
      ushort pow12V = _commCtrl.ReadPower12V_mV();
      _powerStatusControls.Pow12V_mV.Text = pow12V.ToString();

      byte ignitionStatus = _commCtrl.ReadPowerIgnitionStatus();
      _powerStatusControls.IgnitionStatus.Text = ignitionStatus.ToString();

      byte motorStarted = _commCtrl.ReadPowerMotorStarted();
      _powerStatusControls.MotorStarted.Text = motorStarted.ToString();
      }
    //============================================================================
    public void ReadUcomCfg()
      {
      byte ucomMode = _commCtrl.ReadUcomMode();
      // Same mapping as the display unit mode: 0 selects index 0 and any nonzero byte selects
      // index 1.
      int ucomModeIndex = ucomMode == 0x00 ? 0 : 1;
      _ucomCfgControls.Mode.SelectedIndex = ucomModeIndex;
      }
    //============================================================================
    public void WriteUcomCfg()
      {
      // WriteUcomCfg sends only 0 or 1, so any other device mode read earlier is written back as
      // 1.
      byte ucomMode = _ucomCfgControls.Mode.SelectedIndex == 0x00 ? (byte) 0x00 : (byte) 0x01;
      _commCtrl.WriteUcomMode( ucomMode);
      }
    //============================================================================
    public void ReadUcomDisaReason()
      {
      // The reason byte is a bit set: bit 0, bit 1 and bit 2 each drive one check box, and higher
      // bits are ignored. Example: 0x05 checks the first and third boxes.
      byte val = _commCtrl.ReadUcomDisaReason();

      _ucomDisaReasonControls.HwLicMissing.CheckState = ((val & 0x01) != 0 ? CheckState.Checked : CheckState.Unchecked);
      _ucomDisaReasonControls.SnInvalid.CheckState = ((val & 0x02) != 0 ? CheckState.Checked : CheckState.Unchecked);
      _ucomDisaReasonControls.CsDisa.CheckState = ((val & 0x04) != 0 ? CheckState.Checked : CheckState.Unchecked);
      }
    //============================================================================
    public void ReadUcomGasStats()
      {
      // Each of the seven 16-bit counters is fetched by its own call and shown as a decimal
      // number.
      ushort rxCtr = _commCtrl.ReadUcomGasStatsRxCtr();
      _ucomGasStatsControls.RxCtr.Text = rxCtr.ToString();

      ushort txCtr = _commCtrl.ReadUcomGasStatsTxCtr();
      _ucomGasStatsControls.TxCtr.Text = txCtr.ToString();

      ushort errCtr = _commCtrl.ReadUcomGasStatsErrCtr();
      _ucomGasStatsControls.ErrorCtr.Text = errCtr.ToString();

      ushort foreignRxCtr = _commCtrl.ReadUcomGasStatsForeignRxCtr();
      _ucomGasStatsControls.ForeignRxCtr.Text = foreignRxCtr.ToString();

      ushort foreignTxCtr = _commCtrl.ReadUcomGasStatsForeignTxCtr();
      _ucomGasStatsControls.ForeignTxCtr.Text = foreignTxCtr.ToString();

      ushort ownRxCtr = _commCtrl.ReadUcomGasStatsOwnRxCtr();
      _ucomGasStatsControls.OwnRxCtr.Text = ownRxCtr.ToString();

      ushort ownTxCtr = _commCtrl.ReadUcomGasStatsOwnTxCtr();
      _ucomGasStatsControls.OwnTxCtr.Text = ownTxCtr.ToString();
      }
    //============================================================================
    public void ReadUcomExtStats()
      {
      // Same seven counters as ReadUcomGasStats, read through the Ext methods into the second
      // UcomStats group.
      ushort rxCtr = _commCtrl.ReadUcomExtStatsRxCtr();
      _ucomExtStatsControls.RxCtr.Text = rxCtr.ToString();

      ushort txCtr = _commCtrl.ReadUcomExtStatsTxCtr();
      _ucomExtStatsControls.TxCtr.Text = txCtr.ToString();

      ushort errCtr = _commCtrl.ReadUcomExtStatsErrCtr();
      _ucomExtStatsControls.ErrorCtr.Text = errCtr.ToString();

      ushort foreignRxCtr = _commCtrl.ReadUcomExtStatsForeignRxCtr();
      _ucomExtStatsControls.ForeignRxCtr.Text = foreignRxCtr.ToString();

      ushort foreignTxCtr = _commCtrl.ReadUcomExtStatsForeignTxCtr();
      _ucomExtStatsControls.ForeignTxCtr.Text = foreignTxCtr.ToString();

      ushort ownRxCtr = _commCtrl.ReadUcomExtStatsOwnRxCtr();
      _ucomExtStatsControls.OwnRxCtr.Text = ownRxCtr.ToString();

      ushort ownTxCtr = _commCtrl.ReadUcomExtStatsOwnTxCtr();
      _ucomExtStatsControls.OwnTxCtr.Text = ownTxCtr.ToString();
      }
    }
  }
