/*
 * Connects the device communication controller to the window's control groups: each Read method
 * fetches values through the shared CommController and puts them into controls, and each Write
 * method reads the controls and sends the values back. Status views are not kept here; the
 * constructor hands them to a StatusController it creates, and the status event methods forward to
 * it. Each method waits for its device calls on the calling thread, and the trigger and range
 * writes add one-second pauses. Timeouts and SDO aborts are caught per method and reported to the
 * user, and controls filled before a failure keep their new values.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace LanreNor.Control
{
  public class MainController
  {
		/// <summary>
		/// Used by every read, write and calibration method and also passed to the
		/// StatusController, so both reach the device through the same object.
		/// </summary>
		private CommController commCtrl;
		private View.DevInfoControls devInfoControls;
		/// <summary>
		/// Reference and test settings use the same control type; ReadEncSettings fills one from
		/// the REF_ENC channel and the other from TEST_ENC.
		/// </summary>
		private View.EncSettingsControls refEncSettingsControls;
    private View.EncSettingsControls tstEncSettingsControls;
    private View.TriggerPosControls trigPosControls;
    private View.EncFunctionalRangeControls encFunctionalRangeControls;
    private View.EncVccIccThreshControls encVccIccThreshControls;
    private View.CalibrationControls calibrationControls;

    /// <summary>
    /// Created and owned here; the five status event methods and the tab selection check below all
    /// go through it.
    /// </summary>
    private StatusController statusCtrl;

    /// <summary>
    /// Takes every view group the window builds; only the settings, trigger, range, threshold and
    /// calibration groups are kept as fields, while the status groups go straight to the new
    /// StatusController.
    /// </summary>
    public MainController(CommController commCtrl,
                          View.DevInfoControls devInfoControls,
													View.LogEncDataStatusControls refEncDataStatusControls,
													View.LogEncBitStatusControls refEncBitStatusControls,
													View.LogEncMonStatusControls refEncMonStatusControls,
													View.LogEncAbsEncStatusControls refEncAbsEncStatusControls,
													View.LogEncIncrEncStatusControls refEncIncrEncStatusControls,
													View.LogEncDataStatusControls tstEncDataStatusControls,
													View.LogEncBitStatusControls tstEncBitStatusControls,
													View.LogEncMonStatusControls tstEncMonStatusControls,
													View.LogEncAbsEncStatusControls tstEncAbsEncStatusControls,
													View.LogEncIncrEncStatusControls tstEncIncrEncStatusControls,
													View.LogEncDataStatusControls devDataStatusControls,
													View.SystemStatusControls sysStatusControls,
													View.EncVoltStatusControls enc1VoltStatusControls,
													View.EncVoltStatusControls enc2VoltStatusControls,
													View.EncCurrStatusControls enc1CurrStatusControls,
                          View.EncCurrStatusControls enc2CurrStatusControls,
													View.EncSettingsControls refEncSettingsControls,
													View.EncSettingsControls tstEncSettingsControls,
                          View.TriggerPosControls trigPosControls,
                          View.EncFunctionalRangeControls encFunctionalRangeControls,
                          View.EncVccIccThreshControls encVccIccThreshControls,
                          View.CalibrationControls calibrationControls,
                          View.StatusUpdateControls statusUpdateControls)
    {
      this.commCtrl = commCtrl;
      this.devInfoControls = devInfoControls;
			this.refEncSettingsControls = refEncSettingsControls;
			this.tstEncSettingsControls = tstEncSettingsControls;
      this.trigPosControls = trigPosControls;
      this.encFunctionalRangeControls = encFunctionalRangeControls;
      this.encVccIccThreshControls = encVccIccThreshControls;
      this.calibrationControls = calibrationControls;

      this.statusCtrl = new StatusController(commCtrl,
                                            statusUpdateControls,
                                            refEncDataStatusControls,
                                            refEncBitStatusControls,
                                            refEncMonStatusControls,
                                            refEncAbsEncStatusControls,
                                            refEncIncrEncStatusControls,
                                            tstEncDataStatusControls,
                                            tstEncBitStatusControls,
                                            tstEncMonStatusControls,
                                            tstEncAbsEncStatusControls,
                                            tstEncIncrEncStatusControls,
                                            devDataStatusControls,
                                            sysStatusControls,
                                            enc1VoltStatusControls,
                                            enc2VoltStatusControls,
                                            enc1CurrStatusControls,
                                            enc2CurrStatusControls);
    }

    public void Load()
    {
    }

    /// <summary>
    /// Reads the reference channel first, then the test channel; each text box shows the name
    /// LogEncSettings looks up for the raw value, which is N/A for any value missing from its list.
    /// </summary>
    public void ReadEncSettings()
    {
      try
      {
				Model.LogEncSettings settings = this.commCtrl.ReadLogEncSettings(Model.LogEncChan.Channel.REF_ENC);
				this.refEncSettingsControls.ChbxEna.Checked = settings.Enable;
				this.refEncSettingsControls.TbxPhysChan.Text = settings.GetPhysChanString();
				this.refEncSettingsControls.TbxEncType.Text = settings.GetEncTypeString();
				this.refEncSettingsControls.TbxEncRes.Text = settings.GetEncResString();
				this.refEncSettingsControls.TbxEncMode.Text = settings.GetEncModeString();
				this.refEncSettingsControls.TbxOpMode.Text = settings.GetOpModeString();

				// The settings variable is reused; if this second read throws, the reference
				// controls already show fresh values while the test controls keep their old ones.
				settings = this.commCtrl.ReadLogEncSettings(Model.LogEncChan.Channel.TEST_ENC);
				this.tstEncSettingsControls.ChbxEna.Checked = settings.Enable;
				this.tstEncSettingsControls.TbxPhysChan.Text = settings.GetPhysChanString();
				this.tstEncSettingsControls.TbxEncType.Text = settings.GetEncTypeString();
				this.tstEncSettingsControls.TbxEncRes.Text = settings.GetEncResString();
				this.tstEncSettingsControls.TbxEncMode.Text = settings.GetEncModeString();
				this.tstEncSettingsControls.TbxOpMode.Text = settings.GetOpModeString();
      }
      catch (VelbeFen.Communication.CanOpenTimeoutException)
      {
        // A timeout is reported with advice to reconnect; any exception other than a timeout or
        // SDO abort is not caught in this method and reaches the caller.
        string msg = "An SDO timeout exception has occurred!\n" +
                      "The communication channel seems to be interrupted.\n" +
                      "Please disconnect and reconnect the device.";

        MessageBox.Show(msg, "Read Encoder Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (VelbeFen.Communication.SdoAbortException)
      {
        string msg = "An SDO abort exception has occurred!";

        MessageBox.Show(msg, "Read Encoder Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Makes fourteen reads in the order shown, each formatted by its DevInfo helper before it
    /// lands in a text box; the first read that throws stops the rest, so later boxes keep what
    /// they showed before.
    /// </summary>
    public void ReadDevInfo()
    {
      try
      {
        this.devInfoControls.HwVersion.Text = DevInfo.GetHwVersString(this.commCtrl.ReadHwVers());
        this.devInfoControls.FwVersion.Text = DevInfo.GetFwVersString(this.commCtrl.ReadFwVers());
        this.devInfoControls.OpTime.Text = DevInfo.GetOpTimeString(this.commCtrl.ReadOpTime());
        this.devInfoControls.VendorId.Text = DevInfo.GetVendorIdString(this.commCtrl.ReadVendorId());
        this.devInfoControls.ProdCode.Text = DevInfo.GetProdCodeString(this.commCtrl.ReadProdCode());
        this.devInfoControls.RevNr.Text = DevInfo.GetRevNrString(this.commCtrl.ReadRevNr());
        this.devInfoControls.SerialNr.Text = DevInfo.GetSerialNrString(this.commCtrl.ReadSerialNr());
        // All five supply rails share GetPowString, so a change to that formatter changes every
        // rail's display.
        this.devInfoControls.Pow48V.Text = DevInfo.GetPowString(this.commCtrl.ReadPow48V());
        this.devInfoControls.Pow24V.Text = DevInfo.GetPowString(this.commCtrl.ReadPow24V());
        this.devInfoControls.Pow5V.Text = DevInfo.GetPowString(this.commCtrl.ReadPow5V());
        this.devInfoControls.Pow3V3.Text = DevInfo.GetPowString(this.commCtrl.ReadPow3V3());
        this.devInfoControls.Pow1V9.Text = DevInfo.GetPowString(this.commCtrl.ReadPow1V9());
        this.devInfoControls.EepromValid.Text = DevInfo.GetEepromValidString(this.commCtrl.ReadEepromValid());
        this.devInfoControls.EepromMapVers.Text = DevInfo.GetEepromMapVersString(this.commCtrl.ReadEepromMapVers());
      }
      catch (VelbeFen.Communication.CanOpenTimeoutException)
      {
        string msg = "An SDO timeout exception has occurred!\n" +
                      "The communication channel seems to be interrupted.\n" +
                      "Please disconnect and reconnect the device.";

        MessageBox.Show(msg, "Read Device Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (VelbeFen.Communication.SdoAbortException)
      {
        string msg = "An SDO abort exception has occurred!";

        MessageBox.Show(msg, "Read Device Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Reads the reference position before the test position; if the first read throws, neither
    /// control changes.
    /// </summary>
    public void ReadTriggerPositions()
    {
      try
      {
        this.trigPosControls.NumudRefEncTriggerPos.Value = this.commCtrl.ReadRefEncTriggerPos();
        this.trigPosControls.NumudTstEncTriggerPos.Value = this.commCtrl.ReadTstEncTriggerPos();
      }
      catch (VelbeFen.Communication.CanOpenTimeoutException)
      {
        string msg = "An SDO timeout exception has occurred!\n" +
                      "The communication channel seems to be interrupted.\n" +
                      "Please disconnect and reconnect the device.";

        MessageBox.Show(msg, "Read Trigger Positions", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (VelbeFen.Communication.SdoAbortException)
      {
        string msg = "An SDO abort exception has occurred!";

        MessageBox.Show(msg, "Read Trigger Positions", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sends the reference position, waits one second, then sends the test position and waits
    /// again, so a successful call blocks for at least two seconds; if the first write throws, the
    /// second is not sent.
    /// </summary>
    public void WriteTriggerPositions()
    {
      try
      {
        // The decimal control value is cast to int, which drops any fraction toward zero, so 12.7
        // would be sent as 12.
        this.commCtrl.WriteRefEncTriggerPos((int)this.trigPosControls.NumudRefEncTriggerPos.Value);
        Thread.Sleep(1000);

        this.commCtrl.WriteTstEncTriggerPos((int)this.trigPosControls.NumudTstEncTriggerPos.Value);
        Thread.Sleep(1000);
      }
      catch (VelbeFen.Communication.CanOpenTimeoutException)
      {
        string msg = "An SDO timeout exception has occurred!\n" +
                      "The communication channel seems to be interrupted.\n" +
                      "Please disconnect and reconnect the device.";

        MessageBox.Show(msg, "Write Trigger Positions", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (VelbeFen.Communication.SdoAbortException)
      {
        string msg = "An SDO abort exception has occurred!";

        MessageBox.Show(msg, "Write Trigger Positions", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    public void ReadEncFuncRange()
    {
      try
      {
        // The device value is used directly as the combo box's SelectedIndex, so a read of 2
        // selects the third item.
        this.encFunctionalRangeControls.CobxEncFuncRange.SelectedIndex = this.commCtrl.ReadEncFuncRange();
      }
      catch (VelbeFen.Communication.CanOpenTimeoutException)
      {
        string msg = "An SDO timeout exception has occurred!\n" +
                      "The communication channel seems to be interrupted.\n" +
                      "Please disconnect and reconnect the device.";

        MessageBox.Show(msg, "Read Encoder Functional Range", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (VelbeFen.Communication.SdoAbortException)
      {
        string msg = "An SDO abort exception has occurred!";

        MessageBox.Show(msg, "Read Encoder Functional Range", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception ex)
      {
        // Unlike the other read methods, this one also catches any other exception, for example
        // ArgumentOutOfRangeException when the read value is not a valid SelectedIndex, and shows
        // its message text.
        string msg = "An unexpected exception has occurred!\n" + ex.Message;

        MessageBox.Show(msg, "Read Encoder Functional Range", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    public void WriteEncFuncRange()
    {
      try
      {
        // The selected position is sent as the range value and followed by a one-second wait; with
        // no item selected, SelectedIndex is -1 and that is what gets sent.
        this.commCtrl.WriteEncFuncRange(this.encFunctionalRangeControls.CobxEncFuncRange.SelectedIndex);
        Thread.Sleep(1000);
      }
      catch (VelbeFen.Communication.CanOpenTimeoutException)
      {
        string msg = "An SDO timeout exception has occurred!\n" +
                      "The communication channel seems to be interrupted.\n" +
                      "Please disconnect and reconnect the device.";

        MessageBox.Show(msg, "Write Encoder Functional Range", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (VelbeFen.Communication.SdoAbortException)
      {
        string msg = "An SDO abort exception has occurred!";

        MessageBox.Show(msg, "Write Encoder Functional Range", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    public void ReadEncVccIccThresholds()
    {
      try
      {
        // The device holds Vcc thresholds at ten times the displayed value, so a read of 48 shows
        // 4.8; the Icc thresholds below are shown unscaled.
        this.encVccIccThreshControls.NumudEncVccMin.Value = (decimal)this.commCtrl.ReadEncVccMinThreshold() / 10;
        this.encVccIccThreshControls.NumudEncVccMax.Value = (decimal)this.commCtrl.ReadEncVccMaxThreshold() / 10;

        this.encVccIccThreshControls.NumudEncIccMin.Value = this.commCtrl.ReadEncIccMinThreshold();
        this.encVccIccThreshControls.NumudEncIccMax.Value = this.commCtrl.ReadEncIccMaxThreshold();
      }
      catch (VelbeFen.Communication.CanOpenTimeoutException)
      {
        string msg = "An SDO timeout exception has occurred!\n" +
                      "The communication channel seems to be interrupted.\n" +
                      "Please disconnect and reconnect the device.";

        MessageBox.Show(msg, "Read Encoder Vcc/Icc Thresholds", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (VelbeFen.Communication.SdoAbortException)
      {
        string msg = "An SDO abort exception has occurred!";

        MessageBox.Show(msg, "Read Encoder Vcc/Icc Thresholds", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    public void WriteEncVccIccThresholds()
    {
      try
      {
        // Vcc values are multiplied by ten and cast to int, which truncates: 4.8 becomes 48, and
        // 4.85 also becomes 48. These four writes run back to back with no pause, and a throw
        // stops the remaining ones.
        this.commCtrl.WriteEncVccMinThreshold((int)(this.encVccIccThreshControls.NumudEncVccMin.Value * 10));
        this.commCtrl.WriteEncVccMaxThreshold((int)(this.encVccIccThreshControls.NumudEncVccMax.Value * 10));

        this.commCtrl.WriteEncIccMinThreshold((int)this.encVccIccThreshControls.NumudEncIccMin.Value);
        this.commCtrl.WriteEncIccMaxThreshold((int)this.encVccIccThreshControls.NumudEncIccMax.Value);
      }
      catch (VelbeFen.Communication.CanOpenTimeoutException)
      {
        string msg = "An SDO timeout exception has occurred!\n" +
                      "The communication channel seems to be interrupted.\n" +
                      "Please disconnect and reconnect the device.";

        MessageBox.Show(msg, "Write Encoder Vcc/Icc Thresholds", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (VelbeFen.Communication.SdoAbortException)
      {
        string msg = "An SDO abort exception has occurred!";

        MessageBox.Show(msg, "Write Encoder Vcc/Icc Thresholds", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Shows a wait cursor and disables the start button while the calibration call runs; the
    /// finally block re-enables the button and restores the saved cursor on every path.
    /// </summary>
    public void CalibrateEncVcc()
    {
      Cursor cursor = Cursor.Current;

      Cursor.Current = Cursors.WaitCursor;
      // DoEvents lets pending window messages run so the wait cursor is drawn before the long call
      // starts.
      Application.DoEvents();

      try
      {
        this.calibrationControls.BtnStartEncVccCalibration.Enabled = false;
        this.calibrationControls.TbxEncVccCalibrationStatus.Text = "Calibrating Encoder Vcc...";

        // The method waits here until the call returns or throws; the status box shows Done only
        // after a normal return.
        this.commCtrl.CalibrateEncVcc(360000);

        this.calibrationControls.TbxEncVccCalibrationStatus.Text = "Done";
      }
      catch (VelbeFen.Communication.CanOpenTimeoutException)
      {
        this.calibrationControls.TbxEncVccCalibrationStatus.Text = "CANopen Timeout Exception!";

        string msg = "An SDO timeout exception has occurred!\n" +
                      "The communication channel seems to be interrupted.\n" +
                      "Please disconnect and reconnect the device.";
        MessageBox.Show(msg, "Calibrate Encoder Vcc", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (VelbeFen.Communication.SdoAbortException)
      {
        // An SDO abort is reported only in the status box, asking for all encoders to be
        // disconnected, without a message box.
        this.calibrationControls.TbxEncVccCalibrationStatus.Text = "Please disconnect all encoders!";
      }
      catch (Exception)
      {
        // Any other exception is caught as well, so this method does not throw; unlike
        // ReadEncFuncRange, the exception's own message is not shown.
        this.calibrationControls.TbxEncVccCalibrationStatus.Text = "An unexpected exception has occurred!";

        string msg = "An unexpected exception has occurred!";
        MessageBox.Show(msg, "Calibrate Encoder Vcc", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        this.calibrationControls.BtnStartEncVccCalibration.Enabled = true;

        Cursor.Current = cursor;
        Application.DoEvents();
      }
    }

    /// <summary>
    /// Follows the same cursor, button and status sequence as CalibrateEncVcc, using the Icc button
    /// and status box and its own argument to CommController.
    /// </summary>
    public void CalibrateEncIcc()
    {
      Cursor cursor = Cursor.Current;

      Cursor.Current = Cursors.WaitCursor;
      Application.DoEvents();

      try
      {
        this.calibrationControls.BtnStartEncIccCalibration.Enabled = false;
        this.calibrationControls.TbxEncIccCalibrationStatus.Text = "Calibrating Encoder Icc...";

        this.commCtrl.CalibrateEncIcc(120000);

        this.calibrationControls.TbxEncIccCalibrationStatus.Text = "Done";
      }
      catch (VelbeFen.Communication.CanOpenTimeoutException)
      {
        this.calibrationControls.TbxEncIccCalibrationStatus.Text = "CANopen Timeout Exception!";

        string msg = "An SDO timeout exception has occurred!\n" +
                      "The communication channel seems to be interrupted.\n" +
                      "Please disconnect and reconnect the device.";
        MessageBox.Show(msg, "Calibrate Encoder Icc", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (VelbeFen.Communication.SdoAbortException)
      {
        this.calibrationControls.TbxEncIccCalibrationStatus.Text = "Please disconnect all encoders!";
      }
      catch (Exception)
      {
        this.calibrationControls.TbxEncIccCalibrationStatus.Text = "An unexpected exception has occurred!";

        string msg = "An unexpected exception has occurred!";
        MessageBox.Show(msg, "Calibrate Encoder Icc", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        this.calibrationControls.BtnStartEncIccCalibration.Enabled = true;

        Cursor.Current = cursor;
        Application.DoEvents();
      }
    }



    /// <summary>
    /// These five methods only forward window events to the StatusController, which holds the
    /// status update and logging state.
    /// </summary>
    public void EnaStatusUpdateCheckedChanged()
    {
      this.statusCtrl.EnaStatusUpdateCheckedChanged();
    }

    public void EnaStatusLoggingCheckedChanged()
    {
      this.statusCtrl.EnaStatusLoggingCheckedChanged();
    }

    public void SetStatusLogfilePath()
    {
      this.statusCtrl.SetStatusLogfilePath();
    }

    public void LogOnEncErrorsCheckedChanged()
    {
      this.statusCtrl.LogOnEncErrorsCheckedChanged();
    }

    public void ResetStatusClick()
    {
      this.statusCtrl.ResetStatusClick();
    }


    /// <summary>
    /// Blocks switching main tab pages while status updates are enabled by setting Cancel on the
    /// event args; with updates off, the switch goes ahead.
    /// </summary>
    public void SelectingMainTabCtrlPage(TabControlCancelEventArgs e)
    {
      if (statusCtrl.EnaStatusUpdate)
      {
        e.Cancel = true;
      }
    }

  }
}
