/*
 * Drives two test panels on one tabbed control, both through the endurance-run view model. On the
 * ERT tab, the Read, Write and Clear buttons run a view-model call on a worker thread and then
 * refresh the shared controls on the UI thread. Start can create a log file and arm a 1 s refresh
 * timer and a 60 s log timer, and Stop and the log timer call the diagram callbacks. The teach-in
 * tab runs a 1 s timer that reads the drive state on each tick and sends the next command,
 * counting cycles in _autoTeachin. Initialize must follow construction, on the UI thread, before
 * any handler runs.
 */
using System;
using System.Windows.Forms;
using CANopenCommanderPlugin.ViewModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Threading;

namespace CANopenCommanderPlugin.View {
   // <summary>
   // CANopen Commander Plugin - EnduranceRunTestCategoryUserControl
   //
   // Implements the functionality of the GUI used to display and operate the Endurance Run Test (ERT).
   // </summary>
   public class EnduranceRunTestCategoryUserControl : UserControl {
      /// <summary>
      /// Null from the constructor until Initialize sets it. Read, Write and Clear check it and
      /// throw NotImplementedException, but the other handlers use it directly, so Initialize must
      /// come first.
      /// </summary>
      private EnduranceRunTestViewModel _enduranceRunTestViewModel;
      /// <summary>
      /// Diagram callbacks passed to Initialize. They are always invoked with a null sender and
      /// null args, and only while the view model's DiagramEnabled is true.
      /// </summary>
      private System.EventHandler _diagramStart;
      private System.EventHandler _diagramStop;
      /// <summary>
      /// Counters for the auto teach-in run. The ...Tot values come from the numeric inputs.
      /// IntervalTimeCnt counts timer ticks of 1 s. Being a struct, it is changed in place through
      /// the _autoTeachin field; a copy in a local would lose the increments.
      /// </summary>
      private struct AutoTeachin {
            public int IterationsTot;
            public int IterationsCnt;
            public int IntervalTimeTot;
            public int IntervalTimeCnt;
            /// <summary>
            /// Sets both running counters to 0 and keeps the totals. For example, the default
            /// inputs give IterationsTot 1000, IntervalTimeTot 300, and both counts at 0.
            /// </summary>
            public AutoTeachin(int iterationsTot, int intervalTimeTot) {
               IterationsTot = iterationsTot;
               IterationsCnt = 0;
               IntervalTimeTot = intervalTimeTot;
               IntervalTimeCnt = 0;
            }
      };
      /// <summary>
      /// Stays all zero until the start button is pressed, so the counter boxes show 0 before the
      /// first run.
      /// </summary>
      private AutoTeachin _autoTeachin;

      /// <summary>
      /// Container that owns the three timers and the error provider. It is disposed together with
      /// them in Dispose.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Button buttonDauertestStopp;
      private System.Windows.Forms.Button buttonDauertestStart;
      private System.Windows.Forms.Button buttonRead;
      private System.Windows.Forms.Label labelErrorCode;
      private System.Windows.Forms.TextBox textBoxErrorCode;
      private System.Windows.Forms.ErrorProvider errorProviderErt;
      private System.Windows.Forms.Timer timerErtUpdate;
      private System.Windows.Forms.Label labelIterations;
      private System.Windows.Forms.Label labelIterationsCounter;
      private System.Windows.Forms.Label labelCloseTime;
      private System.Windows.Forms.Label labelOpenTime;
      private System.Windows.Forms.Label labelActive;
      private System.Windows.Forms.TextBox textBoxIterationsCounter;
      private System.Windows.Forms.NumericUpDown numericUpDownIterations;
      private System.Windows.Forms.NumericUpDown numericUpDownCloseTime;
      private System.Windows.Forms.NumericUpDown numericUpDownOpenTime;
      private System.Windows.Forms.TextBox textBoxEnable;
      private System.Windows.Forms.Button buttonWrite;
      private System.Windows.Forms.GroupBox groupBoxERTCollection;
      private System.Windows.Forms.Label labelErtError;
      private System.Windows.Forms.TextBox textBoxErtError;
      private System.Windows.Forms.Label labelErrorRecovery;
      private System.Windows.Forms.NumericUpDown numudErtErrorRecovery;
      private System.Windows.Forms.Button btnClearErrCode;
      private System.Windows.Forms.Button btnFinalizeLogfile;
      private System.Windows.Forms.Timer timerErtLogUpdate;
      private System.Windows.Forms.CheckBox chbxCreateLog;
      private System.Windows.Forms.GroupBox grbxErtLogging;
      private System.Windows.Forms.Label labelLogFilePath;
      private System.Windows.Forms.TextBox tbxLogFilePath;
      private System.Windows.Forms.Button btnOpenLogFileDir;
      private System.Windows.Forms.CheckBox chbxAutoDiagram;
      private System.Windows.Forms.CheckBox chbxAutoUpdate;
      private System.Windows.Forms.TabControl tabctrlTest;
      private System.Windows.Forms.TabPage tabpgTestErt;
      private System.Windows.Forms.TabPage tabpgAutoTestTeachin;
      private System.Windows.Forms.GroupBox grbxTestTeachin;
      private System.Windows.Forms.Button btnAutoTeachinTestStop;
      private System.Windows.Forms.Button btnAutoTeachinTestStart;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.Label label8;
      private System.Windows.Forms.TextBox tbxAutoTeachinTestStateVal;
      private System.Windows.Forms.TextBox tbxAutoTeachinTestIterationCtr;
      private System.Windows.Forms.NumericUpDown numudAutoTeachinTestInterval;
      private System.Windows.Forms.NumericUpDown numudAutoTeachinTestIterations;
      private System.Windows.Forms.TextBox tbxAutoTeachinTestStateString;
      private System.Windows.Forms.Timer timerTeachinTestUpdate;
      /// <summary>
      /// Shows IntervalTimeCnt, the seconds counted since the last teach-in cycle was started.
      /// </summary>
      private System.Windows.Forms.TextBox tbxAutoTeachinTestSleepTime;
      private System.Windows.Forms.Button btnAutoTeachinTestReinit;
      private System.Windows.Forms.GroupBox grbxAutoTeachinTestStatusFlags;
      private System.Windows.Forms.CheckBox chbxAutoTeachinTestStatusConfLs1;
      private System.Windows.Forms.CheckBox chbxAutoTeachinTestStatusConfLs2;
      private System.Windows.Forms.CheckBox chbxAutoTeachinTestStatusLs1ConfTmo;
      private System.Windows.Forms.CheckBox chbxAutoTeachinTestStatusTmoAbortErr;
      private System.Windows.Forms.CheckBox chbxAutoTeachinTestStatusFmonForceErr;
      private System.Windows.Forms.CheckBox chbxAutoTeachinTestStatusFmonDataErr;
      private System.Windows.Forms.CheckBox chbxAutoTeachinTestStatusLs2ConfTmo;
      private System.Windows.Forms.CheckBox chbxAutoTeachinTestStatusAutoMode;
      private System.Windows.Forms.CheckBox chbxAutoTeachinTestStatusBusy;
      private System.Windows.Forms.CheckBox chbxAutoTeachinTestStatusCoDevFault;

      // <summary>
      // Constructor.
      //
      // This constructor only instantiates and initializes the GUI elements. It does not interact with
      // the associated ViewModel.
      // </summary>
      public EnduranceRunTestCategoryUserControl() {
         // InitializeComponent must run first, because the lines after it set properties on the
         // controls it creates.
         InitializeComponent();
         // An explicit null marks the control as not yet bound. The Read, Write and Clear handlers
         // test this value.
         _enduranceRunTestViewModel = null;
         // The Finalize button stays disabled until Start creates a log file and LogEnabled is
         // true.
         btnFinalizeLogfile.Enabled = false;
         // The auto-update timer refreshes the ERT values every second. The log timer writes the
         // log file once a minute.
         timerErtUpdate.Interval = 1000;
         timerErtLogUpdate.Interval = 60000;
      }
      // <summary>
      // Fully initializes the GUI object.
      //
      // This method has to be called before any events are fired.
      //
      // Precondition:
      // - The GUI has to be initialized with the InitializeComponents method.
      //
      // Exception:
      // - In case the method has not been called before the Read, Write or Clear events are fired, a
      //   NotImplementedException will be thrown.
      //
      // Parameter:
      // - enduranceRunTestViewModel: Reference to the GUI's associated ViewModel.
      // </summary>
      public void Initialize(EnduranceRunTestViewModel enduranceRunTestViewModel, System.EventHandler diagramStart, System.EventHandler diagramStop) {
         // All three references are stored before any use. Every later handler reads these fields,
         // and the view-model calls made just below need the first one.
         _enduranceRunTestViewModel = enduranceRunTestViewModel;
         _diagramStart = diagramStart;
         _diagramStop  = diagramStop;
         // The view model keeps these controls and writes to them in ErtUpdateView, which must
         // therefore run on the UI thread.
         _enduranceRunTestViewModel.PassGuiControls(
            errorProviderErt,
            textBoxErrorCode,
            textBoxEnable,
            numericUpDownOpenTime,
            numericUpDownCloseTime,
            numericUpDownIterations,
            textBoxIterationsCounter,
            textBoxErtError,
            numudErtErrorRecovery
         );
         // The read runs on a worker thread. The view update is queued back to the captured
         // synchronization context, because ErtUpdateView writes to the controls passed above.
         // FromCurrentSynchronizationContext throws if there is no current context, so this method
         // must be called on the UI thread.
         Task.Factory.StartNew(() => {
            // Runs on a thread-pool thread, so the UI stays responsive during the read.
            _enduranceRunTestViewModel.ErtReadCategory();
         }).ContinueWith(t => {
             // ContinueWith with no options runs the continuation however the read ended, so the
             // view is refreshed even after a read that threw.
             _enduranceRunTestViewModel.ErtUpdateView();
         }, TaskScheduler.FromCurrentSynchronizationContext());

      }

      // <summary>
      // Event handler method for the Endurance Run Test (ERT) start button.
      // </summary>
      private void buttonDauertestStart_Click(System.Object sender, System.EventArgs e) {
         // The start button is handed to the view model along with the start request.
         _enduranceRunTestViewModel.ErtStart(buttonDauertestStart);

         // The box starts checked, so by default every start creates a new log file.
         if (chbxCreateLog.CheckState == CheckState.Checked) {
            // Read synchronously first, so the values are current when the log file is created.
            _enduranceRunTestViewModel.ErtReadCategory();

            // The returned path is shown in the read-only box, and Open Directory uses the view
            // model's LogFileDir.
            string logFilePath = _enduranceRunTestViewModel.ErtCreateLogfile();
            tbxLogFilePath.Text = logFilePath;
            // Putting the caret at the end scrolls the read-only box to the end of the path.
            tbxLogFilePath.SelectionStart = tbxLogFilePath.Text.Length;
            tbxLogFilePath.SelectionLength = 0;

            // The Finalize button and the minute log timer follow LogEnabled, so neither is
            // enabled if creating the log file leaves logging off.
            btnFinalizeLogfile.Enabled = _enduranceRunTestViewModel.LogEnabled;
            timerErtLogUpdate.Enabled = _enduranceRunTestViewModel.LogEnabled;
            // Setting the check state raises CheckedChanged, which enables the 1 s timer that logs
            // new errors.
            chbxAutoUpdate.CheckState = CheckState.Checked;
         }
         else {
            // Clearing the box keeps a path from an earlier run from being shown for a run without
            // a log.
            tbxLogFilePath.Text = string.Empty;
         }

         // The flag is stored at start. Stop and the log timer use the stored value, so changing
         // the checkbox during a run has no effect until the next start.
         _enduranceRunTestViewModel.DiagramEnabled = (chbxAutoDiagram.CheckState == CheckState.Checked);
         if (_enduranceRunTestViewModel.DiagramEnabled) {
            // Starts the diagram through the callback given to Initialize.
            _diagramStart(null, null);
         }
      }

      // <summary>
      // Event handler method for the Endurance Run Test (ERT) stop button.
      // </summary>
      private void buttonDauertestStopp_Click(System.Object sender, System.EventArgs e) {
         // The stop button is handed to the view model along with the stop request.
         _enduranceRunTestViewModel.ErtStop(buttonDauertestStopp);

         // Uses the flag stored at start, not the current checkbox state, so the diagram is
         // stopped only if Start started it.
         if (_enduranceRunTestViewModel.DiagramEnabled) {
            _diagramStop(null, null);
         }
      }

      // <summary>
      // Event handler method for the Read button.
      //
      // This method retrieves the ERT related data from the endurance run test module.
      //
      // Precondition:
      // - The method <see cref="Initialize" /> has to be called before the event is fired.
      //
      // Exception:
      // - In case the method <see cref="Initialize" /> has not been called before the event is fired, a
      //   <see cref="System.NotImplementedException">NotImplementedException</see> will be
      //   thrown.
      // </summary>
      private void buttonRead_Click(System.Object sender, System.EventArgs e) {
         // The guard fails fast with a message before any worker task is queued.
         if (_enduranceRunTestViewModel == null) {
            throw new System.NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be called before firing any events");
         }
         // Same read-then-refresh pattern as Initialize, and it also runs on every tick of the 1 s
         // update timer.
         Task.Factory.StartNew(() => {
            _enduranceRunTestViewModel.ErtReadCategory();
         }).ContinueWith(t => {
             _enduranceRunTestViewModel.ErtUpdateView();
         }, TaskScheduler.FromCurrentSynchronizationContext());

      }

      /// <summary>
      /// Called both when the user clicks the box and when the start handler sets it, so the 1 s
      /// timer always matches the box.
      /// </summary>
      private void chbxAutoUpdate_CheckedChanged(object sender, EventArgs e) {
         // Unchecking stops both the periodic refresh and the logging of new errors that the same
         // tick performs.
         timerErtUpdate.Enabled = chbxAutoUpdate.Checked;
      }

      // <summary>
      // Event handler method for the Write button.
      //
      // This method writes the ERT related data to the endurance run test module.
      //
      // Precondition:
      // - The method <see cref="Initialize" /> has to be called before the event is fired.
      //
      // Exception:
      // - In case the method <see cref="Initialize" /> has not been called before the event is fired, a
      //   <see cref="System.NotImplementedException">NotImplementedException</see> will be
      //   thrown.
      // </summary>
      private void buttonWrite_Click(System.Object sender, System.EventArgs e) {
         // Same guard as Read, so an unbound control fails before the write is queued.
         if (_enduranceRunTestViewModel == null) {
            throw new System.NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be called before firing any events");
         }
         // The write runs off the UI thread. The refresh that follows then shows the values held
         // after the write.
         Task.Factory.StartNew(() => {
            _enduranceRunTestViewModel.ErtWriteCategory();
         }).ContinueWith(t => {
             _enduranceRunTestViewModel.ErtUpdateView();
         }, TaskScheduler.FromCurrentSynchronizationContext());
      }

      /// <summary>
      /// Same guard and the same worker-then-UI pattern as Read and Write.
      /// </summary>
      private void btnClearErrCode_Click(object sender, EventArgs e) {
         if (_enduranceRunTestViewModel == null) {
            throw new System.NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be called before firing any events");
         }
         Task.Factory.StartNew(() => {
            // Clears the error code through the view model. The following refresh shows the
            // cleared state.
            _enduranceRunTestViewModel.ErtClearErrCode();
         }).ContinueWith(t => {
             _enduranceRunTestViewModel.ErtUpdateView();
         }, TaskScheduler.FromCurrentSynchronizationContext());
      }

      /// <summary>
      /// Reached from the button and also from the log timer, with a null sender and null args.
      /// </summary>
      private void btnFinalizeLogfile_Click(object sender, EventArgs e) {
         // The log timer is stopped first so a tick cannot write to the log while it is being
         // finalized. This is also reached from the log timer once the ERT is no longer enabled.
         timerErtLogUpdate.Enabled = false;
         btnFinalizeLogfile.Enabled = false;
         // A synchronous read on the UI thread, so the finalized file gets current values. The UI
         // is blocked until it returns.
         _enduranceRunTestViewModel.ErtReadCategory();
         _enduranceRunTestViewModel.ErtFinalizeLogfile();
      }

      private void btnOpenLogFileDir_Click(object sender, EventArgs e) {
         // Starts Windows Explorer with the log directory as its argument.
         System.Diagnostics.Process.Start("explorer.exe", _enduranceRunTestViewModel.LogFileDir);
      }

      /// <summary>
      /// Ticks every 1000 ms, set in the constructor, while Auto Update is checked.
      /// </summary>
      private void timerErtUpdate_Tick(object sender, EventArgs e) {
         buttonRead_Click(null, null);

         // buttonRead_Click only starts an asynchronous read. This check therefore sees the values
         // of an earlier read, not the one just started.
         if (_enduranceRunTestViewModel.ErtEnabled && _enduranceRunTestViewModel.ErtGetLogNewError())
         {
             // A line is appended only while the ERT is enabled and the view model reports a new
             // error. On other ticks the log is left as it is.
             _enduranceRunTestViewModel.ErtUpdateLogfile();
         }
      }

      /// <summary>
      /// Ticks every 60000 ms, and only while logging was enabled at start.
      /// </summary>
      private void timerLogUpdate_Tick(object sender, EventArgs e) {
         // The diagram is stopped around the log write and restarted only while the ERT is still
         // running. Once the ERT has ended, the log is finalized and the diagram stays stopped.
         if (_enduranceRunTestViewModel.DiagramEnabled) {
            _diagramStop(null, null);
         }

         // ErtEnabled is what the last read saw. Once it is false, this tick finalizes the log and
         // stops this timer through the finalize handler.
         if (_enduranceRunTestViewModel.ErtEnabled) {
            _enduranceRunTestViewModel.ErtUpdateLogfile();
            if (_enduranceRunTestViewModel.DiagramEnabled) {
               _diagramStart(null, null);
            }
         }
         else {
            // Finalizing disables this timer and the Finalize button, so this branch runs once per
            // logged run.
            btnFinalizeLogfile_Click(null, null);
         }
      }
      /// <summary>
      /// Starts an automatic teach-in run. The timer ticks then move the drive through its states
      /// until the iteration limit or an error state.
      /// </summary>
      private void btnAutoTeachinTestStart_Click(object sender, EventArgs e)
      {
         // Order matters: the drive goes to gateop, the counters are reset and the timer is armed
         // before EnterTeachin. The timer ticks on the UI thread, so the first tick cannot run
         // before this handler returns.
         _enduranceRunTestViewModel.TeachinTestEnterGateop();
         // The decimal values are cast to int. The designer limits the interval to 120..3600 s and
         // the iterations to 1..10000, so the casts cannot overflow.
         _autoTeachin = new AutoTeachin((int)numudAutoTeachinTestIterations.Value, (int)numudAutoTeachinTestInterval.Value);

         // One tick per second is what makes IntervalTimeCnt a count of seconds.
         timerTeachinTestUpdate.Interval = 1000;
         timerTeachinTestUpdate.Start();
         // Shows the state right away, with both counters at 0, without waiting for the first
         // tick.
         autoTeachinTest_updateTeachinTestState();

         _enduranceRunTestViewModel.TeachinTestEnterTeachin();
      }

      /// <summary>
      /// Manual stop. The timer is stopped and the drive is sent to gateop before the state is read
      /// again for display.
      /// </summary>
      private void btnAutoTeachinTestStop_Click(object sender, EventArgs e)
      {
         autoTeachinTest_abort();
         autoTeachinTest_updateTeachinTestState();
      }

      private void btnAutoTeachinTestReinit_Click(object sender, EventArgs e)
      {
         // The timer is stopped so no tick drives the state machine during this sequence. The
         // timer is not restarted here; a new run needs the start button.
         timerTeachinTestUpdate.Stop();
         // Sends gateop, teach-in, then a switch 3 press and release, with a 10 ms pause between
         // steps. The UI thread blocks for about 40 ms in total.
         _enduranceRunTestViewModel.TeachinTestEnterGateop();
         Thread.Sleep(10);
         _enduranceRunTestViewModel.TeachinTestEnterTeachin();
         Thread.Sleep(10);
         _enduranceRunTestViewModel.TeachinTestSwitch3Assert();
         Thread.Sleep(10);
         _enduranceRunTestViewModel.TeachinTestSwitch3Release();
         Thread.Sleep(10);
         // The display is refreshed once at the end. The counters are not reset, so the old run's
         // values stay visible.
         autoTeachinTest_updateTeachinTestState();
      }

      /// <summary>
      /// Runs once a second, on the UI thread, and drives one step of the teach-in cycle from the
      /// state read back. The iteration limit is checked before the state, so once IterationsCnt
      /// reaches IterationsTot the run is aborted whatever state the drive is in. States not listed
      /// here are left alone until a later tick.
      /// </summary>
      private void timerAutoTeachinTestUpdate_Tick(object sender, EventArgs e)
      {
         // Counted before the state is read, so IntervalTimeTot is reached after that many ticks,
         // about one second each, from the last reset.
         _autoTeachin.IntervalTimeCnt++;
         // Reads the drive and refreshes the display on every tick, including the tick that
         // aborts.
         UInt16 state = autoTeachinTest_updateTeachinTestState();
         // For example, with IterationsTot 1, the first counted EnterTeachin sets IterationsCnt to
         // 1, and the next tick aborts one second later.
         if (_autoTeachin.IterationsCnt >= _autoTeachin.IterationsTot)
         {
            autoTeachinTest_abort();
            autoTeachinTest_updateTeachinTestState();
         }
         else if (state == 0) // CMD_INIT
         {
            // IterationsCnt counts only the EnterTeachin commands issued from this tick, not the
            // one sent by the start button.
            _autoTeachin.IterationsCnt++;
            // Resetting here makes the interval measure from the start of this cycle.
            _autoTeachin.IntervalTimeCnt = 0;
            _enduranceRunTestViewModel.TeachinTestEnterTeachin();
         }
         else if (state == 1) // SELECT_MODE
         {
            // Press and release switch 2 with a 10 ms hold. This blocks the UI thread for that
            // time.
            _enduranceRunTestViewModel.TeachinTestSwitch2Assert();
            Thread.Sleep(10);
            _enduranceRunTestViewModel.TeachinTestSwitch2Release();
         }
         else if (state == 9) // MODE_STORE
         {
            // The store state gets a switch 1 press with the same 10 ms hold, blocking the UI
            // thread the same way.
            _enduranceRunTestViewModel.TeachinTestSwitch1Assert();
            Thread.Sleep(10);
            _enduranceRunTestViewModel.TeachinTestSwitch1Release();
         }
         else if (state == 14) // QUIT_ERROR
         {
            // Teach-in reported an error: the run ends and the drive is returned to gateop.
            autoTeachinTest_abort();
            autoTeachinTest_updateTeachinTestState();
         }
         else if (state == 15) // MODE_HOLD_QUITTED
         {
            // IntervalTimeCnt is reset whenever a cycle is started, so the wait includes the time
            // the teach-in itself took. With the defaults (interval 300, 1000 iterations), a new
            // cycle starts about 300 s after the previous one began, and the run lasts at least
            // 1000 × 300 s ≈ 83 h.
            if (_autoTeachin.IntervalTimeCnt >= _autoTeachin.IntervalTimeTot)
            {                        
               _autoTeachin.IterationsCnt++;
               _autoTeachin.IntervalTimeCnt = 0;
               _enduranceRunTestViewModel.TeachinTestEnterTeachin();
            }
         }
      }

      /// <summary>
      /// Stops the timer before leaving teach-in, so no further tick can send a command. The 10 ms
      /// pause comes before the caller reads the state again.
      /// </summary>
      private void autoTeachinTest_abort()
      {
         // Stopping the timer first also means that a tick already queued finds nothing more to do
         // until Start re-arms it.
         timerTeachinTestUpdate.Stop();
         _enduranceRunTestViewModel.TeachinTestEnterGateop();
         Thread.Sleep(10);
      }

      /// <summary>
      /// True only if every bit of flag is set in status. A multi-bit flag that is only partly set
      /// gives false, and a flag of 0 always gives true.
      /// </summary>
      private bool autoTeachinTest_isStatusFlagSet(UInt16 status, UInt16 flag)
      {
         // For example, status 0x0005 with flag 0x0004 gives true, and with flag 0x0006 gives
         // false, because bit 0x0002 is clear.
         return (((status & flag) == flag) ? true : false);
      }

      /// <summary>
      /// Reads state and status from the drive on every call and mirrors them, plus the local
      /// counters, into the display. The state is returned for the caller to act on.
      /// </summary>
      private UInt16 autoTeachinTest_updateTeachinTestState()
      {
         // Each call reads the drive twice, once for state and once for status. This runs once per
         // tick and once after each button action.
         UInt16 state = _enduranceRunTestViewModel.TeachinTestReadState();
         tbxAutoTeachinTestStateVal.Text = state.ToString();
         // The numeric state and its name are shown side by side, so a state the tick handler
         // ignores can still be identified.
         tbxAutoTeachinTestStateString.Text = autoTeachinTest_getTeachinStateString(state);

         UInt16 status = _enduranceRunTestViewModel.TeachinTestReadStatus();
         // Each box shows one TeachInStatus flag. The boxes have AutoCheck false, so only this
         // code changes them.
         chbxAutoTeachinTestStatusBusy.Checked = autoTeachinTest_isStatusFlagSet(status, (UInt16)Model.Enums.TeachInStatus.Busy);
         chbxAutoTeachinTestStatusAutoMode.Checked = autoTeachinTest_isStatusFlagSet(status, (UInt16)Model.Enums.TeachInStatus.Mode);
         chbxAutoTeachinTestStatusConfLs1.Checked = autoTeachinTest_isStatusFlagSet(status, (UInt16)Model.Enums.TeachInStatus.Confirm_LS1);
         chbxAutoTeachinTestStatusConfLs2.Checked = autoTeachinTest_isStatusFlagSet(status, (UInt16)Model.Enums.TeachInStatus.Confirm_LS2);
         chbxAutoTeachinTestStatusFmonDataErr.Checked = autoTeachinTest_isStatusFlagSet(status, (UInt16)Model.Enums.TeachInStatus.Fmon_Data_Error);
         chbxAutoTeachinTestStatusFmonForceErr.Checked = autoTeachinTest_isStatusFlagSet(status, (UInt16)Model.Enums.TeachInStatus.Fmon_Force_Error);
         chbxAutoTeachinTestStatusTmoAbortErr.Checked = autoTeachinTest_isStatusFlagSet(status, (UInt16)Model.Enums.TeachInStatus.Abort_Timeout);
         chbxAutoTeachinTestStatusCoDevFault.Checked = autoTeachinTest_isStatusFlagSet(status, (UInt16)Model.Enums.TeachInStatus.Control_Fault);
         chbxAutoTeachinTestStatusLs1ConfTmo.Checked = autoTeachinTest_isStatusFlagSet(status, (UInt16)Model.Enums.TeachInStatus.LS1_Confirmation_Timeout);
         chbxAutoTeachinTestStatusLs2ConfTmo.Checked = autoTeachinTest_isStatusFlagSet(status, (UInt16)Model.Enums.TeachInStatus.LS2_Confirmation_Timeout);

         // Shows the local counters, not drive values. Before the first start they show 0, from
         // the default struct.
         tbxAutoTeachinTestIterationCtr.Text = _autoTeachin.IterationsCnt.ToString();
         tbxAutoTeachinTestSleepTime.Text = _autoTeachin.IntervalTimeCnt.ToString();

         return state;
      }

      /// <summary>
      /// The numbers here must match the states handled in the tick handler (0, 1, 9, 14, 15). Any
      /// value above 15 is shown as "UNKNOWN".
      /// </summary>
      private string autoTeachinTest_getTeachinStateString(UInt16 state)
      {
         // Plain lookup from state number to name, for display only. The tick handler compares the
         // raw numbers itself.
         if (state == 0) return "Init";
         else if (state == 1) return "Select Mode";
         else if (state == 2) return "Manually Set Open Position";
         else if (state == 3) return "Manually Set Close Position";
         else if (state == 4) return "Auto Find Open Position";
         else if (state == 5) return "Auto Find Close Position";
         else if (state == 6) return "Generate Opening Force Monitor Curve";
         else if (state == 7) return "Generate Closing Force Monitor Curve";
         else if (state == 8) return "LS Confirmation";
         else if (state == 9) return "Store";
         else if (state == 10) return "Start Re-Teachin";
         else if (state == 11) return "Auto Re-Teachin";
         else if (state == 12) return "Manually Set Partially-Opened Position";
         else if (state == 13) return "Sync Encoder Position";
         else if (state == 14) return "Error";
         else if (state == 15) return "Quit";
         else return "UNKNOWN";
      }

      /// <summary>
      /// components owns the three timers and the error provider, so disposing it also stops the
      /// timers.
      /// </summary>
      protected override void Dispose(bool disposing) {
         // Disposes the timers through components before the base class disposes the child
         // controls.
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary>
      /// Builds and lays out both tabs and wires each event handler. The timers are created here
      /// without an interval: the constructor sets the two ERT intervals and the teach-in start
      /// handler sets its own.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         this.buttonDauertestStopp = new System.Windows.Forms.Button();
         this.buttonDauertestStart = new System.Windows.Forms.Button();
         this.buttonRead = new System.Windows.Forms.Button();
         this.labelErrorCode = new System.Windows.Forms.Label();
         this.textBoxErrorCode = new System.Windows.Forms.TextBox();
         this.errorProviderErt = new System.Windows.Forms.ErrorProvider(this.components);
         this.timerErtUpdate = new System.Windows.Forms.Timer(this.components);
         this.labelIterations = new System.Windows.Forms.Label();
         this.labelIterationsCounter = new System.Windows.Forms.Label();
         this.labelCloseTime = new System.Windows.Forms.Label();
         this.labelOpenTime = new System.Windows.Forms.Label();
         this.labelActive = new System.Windows.Forms.Label();
         this.textBoxIterationsCounter = new System.Windows.Forms.TextBox();
         this.numericUpDownIterations = new System.Windows.Forms.NumericUpDown();
         this.numericUpDownCloseTime = new System.Windows.Forms.NumericUpDown();
         this.numericUpDownOpenTime = new System.Windows.Forms.NumericUpDown();
         this.textBoxEnable = new System.Windows.Forms.TextBox();
         this.buttonWrite = new System.Windows.Forms.Button();
         this.groupBoxERTCollection = new System.Windows.Forms.GroupBox();
         this.chbxAutoDiagram = new System.Windows.Forms.CheckBox();
         this.btnClearErrCode = new System.Windows.Forms.Button();
         this.labelErrorRecovery = new System.Windows.Forms.Label();
         this.numudErtErrorRecovery = new System.Windows.Forms.NumericUpDown();
         this.labelErtError = new System.Windows.Forms.Label();
         this.textBoxErtError = new System.Windows.Forms.TextBox();
         this.chbxAutoUpdate = new System.Windows.Forms.CheckBox();
         this.btnFinalizeLogfile = new System.Windows.Forms.Button();
         this.timerErtLogUpdate = new System.Windows.Forms.Timer(this.components);
         this.chbxCreateLog = new System.Windows.Forms.CheckBox();
         this.tbxLogFilePath = new System.Windows.Forms.TextBox();
         this.grbxErtLogging = new System.Windows.Forms.GroupBox();
         this.btnOpenLogFileDir = new System.Windows.Forms.Button();
         this.labelLogFilePath = new System.Windows.Forms.Label();
         this.tabctrlTest = new System.Windows.Forms.TabControl();
         this.tabpgTestErt = new System.Windows.Forms.TabPage();
         this.tabpgAutoTestTeachin = new System.Windows.Forms.TabPage();
         this.grbxTestTeachin = new System.Windows.Forms.GroupBox();
         this.grbxAutoTeachinTestStatusFlags = new System.Windows.Forms.GroupBox();
         this.chbxAutoTeachinTestStatusCoDevFault = new System.Windows.Forms.CheckBox();
         this.chbxAutoTeachinTestStatusConfLs1 = new System.Windows.Forms.CheckBox();
         this.chbxAutoTeachinTestStatusConfLs2 = new System.Windows.Forms.CheckBox();
         this.chbxAutoTeachinTestStatusLs1ConfTmo = new System.Windows.Forms.CheckBox();
         this.chbxAutoTeachinTestStatusTmoAbortErr = new System.Windows.Forms.CheckBox();
         this.chbxAutoTeachinTestStatusFmonForceErr = new System.Windows.Forms.CheckBox();
         this.chbxAutoTeachinTestStatusFmonDataErr = new System.Windows.Forms.CheckBox();
         this.chbxAutoTeachinTestStatusLs2ConfTmo = new System.Windows.Forms.CheckBox();
         this.chbxAutoTeachinTestStatusAutoMode = new System.Windows.Forms.CheckBox();
         this.chbxAutoTeachinTestStatusBusy = new System.Windows.Forms.CheckBox();
         this.btnAutoTeachinTestReinit = new System.Windows.Forms.Button();
         this.tbxAutoTeachinTestSleepTime = new System.Windows.Forms.TextBox();
         this.tbxAutoTeachinTestStateString = new System.Windows.Forms.TextBox();
         this.btnAutoTeachinTestStop = new System.Windows.Forms.Button();
         this.btnAutoTeachinTestStart = new System.Windows.Forms.Button();
         this.label4 = new System.Windows.Forms.Label();
         this.label5 = new System.Windows.Forms.Label();
         this.label7 = new System.Windows.Forms.Label();
         this.label8 = new System.Windows.Forms.Label();
         this.tbxAutoTeachinTestStateVal = new System.Windows.Forms.TextBox();
         this.tbxAutoTeachinTestIterationCtr = new System.Windows.Forms.TextBox();
         this.numudAutoTeachinTestInterval = new System.Windows.Forms.NumericUpDown();
         this.numudAutoTeachinTestIterations = new System.Windows.Forms.NumericUpDown();
         this.timerTeachinTestUpdate = new System.Windows.Forms.Timer(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.errorProviderErt)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIterations)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCloseTime)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpenTime)).BeginInit();
         this.groupBoxERTCollection.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numudErtErrorRecovery)).BeginInit();
         this.grbxErtLogging.SuspendLayout();
         this.tabctrlTest.SuspendLayout();
         this.tabpgTestErt.SuspendLayout();
         this.tabpgAutoTestTeachin.SuspendLayout();
         this.grbxTestTeachin.SuspendLayout();
         this.grbxAutoTeachinTestStatusFlags.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numudAutoTeachinTestInterval)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numudAutoTeachinTestIterations)).BeginInit();
         this.SuspendLayout();
         //
         // buttonDauertestStopp
         //
         this.buttonDauertestStopp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonDauertestStopp.Location = new System.Drawing.Point(413, 188);
         this.buttonDauertestStopp.Name = "buttonDauertestStopp";
         this.buttonDauertestStopp.Size = new System.Drawing.Size(100, 23);
         this.buttonDauertestStopp.TabIndex = 9;
         this.buttonDauertestStopp.Text = "Stop";
         this.buttonDauertestStopp.UseVisualStyleBackColor = true;
         this.buttonDauertestStopp.Click += new System.EventHandler(this.buttonDauertestStopp_Click);
         //
         // buttonDauertestStart
         //
         this.buttonDauertestStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonDauertestStart.Location = new System.Drawing.Point(307, 188);
         this.buttonDauertestStart.Name = "buttonDauertestStart";
         this.buttonDauertestStart.Size = new System.Drawing.Size(100, 23);
         this.buttonDauertestStart.TabIndex = 8;
         this.buttonDauertestStart.Text = "Start";
         this.buttonDauertestStart.UseVisualStyleBackColor = true;
         this.buttonDauertestStart.Click += new System.EventHandler(this.buttonDauertestStart_Click);
         //
         // buttonRead
         //
         this.buttonRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonRead.Location = new System.Drawing.Point(307, 130);
         this.buttonRead.Name = "buttonRead";
         this.buttonRead.Size = new System.Drawing.Size(100, 23);
         this.buttonRead.TabIndex = 5;
         this.buttonRead.Text = "Read";
         this.buttonRead.UseVisualStyleBackColor = true;
         this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
         //
         // labelErrorCode
         //
         this.labelErrorCode.AutoSize = true;
         this.labelErrorCode.Location = new System.Drawing.Point(188, 22);
         this.labelErrorCode.Name = "labelErrorCode";
         this.labelErrorCode.Size = new System.Drawing.Size(57, 13);
         this.labelErrorCode.TabIndex = 0;
         this.labelErrorCode.Text = "Error Code";
         //
         // textBoxErrorCode
         //
         this.textBoxErrorCode.Location = new System.Drawing.Point(284, 19);
         this.textBoxErrorCode.Name = "textBoxErrorCode";
         this.textBoxErrorCode.ReadOnly = true;
         this.textBoxErrorCode.Size = new System.Drawing.Size(148, 20);
         this.textBoxErrorCode.TabIndex = 0;
         this.textBoxErrorCode.TabStop = false;
         //
         // errorProviderErt
         //
         this.errorProviderErt.ContainerControl = this;
         //
         // timerErtUpdate
         //
         this.timerErtUpdate.Tick += new System.EventHandler(this.timerErtUpdate_Tick);
         //
         // labelIterations
         //
         this.labelIterations.AutoSize = true;
         this.labelIterations.Location = new System.Drawing.Point(6, 100);
         this.labelIterations.Name = "labelIterations";
         this.labelIterations.Size = new System.Drawing.Size(50, 13);
         this.labelIterations.TabIndex = 0;
         this.labelIterations.Text = "Iterations";
         //
         // labelIterationsCounter
         //
         this.labelIterationsCounter.AutoSize = true;
         this.labelIterationsCounter.Location = new System.Drawing.Point(6, 127);
         this.labelIterationsCounter.Name = "labelIterationsCounter";
         this.labelIterationsCounter.Size = new System.Drawing.Size(90, 13);
         this.labelIterationsCounter.TabIndex = 0;
         this.labelIterationsCounter.Text = "Iterations Counter";
         //
         // labelCloseTime
         //
         this.labelCloseTime.AutoSize = true;
         this.labelCloseTime.Location = new System.Drawing.Point(6, 74);
         this.labelCloseTime.Name = "labelCloseTime";
         this.labelCloseTime.Size = new System.Drawing.Size(73, 13);
         this.labelCloseTime.TabIndex = 0;
         this.labelCloseTime.Text = "Close Time [s]";
         //
         // labelOpenTime
         //
         this.labelOpenTime.AutoSize = true;
         this.labelOpenTime.Location = new System.Drawing.Point(6, 48);
         this.labelOpenTime.Name = "labelOpenTime";
         this.labelOpenTime.Size = new System.Drawing.Size(73, 13);
         this.labelOpenTime.TabIndex = 0;
         this.labelOpenTime.Text = "Open Time [s]";
         //
         // labelActive
         //
         this.labelActive.AutoSize = true;
         this.labelActive.Location = new System.Drawing.Point(6, 22);
         this.labelActive.Name = "labelActive";
         this.labelActive.Size = new System.Drawing.Size(37, 13);
         this.labelActive.TabIndex = 0;
         this.labelActive.Text = "Active";
         //
         // textBoxIterationsCounter
         //
         this.textBoxIterationsCounter.Location = new System.Drawing.Point(102, 124);
         this.textBoxIterationsCounter.Name = "textBoxIterationsCounter";
         this.textBoxIterationsCounter.ReadOnly = true;
         this.textBoxIterationsCounter.Size = new System.Drawing.Size(75, 20);
         this.textBoxIterationsCounter.TabIndex = 0;
         this.textBoxIterationsCounter.TabStop = false;
         //
         // numericUpDownIterations
         //
         this.numericUpDownIterations.Location = new System.Drawing.Point(102, 98);
         this.numericUpDownIterations.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
         this.numericUpDownIterations.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
         this.numericUpDownIterations.Name = "numericUpDownIterations";
         this.numericUpDownIterations.Size = new System.Drawing.Size(75, 20);
         this.numericUpDownIterations.TabIndex = 2;
         //
         // numericUpDownCloseTime
         //
         this.numericUpDownCloseTime.Location = new System.Drawing.Point(102, 72);
         this.numericUpDownCloseTime.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
         this.numericUpDownCloseTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
         this.numericUpDownCloseTime.Name = "numericUpDownCloseTime";
         this.numericUpDownCloseTime.Size = new System.Drawing.Size(75, 20);
         this.numericUpDownCloseTime.TabIndex = 1;
         this.numericUpDownCloseTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
         //
         // numericUpDownOpenTime
         //
         this.numericUpDownOpenTime.Location = new System.Drawing.Point(102, 46);
         this.numericUpDownOpenTime.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
         this.numericUpDownOpenTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
         this.numericUpDownOpenTime.Name = "numericUpDownOpenTime";
         this.numericUpDownOpenTime.Size = new System.Drawing.Size(75, 20);
         this.numericUpDownOpenTime.TabIndex = 0;
         this.numericUpDownOpenTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
         //
         // textBoxEnable
         //
         this.textBoxEnable.Location = new System.Drawing.Point(102, 19);
         this.textBoxEnable.Name = "textBoxEnable";
         this.textBoxEnable.ReadOnly = true;
         this.textBoxEnable.Size = new System.Drawing.Size(75, 20);
         this.textBoxEnable.TabIndex = 0;
         this.textBoxEnable.TabStop = false;
         //
         // buttonWrite
         //
         this.buttonWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonWrite.Location = new System.Drawing.Point(413, 130);
         this.buttonWrite.Name = "buttonWrite";
         this.buttonWrite.Size = new System.Drawing.Size(100, 23);
         this.buttonWrite.TabIndex = 6;
         this.buttonWrite.Text = "Write";
         this.buttonWrite.UseVisualStyleBackColor = true;
         this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
         //
         // groupBoxERTCollection
         //
         this.groupBoxERTCollection.Controls.Add(this.chbxAutoDiagram);
         this.groupBoxERTCollection.Controls.Add(this.btnClearErrCode);
         this.groupBoxERTCollection.Controls.Add(this.labelErrorRecovery);
         this.groupBoxERTCollection.Controls.Add(this.numudErtErrorRecovery);
         this.groupBoxERTCollection.Controls.Add(this.buttonDauertestStopp);
         this.groupBoxERTCollection.Controls.Add(this.labelErtError);
         this.groupBoxERTCollection.Controls.Add(this.buttonDauertestStart);
         this.groupBoxERTCollection.Controls.Add(this.textBoxErtError);
         this.groupBoxERTCollection.Controls.Add(this.labelErrorCode);
         this.groupBoxERTCollection.Controls.Add(this.labelIterations);
         this.groupBoxERTCollection.Controls.Add(this.textBoxErrorCode);
         this.groupBoxERTCollection.Controls.Add(this.buttonWrite);
         this.groupBoxERTCollection.Controls.Add(this.labelIterationsCounter);
         this.groupBoxERTCollection.Controls.Add(this.buttonRead);
         this.groupBoxERTCollection.Controls.Add(this.labelCloseTime);
         this.groupBoxERTCollection.Controls.Add(this.chbxAutoUpdate);
         this.groupBoxERTCollection.Controls.Add(this.labelOpenTime);
         this.groupBoxERTCollection.Controls.Add(this.labelActive);
         this.groupBoxERTCollection.Controls.Add(this.textBoxEnable);
         this.groupBoxERTCollection.Controls.Add(this.textBoxIterationsCounter);
         this.groupBoxERTCollection.Controls.Add(this.numericUpDownOpenTime);
         this.groupBoxERTCollection.Controls.Add(this.numericUpDownIterations);
         this.groupBoxERTCollection.Controls.Add(this.numericUpDownCloseTime);
         this.groupBoxERTCollection.Location = new System.Drawing.Point(6, 6);
         this.groupBoxERTCollection.Name = "groupBoxERTCollection";
         this.groupBoxERTCollection.Size = new System.Drawing.Size(519, 217);
         this.groupBoxERTCollection.TabIndex = 0;
         this.groupBoxERTCollection.TabStop = false;
         this.groupBoxERTCollection.Text = "Endurance Run Test";
         //
         // chbxAutoDiagram
         //
         this.chbxAutoDiagram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.chbxAutoDiagram.AutoSize = true;
         this.chbxAutoDiagram.Location = new System.Drawing.Point(414, 162);
         this.chbxAutoDiagram.Name = "chbxAutoDiagram";
         this.chbxAutoDiagram.Size = new System.Drawing.Size(90, 17);
         this.chbxAutoDiagram.TabIndex = 10;
         this.chbxAutoDiagram.Text = "Auto Diagram";
         this.chbxAutoDiagram.UseVisualStyleBackColor = true;
         //
         // btnClearErrCode
         //
         this.btnClearErrCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnClearErrCode.Location = new System.Drawing.Point(438, 17);
         this.btnClearErrCode.Name = "btnClearErrCode";
         this.btnClearErrCode.Size = new System.Drawing.Size(75, 23);
         this.btnClearErrCode.TabIndex = 4;
         this.btnClearErrCode.Text = "Clear";
         this.btnClearErrCode.UseVisualStyleBackColor = true;
         this.btnClearErrCode.Click += new System.EventHandler(this.btnClearErrCode_Click);
         //
         // labelErrorRecovery
         //
         this.labelErrorRecovery.AutoSize = true;
         this.labelErrorRecovery.Location = new System.Drawing.Point(6, 152);
         this.labelErrorRecovery.Name = "labelErrorRecovery";
         this.labelErrorRecovery.Size = new System.Drawing.Size(78, 13);
         this.labelErrorRecovery.TabIndex = 8;
         this.labelErrorRecovery.Text = "Error Recovery";
         //
         // numudErtErrorRecovery
         //
         this.numudErtErrorRecovery.Location = new System.Drawing.Point(102, 150);
         this.numudErtErrorRecovery.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
         this.numudErtErrorRecovery.Name = "numudErtErrorRecovery";
         this.numudErtErrorRecovery.Size = new System.Drawing.Size(75, 20);
         this.numudErtErrorRecovery.TabIndex = 3;
         //
         // labelErtError
         //
         this.labelErtError.AutoSize = true;
         this.labelErtError.Location = new System.Drawing.Point(188, 48);
         this.labelErtError.Name = "labelErtError";
         this.labelErtError.Size = new System.Drawing.Size(54, 13);
         this.labelErtError.TabIndex = 6;
         this.labelErtError.Text = "ERT Error";
         //
         // textBoxErtError
         //
         this.textBoxErtError.Location = new System.Drawing.Point(284, 45);
         this.textBoxErtError.Name = "textBoxErtError";
         this.textBoxErtError.ReadOnly = true;
         this.textBoxErtError.Size = new System.Drawing.Size(148, 20);
         this.textBoxErtError.TabIndex = 7;
         this.textBoxErtError.TabStop = false;
         //
         // chbxAutoUpdate
         //
         this.chbxAutoUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.chbxAutoUpdate.AutoSize = true;
         this.chbxAutoUpdate.Location = new System.Drawing.Point(308, 162);
         this.chbxAutoUpdate.Name = "chbxAutoUpdate";
         this.chbxAutoUpdate.Size = new System.Drawing.Size(86, 17);
         this.chbxAutoUpdate.TabIndex = 7;
         this.chbxAutoUpdate.Text = "Auto Update";
         this.chbxAutoUpdate.UseVisualStyleBackColor = true;
         this.chbxAutoUpdate.CheckedChanged += new System.EventHandler(this.chbxAutoUpdate_CheckedChanged);
         //
         // btnFinalizeLogfile
         //
         this.btnFinalizeLogfile.Location = new System.Drawing.Point(102, 19);
         this.btnFinalizeLogfile.Name = "btnFinalizeLogfile";
         this.btnFinalizeLogfile.Size = new System.Drawing.Size(100, 23);
         this.btnFinalizeLogfile.TabIndex = 1;
         this.btnFinalizeLogfile.Text = "Finalize Logfile";
         this.btnFinalizeLogfile.UseVisualStyleBackColor = true;
         this.btnFinalizeLogfile.Click += new System.EventHandler(this.btnFinalizeLogfile_Click);
         //
         // timerErtLogUpdate
         //
         this.timerErtLogUpdate.Tick += new System.EventHandler(this.timerLogUpdate_Tick);
         //
         // chbxCreateLog
         //
         this.chbxCreateLog.AutoSize = true;
         this.chbxCreateLog.Checked = true;
         this.chbxCreateLog.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chbxCreateLog.Location = new System.Drawing.Point(8, 23);
         this.chbxCreateLog.Name = "chbxCreateLog";
         this.chbxCreateLog.Size = new System.Drawing.Size(78, 17);
         this.chbxCreateLog.TabIndex = 0;
         this.chbxCreateLog.Text = "Create Log";
         this.chbxCreateLog.UseVisualStyleBackColor = true;
         //
         // tbxLogFilePath
         //
         this.tbxLogFilePath.Location = new System.Drawing.Point(102, 48);
         this.tbxLogFilePath.Name = "tbxLogFilePath";
         this.tbxLogFilePath.ReadOnly = true;
         this.tbxLogFilePath.Size = new System.Drawing.Size(411, 20);
         this.tbxLogFilePath.TabIndex = 14;
         this.tbxLogFilePath.TabStop = false;
         //
         // grbxErtLogging
         //
         this.grbxErtLogging.Controls.Add(this.btnOpenLogFileDir);
         this.grbxErtLogging.Controls.Add(this.labelLogFilePath);
         this.grbxErtLogging.Controls.Add(this.tbxLogFilePath);
         this.grbxErtLogging.Controls.Add(this.btnFinalizeLogfile);
         this.grbxErtLogging.Controls.Add(this.chbxCreateLog);
         this.grbxErtLogging.Location = new System.Drawing.Point(6, 229);
         this.grbxErtLogging.Name = "grbxErtLogging";
         this.grbxErtLogging.Size = new System.Drawing.Size(519, 77);
         this.grbxErtLogging.TabIndex = 1;
         this.grbxErtLogging.TabStop = false;
         this.grbxErtLogging.Text = "Endurance Run Test Logging";
         //
         // btnOpenLogFileDir
         //
         this.btnOpenLogFileDir.Location = new System.Drawing.Point(413, 19);
         this.btnOpenLogFileDir.Name = "btnOpenLogFileDir";
         this.btnOpenLogFileDir.Size = new System.Drawing.Size(100, 23);
         this.btnOpenLogFileDir.TabIndex = 2;
         this.btnOpenLogFileDir.Text = "Open Directory";
         this.btnOpenLogFileDir.UseVisualStyleBackColor = true;
         this.btnOpenLogFileDir.Click += new System.EventHandler(this.btnOpenLogFileDir_Click);
         //
         // labelLogFilePath
         //
         this.labelLogFilePath.AutoSize = true;
         this.labelLogFilePath.Location = new System.Drawing.Point(6, 51);
         this.labelLogFilePath.Name = "labelLogFilePath";
         this.labelLogFilePath.Size = new System.Drawing.Size(69, 13);
         this.labelLogFilePath.TabIndex = 15;
         this.labelLogFilePath.Text = "Log File Path";
         //
         // tabctrlTest
         //
         this.tabctrlTest.Controls.Add(this.tabpgTestErt);
         this.tabctrlTest.Controls.Add(this.tabpgAutoTestTeachin);
         this.tabctrlTest.Location = new System.Drawing.Point(3, 3);
         this.tabctrlTest.Name = "tabctrlTest";
         this.tabctrlTest.SelectedIndex = 0;
         this.tabctrlTest.Size = new System.Drawing.Size(539, 528);
         this.tabctrlTest.TabIndex = 2;
         //
         // tabpgTestErt
         //
         this.tabpgTestErt.Controls.Add(this.groupBoxERTCollection);
         this.tabpgTestErt.Controls.Add(this.grbxErtLogging);
         this.tabpgTestErt.Location = new System.Drawing.Point(4, 22);
         this.tabpgTestErt.Name = "tabpgTestErt";
         this.tabpgTestErt.Padding = new System.Windows.Forms.Padding(3);
         this.tabpgTestErt.Size = new System.Drawing.Size(531, 502);
         this.tabpgTestErt.TabIndex = 0;
         this.tabpgTestErt.Text = "Endurance Run Test";
         this.tabpgTestErt.UseVisualStyleBackColor = true;
         //
         // tabpgAutoTestTeachin
         //
         this.tabpgAutoTestTeachin.Controls.Add(this.grbxTestTeachin);
         this.tabpgAutoTestTeachin.Location = new System.Drawing.Point(4, 22);
         this.tabpgAutoTestTeachin.Name = "tabpgAutoTestTeachin";
         this.tabpgAutoTestTeachin.Padding = new System.Windows.Forms.Padding(3);
         this.tabpgAutoTestTeachin.Size = new System.Drawing.Size(531, 502);
         this.tabpgAutoTestTeachin.TabIndex = 1;
         this.tabpgAutoTestTeachin.Text = "Auto Teach-In Test";
         this.tabpgAutoTestTeachin.UseVisualStyleBackColor = true;
         //
         // grbxTestTeachin
         //
         this.grbxTestTeachin.Controls.Add(this.grbxAutoTeachinTestStatusFlags);
         this.grbxTestTeachin.Controls.Add(this.btnAutoTeachinTestReinit);
         this.grbxTestTeachin.Controls.Add(this.tbxAutoTeachinTestSleepTime);
         this.grbxTestTeachin.Controls.Add(this.tbxAutoTeachinTestStateString);
         this.grbxTestTeachin.Controls.Add(this.btnAutoTeachinTestStop);
         this.grbxTestTeachin.Controls.Add(this.btnAutoTeachinTestStart);
         this.grbxTestTeachin.Controls.Add(this.label4);
         this.grbxTestTeachin.Controls.Add(this.label5);
         this.grbxTestTeachin.Controls.Add(this.label7);
         this.grbxTestTeachin.Controls.Add(this.label8);
         this.grbxTestTeachin.Controls.Add(this.tbxAutoTeachinTestStateVal);
         this.grbxTestTeachin.Controls.Add(this.tbxAutoTeachinTestIterationCtr);
         this.grbxTestTeachin.Controls.Add(this.numudAutoTeachinTestInterval);
         this.grbxTestTeachin.Controls.Add(this.numudAutoTeachinTestIterations);
         this.grbxTestTeachin.Location = new System.Drawing.Point(6, 6);
         this.grbxTestTeachin.Name = "grbxTestTeachin";
         this.grbxTestTeachin.Size = new System.Drawing.Size(519, 246);
         this.grbxTestTeachin.TabIndex = 1;
         this.grbxTestTeachin.TabStop = false;
         this.grbxTestTeachin.Text = "Auto Teach-In Test";
         //
         // grbxAutoTeachinTestStatusFlags
         //
         this.grbxAutoTeachinTestStatusFlags.Controls.Add(this.chbxAutoTeachinTestStatusCoDevFault);
         this.grbxAutoTeachinTestStatusFlags.Controls.Add(this.chbxAutoTeachinTestStatusConfLs1);
         this.grbxAutoTeachinTestStatusFlags.Controls.Add(this.chbxAutoTeachinTestStatusConfLs2);
         this.grbxAutoTeachinTestStatusFlags.Controls.Add(this.chbxAutoTeachinTestStatusLs1ConfTmo);
         this.grbxAutoTeachinTestStatusFlags.Controls.Add(this.chbxAutoTeachinTestStatusTmoAbortErr);
         this.grbxAutoTeachinTestStatusFlags.Controls.Add(this.chbxAutoTeachinTestStatusFmonForceErr);
         this.grbxAutoTeachinTestStatusFlags.Controls.Add(this.chbxAutoTeachinTestStatusFmonDataErr);
         this.grbxAutoTeachinTestStatusFlags.Controls.Add(this.chbxAutoTeachinTestStatusLs2ConfTmo);
         this.grbxAutoTeachinTestStatusFlags.Controls.Add(this.chbxAutoTeachinTestStatusAutoMode);
         this.grbxAutoTeachinTestStatusFlags.Controls.Add(this.chbxAutoTeachinTestStatusBusy);
         this.grbxAutoTeachinTestStatusFlags.Location = new System.Drawing.Point(6, 124);
         this.grbxAutoTeachinTestStatusFlags.Name = "grbxAutoTeachinTestStatusFlags";
         this.grbxAutoTeachinTestStatusFlags.Size = new System.Drawing.Size(507, 87);
         this.grbxAutoTeachinTestStatusFlags.TabIndex = 13;
         this.grbxAutoTeachinTestStatusFlags.TabStop = false;
         this.grbxAutoTeachinTestStatusFlags.Text = "Teach-In Status Flags";
         //
         // chbxAutoTeachinTestStatusCoDevFault
         //
         this.chbxAutoTeachinTestStatusCoDevFault.AutoCheck = false;
         this.chbxAutoTeachinTestStatusCoDevFault.AutoSize = true;
         this.chbxAutoTeachinTestStatusCoDevFault.Location = new System.Drawing.Point(252, 64);
         this.chbxAutoTeachinTestStatusCoDevFault.Name = "chbxAutoTeachinTestStatusCoDevFault";
         this.chbxAutoTeachinTestStatusCoDevFault.Size = new System.Drawing.Size(90, 17);
         this.chbxAutoTeachinTestStatusCoDevFault.TabIndex = 9;
         this.chbxAutoTeachinTestStatusCoDevFault.TabStop = false;
         this.chbxAutoTeachinTestStatusCoDevFault.Text = "CO Dev Fault";
         this.chbxAutoTeachinTestStatusCoDevFault.UseVisualStyleBackColor = true;
         //
         // chbxAutoTeachinTestStatusConfLs1
         //
         this.chbxAutoTeachinTestStatusConfLs1.AutoCheck = false;
         this.chbxAutoTeachinTestStatusConfLs1.AutoSize = true;
         this.chbxAutoTeachinTestStatusConfLs1.Location = new System.Drawing.Point(252, 18);
         this.chbxAutoTeachinTestStatusConfLs1.Name = "chbxAutoTeachinTestStatusConfLs1";
         this.chbxAutoTeachinTestStatusConfLs1.Size = new System.Drawing.Size(83, 17);
         this.chbxAutoTeachinTestStatusConfLs1.TabIndex = 2;
         this.chbxAutoTeachinTestStatusConfLs1.TabStop = false;
         this.chbxAutoTeachinTestStatusConfLs1.Text = "Confirm LS1";
         this.chbxAutoTeachinTestStatusConfLs1.UseVisualStyleBackColor = true;
         //
         // chbxAutoTeachinTestStatusConfLs2
         //
         this.chbxAutoTeachinTestStatusConfLs2.AutoCheck = false;
         this.chbxAutoTeachinTestStatusConfLs2.AutoSize = true;
         this.chbxAutoTeachinTestStatusConfLs2.Location = new System.Drawing.Point(252, 41);
         this.chbxAutoTeachinTestStatusConfLs2.Name = "chbxAutoTeachinTestStatusConfLs2";
         this.chbxAutoTeachinTestStatusConfLs2.Size = new System.Drawing.Size(83, 17);
         this.chbxAutoTeachinTestStatusConfLs2.TabIndex = 3;
         this.chbxAutoTeachinTestStatusConfLs2.TabStop = false;
         this.chbxAutoTeachinTestStatusConfLs2.Text = "Confirm LS2";
         this.chbxAutoTeachinTestStatusConfLs2.UseVisualStyleBackColor = true;
         //
         // chbxAutoTeachinTestStatusLs1ConfTmo
         //
         this.chbxAutoTeachinTestStatusLs1ConfTmo.AutoCheck = false;
         this.chbxAutoTeachinTestStatusLs1ConfTmo.AutoSize = true;
         this.chbxAutoTeachinTestStatusLs1ConfTmo.Location = new System.Drawing.Point(354, 18);
         this.chbxAutoTeachinTestStatusLs1ConfTmo.Name = "chbxAutoTeachinTestStatusLs1ConfTmo";
         this.chbxAutoTeachinTestStatusLs1ConfTmo.Size = new System.Drawing.Size(147, 17);
         this.chbxAutoTeachinTestStatusLs1ConfTmo.TabIndex = 7;
         this.chbxAutoTeachinTestStatusLs1ConfTmo.TabStop = false;
         this.chbxAutoTeachinTestStatusLs1ConfTmo.Text = "LS1 Confirmation Timeout";
         this.chbxAutoTeachinTestStatusLs1ConfTmo.UseVisualStyleBackColor = true;
         //
         // chbxAutoTeachinTestStatusTmoAbortErr
         //
         this.chbxAutoTeachinTestStatusTmoAbortErr.AutoCheck = false;
         this.chbxAutoTeachinTestStatusTmoAbortErr.AutoSize = true;
         this.chbxAutoTeachinTestStatusTmoAbortErr.Location = new System.Drawing.Point(119, 64);
         this.chbxAutoTeachinTestStatusTmoAbortErr.Name = "chbxAutoTeachinTestStatusTmoAbortErr";
         this.chbxAutoTeachinTestStatusTmoAbortErr.Size = new System.Drawing.Size(117, 17);
         this.chbxAutoTeachinTestStatusTmoAbortErr.TabIndex = 6;
         this.chbxAutoTeachinTestStatusTmoAbortErr.TabStop = false;
         this.chbxAutoTeachinTestStatusTmoAbortErr.Text = "Timeout Abort Error";
         this.chbxAutoTeachinTestStatusTmoAbortErr.UseVisualStyleBackColor = true;
         //
         // chbxAutoTeachinTestStatusFmonForceErr
         //
         this.chbxAutoTeachinTestStatusFmonForceErr.AutoCheck = false;
         this.chbxAutoTeachinTestStatusFmonForceErr.AutoSize = true;
         this.chbxAutoTeachinTestStatusFmonForceErr.Location = new System.Drawing.Point(119, 41);
         this.chbxAutoTeachinTestStatusFmonForceErr.Name = "chbxAutoTeachinTestStatusFmonForceErr";
         this.chbxAutoTeachinTestStatusFmonForceErr.Size = new System.Drawing.Size(107, 17);
         this.chbxAutoTeachinTestStatusFmonForceErr.TabIndex = 5;
         this.chbxAutoTeachinTestStatusFmonForceErr.TabStop = false;
         this.chbxAutoTeachinTestStatusFmonForceErr.Text = "Fmon Force Error";
         this.chbxAutoTeachinTestStatusFmonForceErr.UseVisualStyleBackColor = true;
         //
         // chbxAutoTeachinTestStatusFmonDataErr
         //
         this.chbxAutoTeachinTestStatusFmonDataErr.AutoCheck = false;
         this.chbxAutoTeachinTestStatusFmonDataErr.AutoSize = true;
         this.chbxAutoTeachinTestStatusFmonDataErr.Location = new System.Drawing.Point(119, 18);
         this.chbxAutoTeachinTestStatusFmonDataErr.Name = "chbxAutoTeachinTestStatusFmonDataErr";
         this.chbxAutoTeachinTestStatusFmonDataErr.Size = new System.Drawing.Size(103, 17);
         this.chbxAutoTeachinTestStatusFmonDataErr.TabIndex = 4;
         this.chbxAutoTeachinTestStatusFmonDataErr.TabStop = false;
         this.chbxAutoTeachinTestStatusFmonDataErr.Text = "Fmon Data Error";
         this.chbxAutoTeachinTestStatusFmonDataErr.UseVisualStyleBackColor = true;
         //
         // chbxAutoTeachinTestStatusLs2ConfTmo
         //
         this.chbxAutoTeachinTestStatusLs2ConfTmo.AutoCheck = false;
         this.chbxAutoTeachinTestStatusLs2ConfTmo.AutoSize = true;
         this.chbxAutoTeachinTestStatusLs2ConfTmo.Location = new System.Drawing.Point(354, 41);
         this.chbxAutoTeachinTestStatusLs2ConfTmo.Name = "chbxAutoTeachinTestStatusLs2ConfTmo";
         this.chbxAutoTeachinTestStatusLs2ConfTmo.Size = new System.Drawing.Size(147, 17);
         this.chbxAutoTeachinTestStatusLs2ConfTmo.TabIndex = 8;
         this.chbxAutoTeachinTestStatusLs2ConfTmo.TabStop = false;
         this.chbxAutoTeachinTestStatusLs2ConfTmo.Text = "LS2 Confirmation Timeout";
         this.chbxAutoTeachinTestStatusLs2ConfTmo.UseVisualStyleBackColor = true;
         //
         // chbxAutoTeachinTestStatusAutoMode
         //
         this.chbxAutoTeachinTestStatusAutoMode.AutoCheck = false;
         this.chbxAutoTeachinTestStatusAutoMode.AutoSize = true;
         this.chbxAutoTeachinTestStatusAutoMode.Location = new System.Drawing.Point(6, 41);
         this.chbxAutoTeachinTestStatusAutoMode.Name = "chbxAutoTeachinTestStatusAutoMode";
         this.chbxAutoTeachinTestStatusAutoMode.Size = new System.Drawing.Size(78, 17);
         this.chbxAutoTeachinTestStatusAutoMode.TabIndex = 1;
         this.chbxAutoTeachinTestStatusAutoMode.TabStop = false;
         this.chbxAutoTeachinTestStatusAutoMode.Text = "Auto Mode";
         this.chbxAutoTeachinTestStatusAutoMode.UseVisualStyleBackColor = true;
         //
         // chbxAutoTeachinTestStatusBusy
         //
         this.chbxAutoTeachinTestStatusBusy.AutoCheck = false;
         this.chbxAutoTeachinTestStatusBusy.AutoSize = true;
         this.chbxAutoTeachinTestStatusBusy.Location = new System.Drawing.Point(6, 18);
         this.chbxAutoTeachinTestStatusBusy.Name = "chbxAutoTeachinTestStatusBusy";
         this.chbxAutoTeachinTestStatusBusy.Size = new System.Drawing.Size(49, 17);
         this.chbxAutoTeachinTestStatusBusy.TabIndex = 0;
         this.chbxAutoTeachinTestStatusBusy.TabStop = false;
         this.chbxAutoTeachinTestStatusBusy.Text = "Busy";
         this.chbxAutoTeachinTestStatusBusy.UseVisualStyleBackColor = true;
         //
         // btnAutoTeachinTestReinit
         //
         this.btnAutoTeachinTestReinit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnAutoTeachinTestReinit.Location = new System.Drawing.Point(6, 217);
         this.btnAutoTeachinTestReinit.Name = "btnAutoTeachinTestReinit";
         this.btnAutoTeachinTestReinit.Size = new System.Drawing.Size(100, 23);
         this.btnAutoTeachinTestReinit.TabIndex = 10;
         this.btnAutoTeachinTestReinit.Text = "Re-Init";
         this.btnAutoTeachinTestReinit.UseVisualStyleBackColor = true;
         this.btnAutoTeachinTestReinit.Click += new System.EventHandler(this.btnAutoTeachinTestReinit_Click);
         //
         // tbxAutoTeachinTestSleepTime
         //
         this.tbxAutoTeachinTestSleepTime.Location = new System.Drawing.Point(183, 45);
         this.tbxAutoTeachinTestSleepTime.Name = "tbxAutoTeachinTestSleepTime";
         this.tbxAutoTeachinTestSleepTime.ReadOnly = true;
         this.tbxAutoTeachinTestSleepTime.Size = new System.Drawing.Size(75, 20);
         this.tbxAutoTeachinTestSleepTime.TabIndex = 11;
         this.tbxAutoTeachinTestSleepTime.TabStop = false;
         //
         // tbxAutoTeachinTestStateString
         //
         this.tbxAutoTeachinTestStateString.Location = new System.Drawing.Point(183, 19);
         this.tbxAutoTeachinTestStateString.Name = "tbxAutoTeachinTestStateString";
         this.tbxAutoTeachinTestStateString.ReadOnly = true;
         this.tbxAutoTeachinTestStateString.Size = new System.Drawing.Size(330, 20);
         this.tbxAutoTeachinTestStateString.TabIndex = 10;
         this.tbxAutoTeachinTestStateString.TabStop = false;
         //
         // btnAutoTeachinTestStop
         //
         this.btnAutoTeachinTestStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnAutoTeachinTestStop.Location = new System.Drawing.Point(413, 217);
         this.btnAutoTeachinTestStop.Name = "btnAutoTeachinTestStop";
         this.btnAutoTeachinTestStop.Size = new System.Drawing.Size(100, 23);
         this.btnAutoTeachinTestStop.TabIndex = 9;
         this.btnAutoTeachinTestStop.Text = "Stop";
         this.btnAutoTeachinTestStop.UseVisualStyleBackColor = true;
         this.btnAutoTeachinTestStop.Click += new System.EventHandler(this.btnAutoTeachinTestStop_Click);
         //
         // btnAutoTeachinTestStart
         //
         this.btnAutoTeachinTestStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnAutoTeachinTestStart.Location = new System.Drawing.Point(307, 217);
         this.btnAutoTeachinTestStart.Name = "btnAutoTeachinTestStart";
         this.btnAutoTeachinTestStart.Size = new System.Drawing.Size(100, 23);
         this.btnAutoTeachinTestStart.TabIndex = 8;
         this.btnAutoTeachinTestStart.Text = "Start";
         this.btnAutoTeachinTestStart.UseVisualStyleBackColor = true;
         this.btnAutoTeachinTestStart.Click += new System.EventHandler(this.btnAutoTeachinTestStart_Click);
         //
         // label4
         //
         this.label4.AutoSize = true;
         this.label4.Location = new System.Drawing.Point(6, 74);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(50, 13);
         this.label4.TabIndex = 0;
         this.label4.Text = "Iterations";
         //
         // label5
         //
         this.label5.AutoSize = true;
         this.label5.Location = new System.Drawing.Point(6, 101);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(90, 13);
         this.label5.TabIndex = 0;
         this.label5.Text = "Iterations Counter";
         //
         // label7
         //
         this.label7.AutoSize = true;
         this.label7.Location = new System.Drawing.Point(6, 48);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(56, 13);
         this.label7.TabIndex = 0;
         this.label7.Text = "Interval [s]";
         //
         // label8
         //
         this.label8.AutoSize = true;
         this.label8.Location = new System.Drawing.Point(6, 22);
         this.label8.Name = "label8";
         this.label8.Size = new System.Drawing.Size(32, 13);
         this.label8.TabIndex = 0;
         this.label8.Text = "State";
         //
         // tbxAutoTeachinTestStateVal
         //
         this.tbxAutoTeachinTestStateVal.Location = new System.Drawing.Point(102, 19);
         this.tbxAutoTeachinTestStateVal.Name = "tbxAutoTeachinTestStateVal";
         this.tbxAutoTeachinTestStateVal.ReadOnly = true;
         this.tbxAutoTeachinTestStateVal.Size = new System.Drawing.Size(75, 20);
         this.tbxAutoTeachinTestStateVal.TabIndex = 0;
         this.tbxAutoTeachinTestStateVal.TabStop = false;
         //
         // tbxAutoTeachinTestIterationCtr
         //
         this.tbxAutoTeachinTestIterationCtr.Location = new System.Drawing.Point(102, 98);
         this.tbxAutoTeachinTestIterationCtr.Name = "tbxAutoTeachinTestIterationCtr";
         this.tbxAutoTeachinTestIterationCtr.ReadOnly = true;
         this.tbxAutoTeachinTestIterationCtr.Size = new System.Drawing.Size(75, 20);
         this.tbxAutoTeachinTestIterationCtr.TabIndex = 0;
         this.tbxAutoTeachinTestIterationCtr.TabStop = false;
         //
         // numudAutoTeachinTestInterval
         //
         this.numudAutoTeachinTestInterval.Location = new System.Drawing.Point(102, 46);
         this.numudAutoTeachinTestInterval.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
         this.numudAutoTeachinTestInterval.Minimum = new decimal(new int[] { 120, 0, 0, 0 });
         this.numudAutoTeachinTestInterval.Name = "numudAutoTeachinTestInterval";
         this.numudAutoTeachinTestInterval.Size = new System.Drawing.Size(75, 20);
         this.numudAutoTeachinTestInterval.TabIndex = 0;
         this.numudAutoTeachinTestInterval.Value = new decimal(new int[] { 300, 0, 0, 0 });
         //
         // numudAutoTeachinTestIterations
         //
         this.numudAutoTeachinTestIterations.Location = new System.Drawing.Point(102, 72);
         this.numudAutoTeachinTestIterations.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
         this.numudAutoTeachinTestIterations.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
         this.numudAutoTeachinTestIterations.Name = "numudAutoTeachinTestIterations";
         this.numudAutoTeachinTestIterations.Size = new System.Drawing.Size(75, 20);
         this.numudAutoTeachinTestIterations.TabIndex = 2;
         this.numudAutoTeachinTestIterations.Value = new decimal(new int[] { 1000, 0, 0, 0 });
         //
         // timerTeachinTestUpdate
         //
         this.timerTeachinTestUpdate.Tick += new System.EventHandler(this.timerAutoTeachinTestUpdate_Tick);
         //
         // EnduranceRunTestCategoryUserControl
         //
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.tabctrlTest);
         this.Name = "EnduranceRunTestCategoryUserControl";
         this.Size = new System.Drawing.Size(1115, 534);
         ((System.ComponentModel.ISupportInitialize)(this.errorProviderErt)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIterations)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCloseTime)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpenTime)).EndInit();
         this.groupBoxERTCollection.ResumeLayout(false);
         this.groupBoxERTCollection.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numudErtErrorRecovery)).EndInit();
         this.grbxErtLogging.ResumeLayout(false);
         this.grbxErtLogging.PerformLayout();
         this.tabctrlTest.ResumeLayout(false);
         this.tabpgTestErt.ResumeLayout(false);
         this.tabpgAutoTestTeachin.ResumeLayout(false);
         this.grbxTestTeachin.ResumeLayout(false);
         this.grbxTestTeachin.PerformLayout();
         this.grbxAutoTeachinTestStatusFlags.ResumeLayout(false);
         this.grbxAutoTeachinTestStatusFlags.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numudAutoTeachinTestInterval)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numudAutoTeachinTestIterations)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion
   }
}
