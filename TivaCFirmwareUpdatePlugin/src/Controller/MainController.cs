/*
 * Runs firmware-update jobs for one CANopen node as chains of named steps on an
 * UpdaterBackgroundWorker. Each step goes through runStep, which shows the step's name and a busy
 * status, turns a file-parse or CANopen exception into a return code, and fills the bar on
 * success. Bus and object reads go through CommController, and firmware work goes through
 * FirmwareController. Both controllers share the worker, and FirmwareController also shares the
 * UpdaterInfo cache that the list views are filled from. A job disables the user controls when it
 * is queued, and the worker's completion handler unsubscribes the job and enables them again.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using TivaCFirmwareUpdatePlugin.Data;
using TivaCFirmwareUpdatePlugin.Enum;
using TivaCFirmwareUpdatePlugin.Model;
using TivaCFirmwareUpdatePlugin.View;
using VelbeFen.Communication;

namespace TivaCFirmwareUpdatePlugin.Controller
{
    /// <summary>
    /// Runs the plugin's jobs for one node. Every job runs on the background worker, one at a time,
    /// and shows its operation, its status and its progress; a chain of steps stops at the first
    /// step that does not return OK.
    /// </summary>
    public class MainController
    {
        /// <summary>
        /// Result of the one query that reports a plain success or communication failure instead of
        /// a RetCode.
        /// </summary>
        public enum ReturnCode
        {
            Success,
            CommError
        }

        // Time given to the bus to show foreign traffic, and to the node to answer the SDO request.
        private const int BusListenTime = 1000;
        /// <summary>
        /// Waited after the SDO request has been sent, on top of the listening time, before the
        /// collected frames are counted.
        /// </summary>
        private const int BusAnswerTime = 500;
        // Time given to the device to reboot into the update agent.
        private const int UaBootTime = 1000;

        private readonly UpdaterControls _updaterControls;
        private readonly UaStatusFlagsControls _uaStatusFlagsControls;
        private readonly ResetCauseFlagsControls _resetCauseFlagsControls;
        private readonly UaReasonControls _uaReasonControls;
        private readonly ProgressControls _progressControls;
        private readonly ListViewControls _listViewControls;
        /// <summary>
        /// Holds the descriptors, shared memory, EEPROM map and flags read from the node, plus the
        /// processed binary's descriptor. FirmwareController receives the same instance, and every
        /// list view is refilled from it.
        /// </summary>
        private readonly UpdaterInfo _updaterInfo;
        /// <summary>
        /// Both sub-controllers receive this worker, so their partial progress reports land on the
        /// same bar that runStep resets and completes.
        /// </summary>
        private readonly UpdaterBackgroundWorker _updBw;
        private readonly FirmwareController _fwCtrl;
        private readonly CommController _commCtrl;

        /// <summary>
        /// No bus traffic happens here; nodeId and sdoTimeout are only handed on to the two
        /// sub-controllers.
        /// </summary>
        public MainController(UpdaterControls updaterControls, UaStatusFlagsControls uaStatusFlagsControls,
            ResetCauseFlagsControls resetCauseFlagsControls, UaReasonControls uaReasonControls,
            ProgressControls progressControls, ListViewControls listViewControls,
            CanOpen canOpen, int nodeId, int sdoTimeout)
        {
            _updaterControls = updaterControls;
            _uaStatusFlagsControls = uaStatusFlagsControls;
            _resetCauseFlagsControls = resetCauseFlagsControls;
            _uaReasonControls = uaReasonControls;
            _progressControls = progressControls;
            _listViewControls = listViewControls;
            _updaterInfo = new UpdaterInfo();
            // The first handler forwards progress to the bar. The second runs when a job ends,
            // detaches the job's work with Unsubscribe (the counterpart of Subscribe in run) and
            // enables the controls that run disabled.
            _updBw = new UpdaterBackgroundWorker(
                (sender, e) => _progressControls.DisplayProgressBar(e.ProgressPercentage),
                (sender, e) =>
                {
                    _updBw.Unsubscribe();
                    _updaterControls.EnableUserControls(true);
                });
            _fwCtrl = new FirmwareController(canOpen, nodeId, _updBw, _updaterInfo, sdoTimeout);
            _commCtrl = new CommController(canOpen, nodeId, _updBw, sdoTimeout);
        }

        public bool GatewayConnection
        {
            get { return _commCtrl.GatewayConnection; }
        }

        public void InvalidateBinFw()
        {
            _fwCtrl.InvalidateBinaryFirmware();
        }

        /// <summary>
        /// Both reads must succeed, otherwise the mode is Unknown. Because of the short-circuit ||,
        /// the identity object is not read at all when the device-type read fails. Otherwise
        /// HwSpec.IsUpdateAgent decides from both values. This runs on the caller's thread; it is
        /// not a worker step.
        /// </summary>
        public void GetDeviceMode(out DeviceMode mode)
        {
            uint devType;
            IdentityObject idObj;
            if (_commCtrl.ReadDeviceType(out devType) != CommRetCode.OK || _commCtrl.ReadIdentityObject(out idObj) != CommRetCode.OK)
            {
                mode = DeviceMode.Unknown;
            }
            else
            {
                mode = HwSpec.IsUpdateAgent(devType, idObj) ? DeviceMode.UpdateAgent : DeviceMode.Firmware;
            }
        }

        /// <summary>
        /// On CommError both out values stay null. The mode tells the read where the descriptor
        /// lives. The five feature flags come from the descriptor's feature bits, and the command
        /// set is derived from the agent version alone.
        /// </summary>
        internal ReturnCode GetSupportedUaFeaturesAndCommands(DeviceMode mode, out UaFeaturesSupported features, out UaCommandsSupported commands)
        {
            features = null;
            commands = null;
            UpdateAgentDescriptor uaDescr;
            if (_commCtrl.ReadUpdateAgentDescriptor(mode, out uaDescr) != CommRetCode.OK)
            {
                return ReturnCode.CommError;
            }

            features = new UaFeaturesSupported(
                uaDescr.IsUaFeatureSupported(UpdateAgentDescriptor.UaFeatureFlag.StreamCipherEncryption),
                uaDescr.IsUaFeatureSupported(UpdateAgentDescriptor.UaFeatureFlag.ConfigurableNodeId),
                uaDescr.IsUaFeatureSupported(UpdateAgentDescriptor.UaFeatureFlag.ConfigurableCanBaudrate),
                uaDescr.IsUaFeatureSupported(UpdateAgentDescriptor.UaFeatureFlag.FwVersRangeInfo),
                uaDescr.IsUaFeatureSupported(UpdateAgentDescriptor.UaFeatureFlag.FwBootFaultCheck));
            commands = new UaCommandsSupported(uaDescr.UaVersion);
            return ReturnCode.Success;
        }

        /// <summary>
        /// The forced node ID and baud rate are written to sub-indices 3 and 4 of the firmware's
        /// shared memory object, so the firmware must have that many entries.
        /// </summary>
        public bool IsForceUaNodeIdSupported()
        {
            // Example: with 3 entries, node ID forcing is reported and baud rate forcing is not;
            // with 4 or more, both are. A failed read counts as 0, so both report false.
            return sharedMemoryFwNumberOfEntries() >= 3;
        }

        public bool IsForceUaBaudrateSupported()
        {
            return sharedMemoryFwNumberOfEntries() >= 4;
        }

        /// <summary>
        /// Once UpdaterInfo reports access as granted, no dialog is shown. Cancelling the dialog
        /// returns false; otherwise the result is whatever the password validation returns.
        /// </summary>
        public bool GrantManufacturerAccess()
        {
            if (_updaterInfo.ManufacturerAccessGranted)
            {
                return true;
            }

            using (PasswordDialog dialog = new PasswordDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                return _updaterInfo.ValidateManufacturerPassword(dialog.Password);
            }
        }

        public bool IsFwDescrAvailable()
        {
            return _updaterInfo.FwDescrAvailable;
        }

        public bool IsRebrandFwBuildVarFeatureSupported()
        {
            // Reads the firmware descriptor cached in UpdaterInfo, which readDeviceInfoItems
            // stores there.
            return _updaterInfo.FwDescr.IsFwFeatureSupported(FirmwareDescriptor.FwFeatureFlag.RebrandFwBuildVar);
        }

        //
        // Jobs
        //

        public void UpdateDevice(UpdateParams updateParams, ResetParams resetParams)
        {
            // The order matters. The agent is booted before the device info is read, the binary is
            // processed before the compatibility check, and erase, program, verify and sign follow
            // in that sequence. Example: CheckBusIdle false, VerifyFw true and
            // AutoResetAfterUpdate false give 10 steps.
            var steps = new List<(string, Func<RetCode>)>();
            steps.Add(("Boot Update Agent", enterUpdateAgent));
            if (updateParams.CheckBusIdle)
            {
                // This runs after booting the agent, so the single SDO answer the check expects
                // comes from the agent.
                steps.Add(("Check CAN Bus State", checkCanBusState));
            }
            steps.Add(("Read Device Info", readDeviceInfo));
            // The lambda captures updateParams, so FilePath is read when the step runs, not when
            // the list is built.
            steps.Add(("Process FW Binary", () => processFirmwareBinary(updateParams.FilePath)));
            steps.Add(("Check Compatibility", _fwCtrl.FirmwareCompatibilityCheck));
            steps.Add(("Erase FW", _fwCtrl.EraseFirmware));
            steps.Add(("Program FW", _fwCtrl.ProgramFirmware));
            if (updateParams.VerifyFw)
            {
                steps.Add(("Verify Dev FW", _fwCtrl.VerifyDeviceFirmware));
            }
            steps.Add(("Sign FW", _fwCtrl.SignFirmware));
            steps.Add(("Read Info Flags", updateInfoFlags));
            if (updateParams.AutoResetAfterUpdate)
            {
                steps.Add(("Reset Device", () => resetDevice(resetParams)));
            }
            // This step always returns OK. It is only reached when every earlier step returned OK,
            // so its status marks the whole update as finished.
            steps.Add(("Update Device", () => RetCode.OK));
            run(steps.ToArray());
        }

        /// <summary>
        /// There is no boot into the agent here: the reads take the current mode, and nothing on
        /// the device is erased or written.
        /// </summary>
        public void UpdateDeviceInfo(string path)
        {
            run(("Read Device Info", readDeviceInfo),
                ("Process FW Binary", () => processFirmwareBinary(path)),
                ("Check Compatibility", _fwCtrl.FirmwareCompatibilityCheck),
                ("Read Info Flags", updateInfoFlags));
        }

        public void ResetDevice(ResetParams resetParams)
        {
            run(("Reset Device", () => resetDevice(resetParams)));
        }

        public void SwitchAllToUpdateAgent()
        {
            // The boot broadcast is sent only if the pre-operational broadcast succeeded, because
            // && short-circuits. Either failure gives COMM_ERR.
            run(("Boot Update Agent", () =>
                _commCtrl.SendBroadcastEnterNmtPreop() == CommRetCode.OK && _commCtrl.SendBroadcastBootUpdateAgent() == CommRetCode.OK
                    ? RetCode.OK : RetCode.COMM_ERR));
        }

        public void CheckCanBusState()
        {
            run(("Check CAN Bus State", checkCanBusState));
        }

        public void ReadDeviceInfo()
        {
            run(("Read Device Info", readDeviceInfo));
        }

        public void ProcessFirmwareBinary(string path)
        {
            run(("Process FW Binary", () => processFirmwareBinary(path)));
        }

        public void FirmwareCompatibilityCheck()
        {
            run(("Check Compatibility", _fwCtrl.FirmwareCompatibilityCheck));
        }

        public void EraseFirmware()
        {
            run(("Erase FW", _fwCtrl.EraseFirmware));
        }

        public void ProgramFirmware()
        {
            run(("Program FW", _fwCtrl.ProgramFirmware));
        }

        public void VerifyDeviceFirmware()
        {
            run(("Verify Dev FW", _fwCtrl.VerifyDeviceFirmware));
        }

        public void SignFirmware()
        {
            run(("Sign FW", _fwCtrl.SignFirmware));
        }

        public void MassEraseFlashMemory()
        {
            run(("Mass Erase Flash", _fwCtrl.MassEraseFlashMemory));
        }

        public void MassEraseEepromMemory()
        {
            run(("Mass Erase EEPROM", _fwCtrl.MassEraseEepromMemory));
        }

        public void EraseFwVersReqrm()
        {
            run(("Erase FW Vers Reqrm", _fwCtrl.EraseFwVersReqrm));
        }

        public void EraseFwBuildVar()
        {
            run(("Erase FW Build Var", _fwCtrl.EraseFwBuildVar));
        }

        public void ClearSharedMemory()
        {
            run(("Clear Shared Memory", _fwCtrl.ClearSharedMemory));
        }

        public void UpdateInfoFlags()
        {
            run(("Read Info Flags", updateInfoFlags));
        }

        public void ClearResetCauseFlags()
        {
            // The flags are read again after a successful clear so the display shows the cleared
            // state. A failed clear skips the read and keeps the old display.
            run(("Clear Rst Cause Flags", () =>
                _commCtrl.ClearResetCauseFlags() == CommRetCode.OK ? updateInfoFlags() : RetCode.COMM_ERR));
        }

        //
        // Private Methods
        //

        /// <summary>
        /// Starts the steps on the worker; nothing starts while another job runs. The bar is shared
        /// by the steps, TaskNr counting down from TaskCount.
        /// </summary>
        private void run(params (string Operation, Func<RetCode> Work)[] steps)
        {
            // The controls are disabled before the job is handed over. The worker's completion
            // handler enables them again.
            _updaterControls.EnableUserControls(false);
            _updBw.Subscribe((sender, e) =>
            {
                // Example: with 3 steps, TaskNr goes 3, 2, 1.
                _updBw.TaskCount = steps.Length;
                for (int i = 0; i < steps.Length; i++)
                {
                    _updBw.TaskNr = steps.Length - i;
                    // Returning here skips the remaining steps, so the failing step's code is the
                    // last status shown.
                    if (runStep(steps[i].Operation, steps[i].Work) != RetCode.OK)
                    {
                        return;
                    }
                }
            });
        }

        private RetCode runStep(string operation, Func<RetCode> work)
        {
            // Each step starts from a clean display: its name, BUSY, and an empty bar.
            _progressControls.DisplayOperation(operation);
            _progressControls.DisplayRetCode(RetCode.BUSY);
            _updBw.ReportPartialProgress(0);

            RetCode ret;
            try
            {
                // Only the two exception types below are converted to codes; any other exception
                // leaves the step.
                ret = work();
            }
            catch (ApplicationException)
            {
                // A malformed .behx file (EnhancedIntelHexDataParser).
                ret = RetCode.INVALID_FILE;
            }
            catch (CanOpenException)
            {
                // SDO calls whose errors CommController lets through (ReadFirmwareFlash's address write).
                ret = RetCode.COMM_ERR;
            }

            // The bar is only filled on OK, so a failed step's bar stays where it stopped.
            if (ret == RetCode.OK)
            {
                _updBw.ReportPartialProgress(100);
            }
            _progressControls.DisplayRetCode(ret);
            return ret;
        }

        private int sharedMemoryFwNumberOfEntries()
        {
            try
            {
                // Any exception other than CanOpenException propagates to the caller.
                return _commCtrl.ReadSharedMemoryFwNumberOfEntries();
            }
            catch (CanOpenException)
            {
                return 0;
            }
        }

        /// <summary>
        /// A device in firmware mode is reset into the update agent first; the update needs the
        /// agent's identity afterwards.
        /// </summary>
        private RetCode enterUpdateAgent()
        {
            // An Unknown mode is not reset and falls through to NOT_IN_UPDATE_AGENT.
            DeviceMode mode;
            GetDeviceMode(out mode);
            if (mode == DeviceMode.Firmware)
            {
                // The reset's return value is ignored; only the mode read after the boot wait
                // decides the result.
                resetDevice(new ResetParams(true));
                Thread.Sleep(UaBootTime);
                GetDeviceMode(out mode);
            }
            return mode == DeviceMode.UpdateAgent ? RetCode.OK : RetCode.NOT_IN_UPDATE_AGENT;
        }

        private RetCode resetDevice(ResetParams resetParams)
        {
            // The shared-memory values are written before the reset so they are in place when the
            // device restarts. A failed write returns before any reset is sent.
            if (resetParams.ForceUaNodeId && _commCtrl.WriteSharedMemoryUaNodeId(resetParams.ForcedUaNodeId) != CommRetCode.OK)
            {
                return RetCode.COMM_ERR;
            }
            if (resetParams.ForceUaBaudrate && _commCtrl.WriteSharedMemoryUaBaudrate(resetParams.ForcedUaBaudrate) != CommRetCode.OK)
            {
                return RetCode.COMM_ERR;
            }
            // The flags are built from the parameters; the first and fifth arguments are fixed to
            // true and false.
            ResetDeviceFlags flags = new ResetDeviceFlags(true, resetParams.StayInUa, resetParams.ForceUaNodeId,
                resetParams.ForceUaBaudrate, false, resetParams.RebrandFwBuildVar);
            return _commCtrl.ResetDevice(flags) == CommRetCode.OK ? RetCode.OK : RetCode.COMM_ERR;
        }

        /// <summary>
        /// Listens for foreign traffic, then asks the node for its device type: boot-up messages
        /// are no traffic, exactly one SDO answer must come back.
        /// </summary>
        private RetCode checkCanBusState()
        {
            // The finally block undoes this on every path, including the early returns inside the
            // loop.
            _commCtrl.InitAsyncCommunication();
            try
            {
                Thread.Sleep(BusListenTime);
                _updBw.ReportPartialProgress(50);
                // The request is sent only after the listening time, so any frame other than a
                // boot-up or an SDO confirmation counts as foreign traffic.
                _commCtrl.UnattendedSdoUpload(HwSpec.ObjIdx_devType, 0);
                Thread.Sleep(BusAnswerTime);

                // Examples: [boot-up, SDO confirmation] gives OK. [SDO, SDO] gives
                // BUS_ERR_SHARED_NODEID. Any other frame returns BUS_ERR_NOT_IDLE at once.
                // [boot-up] alone gives BUS_ERR_NO_CONF.
                int answers = 0;
                for (int i = 0; i < _commCtrl.GetAsyncCanResponseCount(); i++)
                {
                    if (_commCtrl.IsAsyncBootupMessage(i))
                    {
                        continue;
                    }
                    if (!_commCtrl.IsAsyncSdoConfirmation(i))
                    {
                        return RetCode.BUS_ERR_NOT_IDLE;
                    }
                    answers++;
                }

                if (answers == 0)
                {
                    return RetCode.BUS_ERR_NO_CONF;
                }
                return answers > 1 ? RetCode.BUS_ERR_SHARED_NODEID : RetCode.OK;
            }
            finally
            {
                _commCtrl.UninitAsyncCommunication();
            }
        }

        private RetCode readDeviceInfo()
        {
            // All four caches are cleared first so that a read that stops early cannot leave
            // values from an earlier device on display.
            _updaterInfo.InvalidateUaDescriptor();
            _updaterInfo.InvalidateFwDescriptor();
            _updaterInfo.InvalidateShMem();
            _updaterInfo.InvalidateEeprom();
            try
            {
                return readDeviceInfoItems();
            }
            finally
            {
                // This runs on every path, including exceptions, so whatever was read before a
                // failure is still shown.
                _listViewControls.FillListViewMemMap(_updaterInfo.GetMemMapStringList());
                _listViewControls.FillListViewUaDescr(_updaterInfo.GetUaDescrStringList(), _updaterInfo.GetUaDescrInfoStringList());
                _listViewControls.FillListViewFwDescr(_updaterInfo.GetFwDescrStringList(), _updaterInfo.GetBinFwDescrStringList());
                _listViewControls.FillListViewShMem(_updaterInfo.GetShMemValueStringList(), _updaterInfo.GetShMemInfoStringList());
                _listViewControls.FillListViewEeprom(_updaterInfo.GetEepromValueStringList(), _updaterInfo.GetEepromInfoStringList());
            }
        }

        private RetCode readDeviceInfoItems()
        {
            DeviceId devId;
            if (_commCtrl.ReadDeviceId(out devId) != CommRetCode.OK)
            {
                // The memory map is set even on failure, so its list view shows the unknown-chip
                // state.
                _updaterInfo.UpdateMemMap(HwSpec.ChipId.UNKNOWN);
                return RetCode.COMM_ERR;
            }
            HwSpec.ChipId chipId = HwSpec.GetChipId(devId);
            // The memory map is stored before the support check, so an unsupported chip still
            // shows its map.
            _updaterInfo.UpdateMemMap(chipId);
            if (!HwSpec.IsSupportedChipId(chipId))
            {
                return RetCode.UNKNOWN_CHIP_ID;
            }

            DeviceMode mode;
            GetDeviceMode(out mode);
            // Only Unknown stops here. Firmware and UpdateAgent both continue, and the mode
            // selects where the following reads go.
            if (mode == DeviceMode.Unknown)
            {
                return RetCode.NOT_IN_UPDATE_AGENT;
            }

            UpdateAgentDescriptor uaDescr;
            if (_commCtrl.ReadUpdateAgentDescriptor(mode, out uaDescr) != CommRetCode.OK)
            {
                return RetCode.COMM_ERR;
            }
            // The descriptor is stored before the validity and version checks, so an invalid or
            // unsupported one is still listed.
            _updaterInfo.UpdateUaDescriptor(uaDescr);
            if (!uaDescr.IsUaDescrValid())
            {
                return RetCode.INVALID_UA_DESCR;
            }
            if (!uaDescr.IsUaVersSupported())
            {
                return RetCode.UA_VERS_NOT_SUPPORTED;
            }

            FirmwareDescriptor fwDescr;
            SharedMemory shMem;
            Eeprom eeprom;
            // Each item is stored right after its own read. An early return therefore leaves the
            // later items invalidated.
            if (_commCtrl.ReadFirmwareDescriptor(mode, out fwDescr) != CommRetCode.OK)
            {
                return RetCode.COMM_ERR;
            }
            _updaterInfo.UpdateFwDescriptor(fwDescr);
            if (_commCtrl.ReadSharedMemory(mode, out shMem) != CommRetCode.OK)
            {
                return RetCode.COMM_ERR;
            }
            _updaterInfo.UpdateShMem(shMem);
            if (_commCtrl.ReadEepromVarMap(mode, out eeprom) != CommRetCode.OK)
            {
                return RetCode.COMM_ERR;
            }
            _updaterInfo.UpdateEeprom(eeprom);
            return RetCode.OK;
        }

        private RetCode processFirmwareBinary(string path)
        {
            try
            {
                return _fwCtrl.ProcessBinaryFirmware(path);
            }
            finally
            {
                // This refreshes the firmware descriptor view even when processing throws; the
                // exception then reaches runStep.
                _listViewControls.FillListViewFwDescr(_updaterInfo.GetFwDescrStringList(), _updaterInfo.GetBinFwDescrStringList());
            }
        }

        /// <summary>
        /// Shows only the flags that were read; a failed read leaves its display as it was.
        /// </summary>
        private RetCode updateInfoFlags()
        {
            // All three reads are tried whatever the earlier ones returned. Example: status OK,
            // reset cause failing and reason OK updates two displays and returns COMM_ERR.
            RetCode ret = RetCode.OK;
            uint uaStatusFlags;
            uint resetCauseFlags;
            ushort uaReasonFlags;

            if (_commCtrl.ReadUpdateAgentStatusFlags(out uaStatusFlags) == CommRetCode.OK)
            {
                _updaterInfo.UpdateUaStatusFlags(new UpdateAgentStatusFlags(uaStatusFlags));
                _uaStatusFlagsControls.DisplayUaStatusFlags(_updaterInfo.UaStatusFlags);
            }
            else
            {
                ret = RetCode.COMM_ERR;
            }

            if (_commCtrl.ReadResetCauseFlags(out resetCauseFlags) == CommRetCode.OK)
            {
                _updaterInfo.UpdateResetCauseFlags(new ResetCauseFlags(resetCauseFlags));
                _resetCauseFlagsControls.DisplayResetCauseFlags(_updaterInfo.ResetCauseFlags);
            }
            else
            {
                ret = RetCode.COMM_ERR;
            }

            if (_commCtrl.ReadUpdateAgentReasonFlags(out uaReasonFlags) == CommRetCode.OK)
            {
                _updaterInfo.UpdateUaReasonFlags(new UaReason(uaReasonFlags));
                _uaReasonControls.DisplayUaReason(_updaterInfo.UaReason);
            }
            else
            {
                ret = RetCode.COMM_ERR;
            }

            return ret;
        }
    }
}
