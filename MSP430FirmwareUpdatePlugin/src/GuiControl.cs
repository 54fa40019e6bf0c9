/*
 * Connects the firmware-update form to Control and runs each device operation on a background
 * worker. Every public method stores its inputs in fields, disables the form's buttons and
 * registers one bw_ handler with the worker. That handler calls one private step or a chain of
 * them; each step calls Control, writes the shared retCode field and reports to the form. Steps
 * run off the UI thread, so every form update goes through a helper that re-invokes itself on the
 * UI thread. When the worker completes, the handler is unsubscribed and the buttons are enabled
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading;

using VelbeFen.Communication;


namespace MSP430FirmwareUpdatePlugin
{
    class GuiControl
    {
        /// <summary>
        /// Performs the actual device work; this class only sequences the calls and shows their
        /// results.
        /// </summary>
        private Control ctrl;
        /// <summary>
        /// Result of the most recent step. Every step overwrites it, and the chained handlers read
        /// it after each step to decide whether to continue.
        /// </summary>
        private Control.RetCode retCode;

        /// <summary>
        /// Set by AutoUpdate, UpdateAllInfo and ProcessFirmwareBinary before their handler is
        /// registered, and read by processFirmwareBinary on the worker thread.
        /// </summary>
        private string filePath;

        /// <summary>
        /// Passed to Control.ResetDevice by the resetDevice step; set by AutoUpdate and
        /// ResetDevice.
        /// </summary>
        private bool stayInUagent;

        /// <summary>
        /// Form whose controls all the display helpers write, and whose InvokeRequired/Invoke they
        /// use to reach the UI thread.
        /// </summary>
        private MSP430FirmwareUpdate mainForm;
        private View.CustomBackgroundWorker bw; 

        public GuiControl(MSP430FirmwareUpdate mainForm, CanOpen canOpen, int nodeId)
        {
            this.mainForm = mainForm;
            this.filePath = String.Empty;
            this.stayInUagent = false;
            // The worker is built before ctrl because its reference goes to the Control
            // constructor; building it afterwards would pass null.
            this.bw = new View.CustomBackgroundWorker(this.bw_ProgressChanged, this.bw_RunWorkerCompleted);

            this.ctrl = new Control(canOpen, nodeId, this.bw);
        }

        public bool CalrenorLogin
        {
            get { return this.ctrl.CalrenorLogin; }
        }

        /// <summary>
        /// The outcome of the password test is read back through CalrenorLogin, not from a return
        /// value.
        /// </summary>
        public bool TestCalrenorPassword(string pw)
        {
            this.ctrl.TestCalrenorPassword(pw);
            return this.ctrl.CalrenorLogin;
        }

        public void InvalidateBinFw()
        {
            this.ctrl.InvalidateBinFw();
        }

        /// <summary>
        /// Inputs are stored before the handler is registered because the worker thread reads them
        /// from these fields.
        /// </summary>
        public void AutoUpdate(string filePath, bool stayInUagent)
        {
            this.filePath = filePath;
            this.stayInUagent = stayInUagent;
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_autoUpdate));
        }

        /// <summary>
        /// Same pattern as AutoUpdate without reflashing; stayInUagent is left as it was.
        /// </summary>
        public void UpdateAllInfo(string filePath)
        {
            this.filePath = filePath;
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_updateAllInfo));
        }

        /// <summary>
        /// The single-step entry points below disable the buttons and register the matching bw_
        /// handler. None of them sets filePath, so processFirmwareBinary uses the path from the
        /// last call that stored one.
        /// </summary>
        public void SwitchToUpdateAgent()
        {
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_switchToUpdateAgent));
        }

        public void CheckCanBusState()
        {
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_checkCanBusState));
        }

        public void ReadUaInfo()
        {
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_readUaInfo));
        }

        public void ProcessFirmwareBinary(string filePath)
        {
            this.filePath = filePath;
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_processFirmwareBinary));
        }

        public void FirmwareCompatibilityTest()
        {
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_firmwareCompatibilityTest));
        }

        public void FlashFirmware()
        {
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_flashFirmware));
        }

        public void RestoreResetVector()
        {
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_restoreResetVector));
        }

        public void VerifyDeviceFirmware()
        {
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_verifyDeviceFirmware));
        }

        public void UpdateStatusFlags()
        {
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_updateStatusFlags));
        }

        /// <summary>
        /// Stores the flag for the resetDevice step, which reads it on the worker thread.
        /// </summary>
        public void ResetDevice(bool stayInUagent)
        {
            this.stayInUagent = stayInUagent;
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_resetDevice));
        }

        public void SignFirmware()
        {
            this.setBwControls(false);
            this.bw.Subscribe(new DoWorkEventHandler(this.bw_signFirmware));
        }

        public void EraseFirmware()
        {
            string msg = "Do you really want to erase the firmware?\n" +
                         "Please make sure that the RESET vector is restored\n" +
                         "afterwards; otherwise this device will be bricked!";
            DialogResult result;
            // The dialog runs on the calling thread before any work is queued; Cancel returns with
            // the buttons still enabled.
            result =  MessageBox.Show(msg, "Erase Firmware", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.OK)
            {
                this.setBwControls(false);
                this.bw.Subscribe(new DoWorkEventHandler(this.bw_eraseFirmware));
            }
        }

        /// <summary>
        /// Delegate types the helpers below use to marshal calls to themselves onto the UI thread.
        /// </summary>
        private delegate void displayOperationDelegate(string operation);
        private delegate void displayRetCodeDelegate(Control.RetCode retCode);
        private delegate void displayProgressBarDelegate(int progPercent);
        private delegate void updateStatusFlagsDelegate(HwSpec.UpdateAgentStatusFlags flags);
        private delegate void fillListViewMemMapDelegate(List<string> values);
        private delegate void fillListViewUaDescrDelegate(List<string> values);
        private delegate void fillListViewFwDescrDelegate(List<string> fwDescrValues, List<string> binFwDescrValues);
        private delegate void fillListViewInfoMemDelegate(ListView lv, List<string> values);

        /// <summary>
        /// Shows the operation name, result and progress. The two-argument overload keeps the
        /// current operation text, so a step's outcome appears under the heading that step set.
        /// </summary>
        private void displayStatusOutput(string operation, Control.RetCode retCode, int progPercent)
        {
            displayOperation(operation);
            displayRetCode(retCode);
            displayProgressBar(progPercent);
        }

        private void displayStatusOutput(Control.RetCode retCode, int progPercent)
        {
            displayRetCode(retCode);
            displayProgressBar(progPercent);
        }

        private void displayOperation(string operation)
        {
            // Invoke runs this same method on the UI thread and blocks the worker until it
            // returns; there InvokeRequired is false and the else branch writes the control. Each
            // helper below uses this pattern.
            if (this.mainForm.InvokeRequired)
            {
                object[] args = new object[1];
                args[0] = operation;
                this.mainForm.Invoke(new displayOperationDelegate(this.displayOperation), args);
            }
            else
            {
                this.mainForm.TbxOperation.Text = operation;
            }
        }

        private void displayRetCode(Control.RetCode retCode)
        {
            if (this.mainForm.InvokeRequired)
            {
                object[] args = new object[1];
                args[0] = retCode;
                this.mainForm.Invoke(new displayRetCodeDelegate(this.displayRetCode), args);
            }
            else
            {
                this.mainForm.TbxStatus.Text = retCode.ToString();
                // Colour rule: OK is green, BUSY is gold, any other code is red.
                if (retCode == Control.RetCode.OK)
                {
                    this.mainForm.TbxStatus.BackColor = System.Drawing.Color.PaleGreen;
                }
                else if (retCode == Control.RetCode.BUSY)
                {
                    this.mainForm.TbxStatus.BackColor = System.Drawing.Color.Gold;
                }
                else
                {
                    this.mainForm.TbxStatus.BackColor = System.Drawing.Color.Tomato;
                }
            }
        }

        private void displayProgressBar(int progPercent)
        {
            if (this.mainForm.InvokeRequired)
            {
                object[] args = new object[1];
                args[0] = progPercent;
                this.mainForm.Invoke(new displayProgressBarDelegate(this.displayProgressBar), args);
            }
            else
            {
                // ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum;
                // the values passed from this class range from 0 to 100.
                this.mainForm.PbarStatus.Value = progPercent;
            }
        }

        /// <summary>
        /// Only writes the check boxes; the parameterless updateStatusFlags is the worker step that
        /// fetches the flags from Control and then calls this overload.
        /// </summary>
        private void updateStatusFlags(HwSpec.UpdateAgentStatusFlags flags)
        {
            if (this.mainForm.InvokeRequired)
            {
                object[] args = new object[1];
                args[0] = flags;
                this.mainForm.Invoke(new updateStatusFlagsDelegate(this.updateStatusFlags), args);
            }
            else
            {
                this.mainForm.ChbxUaStatusFlagsUaDescrValid.CheckState = (flags.UaDescrValid) ? CheckState.Checked : CheckState.Unchecked;
                this.mainForm.ChbxUaStatusFlagsUaParamsValid.CheckState = (flags.UaParamsValid) ? CheckState.Checked : CheckState.Unchecked;
                this.mainForm.ChbxUaStatusFlagsFwDescrValid.CheckState = (flags.FwDescrValid) ? CheckState.Checked : CheckState.Unchecked;
                this.mainForm.ChbxUaStatusFlagsFwParamsValid.CheckState = (flags.FwParamsValid) ? CheckState.Checked : CheckState.Unchecked;
                this.mainForm.ChbxUaStatusFlagsResetVecValid.CheckState = (flags.ResetVecValid) ? CheckState.Checked : CheckState.Unchecked;
                this.mainForm.ChbxUaStatusFlagsHwInfoValid.CheckState = (flags.HwInfoValid) ? CheckState.Checked : CheckState.Unchecked;
                this.mainForm.ChbxUaStatusFlagsWdReset.CheckState = (flags.WdResetFlag) ? CheckState.Checked : CheckState.Unchecked;
                this.mainForm.ChbxUaStatusFlagsStayInUagent.CheckState = (flags.StayInUagent) ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        private void fillListViewMemMap(List<string> values)
        {
            if (this.mainForm.InvokeRequired)
            {
                object[] args = new object[1];
                args[0] = values;
                this.mainForm.Invoke(new fillListViewMemMapDelegate(this.fillListViewMemMap), args);
            }
            else
            {
                // Removes every sub-item after the first, keeping each row's label column, so no
                // stale value survives when the new list is rejected.
                for (int i = 0; i < this.mainForm.ListviewMemMap.Items.Count; i++)
                {
                    while (this.mainForm.ListviewMemMap.Items[i].SubItems.Count > 1)
                    {
                        this.mainForm.ListviewMemMap.Items[i].SubItems.RemoveAt(1);
                    }
                }

                // A list whose length differs from the row count is rejected and the rows stay
                // blank; e.g. 6 rows with 5 values shows no values at all.
                if (this.mainForm.ListviewMemMap.Items.Count != values.Count)
                {
                    return;
                }

                // Values are matched to rows by position.
                for (int idx = 0; idx < this.mainForm.ListviewMemMap.Items.Count; idx++)
                {
                    this.mainForm.ListviewMemMap.Items[idx].SubItems.Add(values[idx]);
                }
            }
        }

        /// <summary>
        /// Same clear-then-fill rules as fillListViewMemMap, applied to the update-agent descriptor
        /// view.
        /// </summary>
        private void fillListViewUaDescr(List<string> values)
        {
            if (this.mainForm.InvokeRequired)
            {
                object[] args = new object[1];
                args[0] = values;
                this.mainForm.Invoke(new fillListViewUaDescrDelegate(this.fillListViewUaDescr), args);
            }
            else
            {
                for (int i = 0; i < this.mainForm.ListviewUaDescr.Items.Count; i++)
                {
                    while (this.mainForm.ListviewUaDescr.Items[i].SubItems.Count > 1)
                    {
                        this.mainForm.ListviewUaDescr.Items[i].SubItems.RemoveAt(1);
                    }
                }

                if (this.mainForm.ListviewUaDescr.Items.Count != values.Count)
                {
                    return;
                }

                for (int idx = 0; idx < this.mainForm.ListviewUaDescr.Items.Count; idx++)
                {
                    this.mainForm.ListviewUaDescr.Items[idx].SubItems.Add(values[idx]);
                }
            }
        }

        private void fillListViewFwDescr(List<string> fwDescrValues, List<string> binFwDescrValues)
        {
            if (this.mainForm.InvokeRequired)
            {
                object[] args = new object[2];
                args[0] = fwDescrValues;
                args[1] = binFwDescrValues;
                this.mainForm.Invoke(new fillListViewFwDescrDelegate(this.fillListViewFwDescr), args);
            }
            else
            {
                for (int i = 0; i < this.mainForm.ListviewFwDescr.Items.Count; i++)
                {
                    while (this.mainForm.ListviewFwDescr.Items[i].SubItems.Count > 1)
                    {
                        this.mainForm.ListviewFwDescr.Items[i].SubItems.RemoveAt(1);
                    }
                }

                // Unlike the other views there is no length check. Row idx gets the device value
                // when fwDescrValues has one, and the binary value only in that case. Example: 3
                // device values and 5 binary values fill rows 0–2 with both columns and leave rows
                // 3–4 blank.
                for (int idx = 0; idx < this.mainForm.ListviewFwDescr.Items.Count; idx++)
                {
                    if (idx < fwDescrValues.Count)
                    {
                        this.mainForm.ListviewFwDescr.Items[idx].SubItems.Add(fwDescrValues[idx]);
                        if (idx < binFwDescrValues.Count)
                        {
                            this.mainForm.ListviewFwDescr.Items[idx].SubItems.Add(binFwDescrValues[idx]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The target view is a parameter so the four info-memory views A to D share one routine;
        /// clearing and the length rule match fillListViewMemMap.
        /// </summary>
        private void fillListViewInfoMem(ListView lv, List<string> values)
        {
            if (this.mainForm.InvokeRequired)
            {
                object[] args = new object[2];
                args[0] = lv;
                args[1] = values;
                this.mainForm.Invoke(new fillListViewInfoMemDelegate(this.fillListViewInfoMem), args);
            }
            else
            {
                for (int i = 0; i < lv.Items.Count; i++)
                {
                    while (lv.Items[i].SubItems.Count > 1)
                    {
                        lv.Items[i].SubItems.RemoveAt(1);
                    }
                }

                if (lv.Items.Count != values.Count)
                {
                    return;
                }

                for (int idx = 0; idx < lv.Items.Count; idx++)
                {
                    lv.Items[idx].SubItems.Add(values[idx]);
                }
            }
        }

        // background-thread operations
        private void bw_autoUpdate(object sender, DoWorkEventArgs e)
        {
            // Full update chain: enter the update agent, check the bus, read agent info, process
            // the binary, test compatibility, refresh flags, flash, refresh flags, verify, refresh
            // flags, reset. The first failing step shows its code at progress 0 and ends the run.
            switchToUpdateAgent(); 
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            checkCanBusState(); 
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            readUaInfo();
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            processFirmwareBinary(); 
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            firmwareCompatibilityTest(); 
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            // First of three flag refreshes: before flashing, after flashing and after
            // verification.
            updateStatusFlags(); 
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            flashFirmware(); 
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                // After a failed flash the reset vector is restored. That step overwrites retCode
                // and shows its own status, so the form ends up showing the restore result rather
                // than the flash error.
                restoreResetVector();
                return;
            }
            updateStatusFlags(); 
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            verifyDeviceFirmware(); 
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            updateStatusFlags();
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            // Uses the stayInUagent value given to AutoUpdate.
            resetDevice();
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            // Reached only when every step returned OK.
            displayStatusOutput("Update: Done", this.retCode, 100);
        }

        /// <summary>
        /// Reads and checks everything without writing firmware. There is no closing summary, so
        /// the last step's own status stays on screen.
        /// </summary>
        private void bw_updateAllInfo(object sender, DoWorkEventArgs e)
        {
            readUaInfo();
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            processFirmwareBinary();
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            firmwareCompatibilityTest();
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
            updateStatusFlags();
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 0);
                return;
            }
        }

        private void bw_switchToUpdateAgent(object sender, DoWorkEventArgs e)
        {
            // Each single-step handler runs one step, and that step displays its own result.
            switchToUpdateAgent();
        }

        private void bw_checkCanBusState(object sender, DoWorkEventArgs e)
        {
            checkCanBusState();
        }

        private void bw_readUaInfo(object sender, DoWorkEventArgs e)
        {
            readUaInfo();
        }

        private void bw_processFirmwareBinary(object sender, DoWorkEventArgs e)
        {
            processFirmwareBinary();  
        }

        private void bw_firmwareCompatibilityTest(object sender, DoWorkEventArgs e)
        {
            firmwareCompatibilityTest();
        }

        private void bw_flashFirmware(object sender, DoWorkEventArgs e)
        {
            flashFirmware();
        }

        private void bw_restoreResetVector(object sender, DoWorkEventArgs e)
        {
            restoreResetVector();
        }

        private void bw_verifyDeviceFirmware(object sender, DoWorkEventArgs e)
        {
            verifyDeviceFirmware();
        }

        private void bw_updateStatusFlags(object sender, DoWorkEventArgs e)
        {
            updateStatusFlags();
        }

        private void bw_resetDevice(object sender, DoWorkEventArgs e)
        {
            resetDevice();
        }

        private void bw_signFirmware(object sender, DoWorkEventArgs e)
        {
            signFirmware();  
        }

        private void bw_eraseFirmware(object sender, DoWorkEventArgs e)
        {
            eraseFirmware();
            // Kept aside because restoreResetVector overwrites retCode.
            Control.RetCode eraseFirmwareRetCode = this.retCode;
            // The reset vector is restored whether or not erasing succeeded.
            restoreResetVector();
            // A restore failure is reported first and hides any erase error.
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput("Restore RESET Vector failed!", this.retCode, 0);
                return;
            }
            // in case erase firmware failed, but restore reset vector succeeded
            // then this error should be shown to the user
            if (eraseFirmwareRetCode != Control.RetCode.OK)
            {
                displayStatusOutput("Erase Firmware failed!", eraseFirmwareRetCode, 0);
                return;
            }
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Forwards the worker's progress to the bar, including the partial progress reported
            // during switchToUpdateAgent's wait.
            displayProgressBar(e.ProgressPercentage);
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after every job, single step or chain. It removes the job's DoWork handler with
            // Unsubscribe and re-enables the buttons disabled when the job was queued.
            this.bw.Unsubscribe();
            this.setBwControls(true);
        }

        private void setBwControls(bool enable)
        {
            // Writes controls directly without Invoke, so it must be called on the UI thread.
            this.mainForm.BtnAutoUpdate.Enabled = enable;
            this.mainForm.BtnInfo.Enabled = enable;
            this.mainForm.BtnRestoreResetVec.Enabled = enable;
            this.mainForm.BtnResetDevice.Enabled = enable;
            this.mainForm.BtnManBootUa.Enabled = enable;
            this.mainForm.BtnManCheckCanBusState.Enabled = enable;
            this.mainForm.BtnManUaInfo.Enabled = enable;
            this.mainForm.BtnManProcFwBin.Enabled = enable;
            this.mainForm.BtnManFwCompatibilityTest.Enabled = enable;
            this.mainForm.BtnManFlashFw.Enabled = enable;
            this.mainForm.BtnManSignFw.Enabled = enable;
            this.mainForm.BtnManUpdStatusFlags.Enabled = enable;
            this.mainForm.BtnManVerifyDevFw.Enabled = enable;
            this.mainForm.BtnManRestoreResetVec.Enabled = enable;
            this.mainForm.BtnManEraseFw.Enabled = enable;
            this.mainForm.BtnManResetDevice.Enabled = enable;
        }


        // state machine operations

        private void switchToUpdateAgent()
        {
            // Resets the device with stayInUagent set to true, waits one second, then asks whether
            // the update agent is running.
            displayStatusOutput("Switch to Update Agent", Control.RetCode.BUSY, 0);
            
            this.retCode = this.ctrl.ResetDevice(true);
            // A reset error is displayed but does not stop this step: the wait and the check still
            // run, and retCode is then replaced by IsInUpdateAgent's result.
            if (this.retCode != Control.RetCode.OK)
            {
                displayStatusOutput(this.retCode, 100);
            }

            // Waits 1000 ms as 20 slices of 50 ms, reporting 0, 5, 10, ..., 95 percent; (100 * i)
            // / 20 is exact for every i.
            int waitPercStep = 20;
            int waitMillisecsTotal = 1000; 
            for (int i = 0; i < waitPercStep; i++)
            {
                this.bw.ReportPartialProgress((100 * i) / waitPercStep);
                Thread.Sleep(waitMillisecsTotal / waitPercStep);
            }

            this.retCode = this.ctrl.IsInUpdateAgent();

            displayStatusOutput(this.retCode, 100);
        }

        private void checkCanBusState()
        {
            displayStatusOutput("Check CAN Bus State", Control.RetCode.BUSY, 0);

            this.retCode = this.ctrl.CheckCanBusState();

            displayStatusOutput(this.retCode, 100);
        }

        private void readUaInfo()
        {
            displayStatusOutput("Read Update Agent Info", Control.RetCode.BUSY, 0);

            this.retCode = this.ctrl.RetrieveUpdateAgentInfo();

            // The views are refilled even when reading failed, using whatever lists Control holds;
            // any list of the wrong length leaves its rows blank.
            this.fillListViewMemMap(this.ctrl.MemMapValueList);
            this.fillListViewUaDescr(this.ctrl.UaDescrValueList);
            this.fillListViewFwDescr(this.ctrl.FwDescrValueList, this.ctrl.BinFwDescrValueList);
            this.fillListViewInfoMem(this.mainForm.ListviewInfoA, this.ctrl.InfoADataList);
            this.fillListViewInfoMem(this.mainForm.ListviewInfoB, this.ctrl.InfoBDataList);
            this.fillListViewInfoMem(this.mainForm.ListviewInfoC, this.ctrl.InfoCDataList);
            this.fillListViewInfoMem(this.mainForm.ListviewInfoD, this.ctrl.InfoDDataList);

            displayStatusOutput(this.retCode, 100);
        }

        private void processFirmwareBinary()
        {
            displayStatusOutput("Process Firmware Binary", Control.RetCode.BUSY, 0);

            this.retCode = this.ctrl.ProcessFirmwareBinary(this.filePath);

            // Refreshes the firmware descriptor view so the binary's values appear next to the
            // device's.
            this.fillListViewFwDescr(this.ctrl.FwDescrValueList, this.ctrl.BinFwDescrValueList);

            displayStatusOutput(this.retCode, 100);
        }

        private void firmwareCompatibilityTest()
        {
            displayStatusOutput("Firmware Compatibility Test", Control.RetCode.BUSY, 0);

            // Writes the same shared retCode field as the other steps, which the chained handlers
            // test next.
            retCode = this.ctrl.FirmwareCompatibilityTest();

            displayStatusOutput(retCode, 100);
        }

        private void flashFirmware()
        {
            displayStatusOutput("Flash Firmware", Control.RetCode.BUSY, 0);

            this.retCode = this.ctrl.FlashFirmware();

            displayStatusOutput(this.retCode, 100);
        }

        private void restoreResetVector()
        {
            displayStatusOutput("Restore RESET Vector", Control.RetCode.BUSY, 0);

            this.retCode = this.ctrl.RestoreResetVector();

            displayStatusOutput(this.retCode, 100);
        }

        private void verifyDeviceFirmware()
        {
            displayStatusOutput("Verify Device Firmware", Control.RetCode.BUSY, 0);

            this.retCode = this.ctrl.VerifyDeviceFirmware();

            displayStatusOutput(this.retCode, 100);
        }

        private void updateStatusFlags()
        {
            displayStatusOutput("Update Status Flags", Control.RetCode.BUSY, 0);

            this.retCode = this.ctrl.UpdateStatusFlags();

            // display new flags
            HwSpec.UpdateAgentStatusFlags flags;

            // Flags come from Control only on success.
            if (this.retCode == Control.RetCode.OK)
            {
                flags = this.ctrl.StatusFlags;
            }
            else
            {
                // On failure the check boxes are driven by a flags value built from 0, so stale
                // data from an earlier read is not shown.
                flags = new HwSpec.UpdateAgentStatusFlags(0);
            }

            this.updateStatusFlags(flags);

            displayStatusOutput(this.retCode, 100);
        }

        private void resetDevice()
        {
            displayStatusOutput("Reset Device", Control.RetCode.BUSY, 0);

            // Uses stayInUagent as set by the most recent AutoUpdate or ResetDevice call.
            this.retCode = this.ctrl.ResetDevice(this.stayInUagent);
  
            displayStatusOutput(this.retCode, 100);
        }

        private void signFirmware()
        {
            displayStatusOutput("Sign Firmware", Control.RetCode.BUSY, 0);

            this.retCode = this.ctrl.SignFirmware();

            displayStatusOutput(this.retCode, 100);
        }    

        private void eraseFirmware()
        {
            displayStatusOutput("Erase Firmware", Control.RetCode.BUSY, 0);

            // bw_eraseFirmware saves this result before restoring the reset vector, which would
            // otherwise overwrite it.
            this.retCode = this.ctrl.EraseFirmware();

            displayStatusOutput(this.retCode, 100);
        }
    }
}
