using System.Collections.Generic;
using TivaCFirmwareUpdatePlugin.Data;
using TivaCFirmwareUpdatePlugin.Utils;

namespace TivaCFirmwareUpdatePlugin.Model
{
    /// <summary>
    /// Firmware update agent informations.
    /// 
    /// Description:
    /// Contains informations about plugin, target micro-controller and firmware update agent (UA).
    /// 
    /// It is recommended to use this class for presenting data in some UI (like host)
    /// to the user.
    /// 
    /// Hint:
    /// "Update Agent" (UA) = firmware update manager
    /// </summary>
    public class UpdaterInfo
    {
        /// <summary>
        /// Storage for flash memory map.
        /// </summary>
        public FlashMemMap MemMap { get; private set; }

        /// <summary>
        /// Storage for UA descriptor.
        /// </summary>
        public UpdateAgentDescriptor UaDescr { get; private set; }

        /// <summary>
        /// Storage for control variable if firmware descriptor is available.
        /// </summary>
        public bool FwDescrAvailable { get; private set; }

        /// <summary>
        /// Storage for firmware descriptor in NVM.
        /// </summary>
        public FirmwareDescriptor FwDescr { get; private set; }

        /// <summary>
        /// Storage for firmware descriptor in binary image.
        /// </summary>
        public FirmwareDescriptor BinFwDescr { get; private set; }

        /// <summary>
        /// Storage for shared memory (SHMEM) values.
        /// </summary>
        public SharedMemory ShMem { get; private set; }

        /// <summary>
        /// Storage for UA status/execution flags.
        /// </summary>
        public UpdateAgentStatusFlags UaStatusFlags { get; private set; }

        /// <summary>
        /// Storage for last MPU reset causes.
        /// </summary>
        public ResetCauseFlags ResetCauseFlags { get; private set; }

        /// <summary>
        /// Storage for UA RCAN/NMT reset/boot reason.
        /// </summary>
        public UaReason UaReason { get; private set; }

        /// <summary>
        /// Storage flag for manufacturer (CALRENOR support) access.
        /// </summary>
        public bool ManufacturerAccessGranted { get; private set; }


        /// <summary>
        /// Internal variable control if flash memory map is available.
        /// </summary>
        private bool _memMapAvailable;

        /// <summary>
        /// Internal variable control if UA descriptor is available.
        /// </summary>
        private bool _uaDescrAvailable;

        /// <summary>
        /// Internal variable control if binary firmware descriptor is available.
        /// </summary>
        private bool _binFwDescrAvailable;

        /// <summary>
        /// Internal variable control if SHMEM is available.
        /// </summary>
        private bool _shMemAvailable;

        /// <summary>
        /// Internal variable control if EEPROM is available.
        /// </summary>
        private bool _eepromAvailable;

        /// <summary>
        /// Internal variable storing eeprom.
        /// </summary>
        private Eeprom _eeprom;

        /// <summary>
        /// Manufacturer password to be checked.
        /// </summary>
        private const string CALRENOR_PW = "MANUFACTURER_PASSWORD_PLACEHOLDER";


        /// <summary>
        /// Create update info instance.
        /// </summary>
        /// <remarks>
        /// Creates instance with empty information.
        /// All instance variables have to be initialized and filled later.
        /// </remarks>
        public UpdaterInfo()
        {
            // Each stored object starts as an empty placeholder with its availability flag false,
            // so the Get...StringList methods can size their "n/a" rows from it before real data
            // arrives.
            _memMapAvailable = false;
            MemMap = new FlashMemMap();

            _uaDescrAvailable = false;
            UaDescr = new UpdateAgentDescriptor();

            FwDescrAvailable = false;
            FwDescr = new FirmwareDescriptor();

            _binFwDescrAvailable = false;
            BinFwDescr = new FirmwareDescriptor();

            _shMemAvailable = false;
            ShMem = new SharedMemory();

            _eepromAvailable = false;
            _eeprom = new Eeprom();

            // Status flags have no availability flag; the zeroed instance is presented as is until
            // replaced.
            UaStatusFlags = new UpdateAgentStatusFlags();

            // Access stays denied until ValidateManufacturerPassword succeeds.
            ManufacturerAccessGranted = false;
        }

        /// <summary>
        /// Check password for manufacturer calibration access.
        /// </summary>
        /// <param name="pw">Password to be checked.</param>
        public bool ValidateManufacturerPassword(string pw)
        {
            // Every call overwrites the grant, so a wrong password also withdraws earlier access.
            ManufacturerAccessGranted = (pw == CALRENOR_PW);
            return ManufacturerAccessGranted;
        }

        /// <summary>
        /// Update information about flash memory space based on used micro-controller.
        /// </summary>
        /// <param name="chipId">Micro-controller chip ID.</param>
        public void UpdateMemMap(HwSpec.ChipId chipId)
        {
            // ChipId.UNKNOWN marks the map unavailable, but the map returned for it is still stored.
            _memMapAvailable = (chipId != HwSpec.ChipId.UNKNOWN);
            MemMap = HwSpec.GetFlashMemMap(chipId);
        }

        /// <summary>
        /// Get string list to present flash memory space in micro-controller.
        /// </summary>
        public List<string> GetMemMapStringList()
        {
            // The list always holds FlashMemMap.Items (10) rows, and the order here sets the row
            // meaning.
            List<string> stringList = new List<string>();

            if (_memMapAvailable)
            {
                stringList.Add(IntConverter.HexUInt32String(MemMap.UaStartAddr));
                stringList.Add(IntConverter.HexUInt32String(MemMap.UaSize));
                stringList.Add(IntConverter.HexUInt32String(MemMap.UaDescrAddr));
                stringList.Add(IntConverter.HexUInt32String(MemMap.UaDescrSize));
                stringList.Add(IntConverter.HexUInt32String(MemMap.FwStartAddr));
                stringList.Add(IntConverter.HexUInt32String(MemMap.FwSize));
                stringList.Add(IntConverter.HexUInt32String(MemMap.FwVectorsAddr));
                stringList.Add(IntConverter.HexUInt32String(MemMap.FwVectorsSize));
                stringList.Add(IntConverter.HexUInt32String(MemMap.FwDescrAddr));
                stringList.Add(IntConverter.HexUInt32String(MemMap.FwDescrSize));
            }
            else
            {
                // The row count comes from FlashMemMap.Items, so it must be updated whenever the
                // map gains or loses fields.
                for (int i = 0; i < FlashMemMap.Items; i++)
                {
                    stringList.Add("n/a");
                }
            }

            return stringList;
        }


        /// <summary>
        /// Invalidate UA descriptor.
        /// </summary>
        public void InvalidateUaDescriptor()
        {
            // Only the flag is cleared; the last descriptor is kept and will be shown again after
            // the next UpdateUaDescriptor call.
            _uaDescrAvailable = false;
        }

        /// <summary>
        /// Update UA descriptor and set it valid.
        /// </summary>
        /// <param name="uaDescr">Valid UA descriptor to update with.</param>
        public void UpdateUaDescriptor(UpdateAgentDescriptor uaDescr)
        {
            _uaDescrAvailable = true;
            UaDescr = uaDescr;
        }

        /// <summary>
        /// Get UA descriptor values as string.
        /// Where invalid UA descriptor are presented as "n/a".
        /// </summary>
        public List<string> GetUaDescrStringList()
        {
            List<string> stringList = new List<string>();

            // Raw values are shown whenever a descriptor was supplied, even when its marker is
            // invalid; GetInfo interprets the marker.
            if (_uaDescrAvailable)
            {
                stringList.Add(IntConverter.HexUInt32String(UaDescr.UaDescrMarker));
                stringList.Add(IntConverter.HexUInt32String(UaDescr.UaDescrVers));
                stringList.Add(IntConverter.HexUInt32String(UaDescr.UaVersion));
                stringList.Add(IntConverter.HexUInt32String(UaDescr.UaSize));
                stringList.Add(IntConverter.HexUInt32String(UaDescr.UaFeatures));
                // The timestamp is decoded rather than shown in hex, and it becomes "n/a" when any
                // of its packed fields is out of range.
                stringList.Add(getDescrBuildTimestampString(UaDescr.BuildTimestamp));
                stringList.Add(IntConverter.HexUInt16String(UaDescr.BuildVariant));
                stringList.Add(IntConverter.HexUInt16String(UaDescr.Reserved0));
                stringList.Add(IntConverter.HexUInt16String(UaDescr.Reserved1));
                stringList.Add(IntConverter.HexUInt16String(UaDescr.Reserved2));
            }
            else
            {
                // The row count is read from the placeholder or last stored descriptor, which
                // keeps it at ten.
                for (int i = 0; i < UaDescr.UaDescrItems; i++)
                {
                    stringList.Add("n/a");
                }
            }

            return stringList;
        }

        /// <summary>
        /// Get UA descriptor information as string.
        /// Where invalid UA descriptor are presented as "n/a".
        /// </summary>
        public List<string> GetUaDescrInfoStringList()
        {
            List<string> stringList = new List<string>();

            if (_uaDescrAvailable)
            {
                // GetInfo returns its own ten-row list, which replaces the empty list.
                stringList = UaDescr.GetInfo();
            }
            else
            {
                for (int i = 0; i < UaDescr.UaDescrItems; i++)
                {
                    stringList.Add("n/a");
                }
            }

            return stringList;
        }

        /// <summary>
        /// Invalidate FW descriptor.
        /// </summary>
        public void InvalidateFwDescriptor()
        {
            // Only the flag is cleared; FwDescr keeps its last value and stays readable through
            // the public property.
            FwDescrAvailable = false;
        }

        /// <summary>
        /// Update FW descriptor and set it available.
        /// </summary>
        /// <param name="fwDescr">Valid FW Descriptor to update with.</param>
        public void UpdateFwDescriptor(FirmwareDescriptor fwDescr)
        {
            FwDescrAvailable = true;
            FwDescr = fwDescr;
        }

        /// <summary>
        /// Get FW descriptor values as string.
        /// Where invalid FW descriptor are presented as "n/a".
        /// </summary>
        public List<string> GetFwDescrStringList()
        {
            List<string> stringList = new List<string>();

            if (FwDescrAvailable)
            {
                stringList.Add(IntConverter.HexUInt32String(FwDescr.FwDescrMarker));
                stringList.Add(IntConverter.HexUInt32String(FwDescr.FwDescrVers));
                stringList.Add(IntConverter.HexUInt16String(FwDescr.FwVersion));
                stringList.Add(IntConverter.HexUInt16String(FwDescr.Reserved0));
                stringList.Add(IntConverter.HexUInt32String(FwDescr.ProductCode));
                stringList.Add(IntConverter.HexUInt32String(FwDescr.FwStartAddr));
                stringList.Add(IntConverter.HexUInt32String(FwDescr.FwSize));
                stringList.Add(IntConverter.HexUInt32String(FwDescr.FwFeatures));
                stringList.Add(getDescrBuildTimestampString(FwDescr.BuildTimestamp));
                stringList.Add(IntConverter.HexUInt16String(FwDescr.BuildVariant));
                stringList.Add(IntConverter.HexUInt16String(FwDescr.Reserved1));
                stringList.Add(IntConverter.HexUInt16String(FwDescr.Reserved2));
                stringList.Add(IntConverter.HexUInt16String(FwDescr.Reserved3));
                stringList.Add(IntConverter.HexUInt16String(FwDescr.Reserved4));
                stringList.Add(IntConverter.HexUInt16String(FwDescr.Reserved5));
                stringList.Add(IntConverter.HexUInt32String(FwDescr.UaSignCrc));
            }
            else
            {
                // The row count comes from the stored descriptor, so both branches yield the same
                // number of rows.
                for (int i = 0; i < FwDescr.FwDescrItems; i++)
                {
                    stringList.Add("n/a");
                }
            }

            return stringList;
        }

        /// <summary>
        /// Invalidate binary FW descriptor.
        /// </summary>
        public void InvalidateBinFwDescriptor()
        {
            // Only the flag is cleared; BinFwDescr keeps its last value.
            _binFwDescrAvailable = false;
        }

        /// <summary>
        /// Update binary FW descriptor and set valid.
        /// </summary>
        /// <param name="binFwDescr">Valid FW Descriptor to update with.</param>
        public void UpdateBinFwDescriptor(FirmwareDescriptor binFwDescr)
        {
            _binFwDescrAvailable = true;
            BinFwDescr = binFwDescr;
        }

        /// <summary>
        /// Get binary FW descriptor values as string.
        /// Where invalid binary FW descriptor are presented as "n/a".
        /// </summary>
        public List<string> GetBinFwDescrStringList()
        {
            List<string> stringList = new List<string>();

            if (_binFwDescrAvailable)
            {
                stringList.Add(IntConverter.HexUInt32String(BinFwDescr.FwDescrMarker));
                stringList.Add(IntConverter.HexUInt32String(BinFwDescr.FwDescrVers));
                stringList.Add(IntConverter.HexUInt16String(BinFwDescr.FwVersion));
                stringList.Add(IntConverter.HexUInt16String(BinFwDescr.Reserved0));
                stringList.Add(IntConverter.HexUInt32String(BinFwDescr.ProductCode));
                stringList.Add(IntConverter.HexUInt32String(BinFwDescr.FwStartAddr));
                stringList.Add(IntConverter.HexUInt32String(BinFwDescr.FwSize));
                stringList.Add(IntConverter.HexUInt32String(BinFwDescr.FwFeatures));
                stringList.Add(getDescrBuildTimestampString(BinFwDescr.BuildTimestamp));
                stringList.Add(IntConverter.HexUInt16String(BinFwDescr.BuildVariant));
                stringList.Add(IntConverter.HexUInt16String(BinFwDescr.Reserved1));
                stringList.Add(IntConverter.HexUInt16String(BinFwDescr.Reserved2));
                stringList.Add(IntConverter.HexUInt16String(BinFwDescr.Reserved3));
                stringList.Add(IntConverter.HexUInt16String(BinFwDescr.Reserved4));
                stringList.Add(IntConverter.HexUInt16String(BinFwDescr.Reserved5));
                stringList.Add(IntConverter.HexUInt32String(BinFwDescr.UaSignCrc));
            }
            else
            {
                for (int i = 0; i < BinFwDescr.FwDescrItems; i++)
                {
                    stringList.Add("n/a");
                }
            }

            return stringList;
        }


        /// <summary>
        /// Invalidate shared memory.
        /// </summary>
        public void InvalidateShMem()
        {
            // Only the flag is cleared; ShMem keeps its last value.
            _shMemAvailable = false;
        }

        /// <summary>
        /// Update shared memory.
        /// </summary>
        /// <param name="shMem">Shared memory to be updated with.</param>
        public void UpdateShMem(SharedMemory shMem)
        {
            _shMemAvailable = true;
            ShMem = shMem;
        }

        /// <summary>
        /// Get shared memory values as string.
        /// Where invalid values are presented as "n/a".
        /// </summary>
        public List<string> GetShMemValueStringList()
        {
            List<string> stringList = new List<string>();

            if (_shMemAvailable)
            {
                stringList.Add(IntConverter.HexUInt32String(ShMem.ShMemMarker));
                stringList.Add(IntConverter.HexUInt32String(ShMem.Reserved0));
                stringList.Add(IntConverter.HexUInt16String(ShMem.UaCanNodeId));
                stringList.Add(IntConverter.HexUInt16String(ShMem.UaCanBaudrate));
                stringList.Add(IntConverter.HexUInt16String(ShMem.UaBootCounter));
                stringList.Add(IntConverter.HexUInt16String(ShMem.FwBootCounter));
                stringList.Add(IntConverter.HexUInt16String(ShMem.BootFlags));
                stringList.Add(IntConverter.HexUInt16String(ShMem.BootReason));
                stringList.Add(IntConverter.HexUInt16String(ShMem.FwFatalErorrs));
                stringList.Add(IntConverter.HexUInt16String(ShMem.DevFlags));
                stringList.Add(IntConverter.HexUInt16String(ShMem.CpuResetFaultCounter));
                stringList.Add(IntConverter.HexUInt16String(ShMem.FwBootFaultCounter));
                stringList.Add(IntConverter.HexUInt16String(ShMem.Reserved1));
                stringList.Add(IntConverter.HexUInt16String(ShMem.XorChecksum));
            }
            else
            {
                // The number of "n/a" rows comes from ShMemItems of the stored object.
                for (int i = 0; i < ShMem.ShMemItems; i++)
                {
                    stringList.Add("n/a");
                }
            }

            return stringList;
        }

        /// <summary>
        /// Get shared memory information as string.
        /// Where invalid descriptor are presented as "n/a".
        /// </summary>
        public List<string> GetShMemInfoStringList()
        {
            List<string> stringList = new List<string>();

            if (_shMemAvailable)
            {
                stringList = ShMem.GetInfo();
            }
            else
            {
                for (int i = 0; i < ShMem.ShMemItems; i++)
                {
                    stringList.Add("n/a");
                }
            }

            return stringList;
        }


        /// <summary>
        /// Invalidate EEPROM.
        /// </summary>
        public void InvalidateEeprom()
        {
            _eepromAvailable = false;
        }

        /// <summary>
        /// Update EEPROM.
        /// </summary>
        /// <param name="eeprom">Valid EEPROM copy to be updated with.</param>
        public void UpdateEeprom(Eeprom eeprom)
        {
            _eepromAvailable = true;
            _eeprom = eeprom;
        }

        /// <summary>
        /// Get EEPROM values as string.
        /// Where invalid values are presented as "n/a".
        /// </summary>
        public List<string> GetEepromValueStringList()
        {
            List<string> stringList = new List<string>();

            if (_eepromAvailable)
            {
                // One row per EEPROM value, in storage order.
                foreach (var v in _eeprom.Values)
                {
                    stringList.Add(IntConverter.HexUInt16String(v));
                }
            }
            else
            {
                // The "n/a" row count comes from EepromItems, which can differ from the row count
                // of the value branch.
                for (int v = 0; v < _eeprom.EepromItems; v++)
                {
                    stringList.Add("n/a");
                }
            }

            return stringList;
        }

        /// <summary>
        /// Get EEPROM information as string.
        /// Where invalid EEPROM are presented as "n/a".
        /// </summary>
        public List<string> GetEepromInfoStringList()
        {
            List<string> stringList = new List<string>();

            if (_eepromAvailable)
            {
                foreach (var i in _eeprom.Info)
                {
                    stringList.Add(i);
                }
            }
            else
            {
                for (int v = 0; v < _eeprom.EepromItems; v++)
                {
                    stringList.Add("n/a");
                }
            }

            return stringList;
        }

        /// <summary>
        /// Get eeprom package/build variant.
        /// </summary>
        /// <returns>Eeprom package/build variant or null if not valid.</returns>
        public ushort? GetEepromFwBuildVariant()
        {
            // Returns null rather than a stale value after InvalidateEeprom has been called.
            if (!_eepromAvailable || _eeprom == null)
            {
                return null;
            }

            // Fixed word index 15 within the EEPROM values; this assumes the stored Values holds
            // at least 16 items.
            return _eeprom.Values[15];
        }

        /// <summary>
        /// Get EEPROM CFG_MODE.
        /// </summary>
        /// <returns>EEPROM CFG_MODE or null if not valid.</returns>
        public ushort? GetEepromCalrenorConfigMode()
        {
            if (!_eepromAvailable || _eeprom == null)
            {
                return null;
            }

            // Fixed word index 18.
            return _eeprom.Values[18];
        }

        /// <summary>
        /// Get EEPROM CALRENOR_DEVICE_ID.
        /// </summary>
        /// <returns>EEPROM CALRENOR_DEVICE_ID or null if not valid.</returns>
        public ushort? GetEepromCalrenorDeviceId()
        {
            if (!_eepromAvailable || _eeprom == null)
            {
                return null;
            }

            // Fixed word index 19.
            return _eeprom.Values[19];
        }

        /// <summary>
        /// Get minimum firmware version from EEPROM.
        /// </summary>
        /// <returns>Minimum firmware version or null if not valid.</returns>
        public ushort? GetEepromMinFwVersion()
        {
            if (!_eepromAvailable || _eeprom == null)
            {
                return null;
            }

            // Words 30 and 31 hold the minimum and maximum firmware version, so Values must hold
            // at least 32 items.
            return _eeprom.Values[30];
        }

        /// <summary>
        /// Get maximum firmware version from EEPROM.
        /// </summary>
        /// <returns>Maximum firmware version or null if not valid.</returns>
        public ushort? GetEepromMaxFwVersion()
        {
            if (!_eepromAvailable || _eeprom == null)
            {
                return null;
            }

            return _eeprom.Values[31];
        }


        /// <summary>
        /// Update UA status flags.
        /// </summary>
        /// <param name="flags">UA status flags to be updated with.</param>
        public void UpdateUaStatusFlags(UpdateAgentStatusFlags flags)
        {
            // The caller's instance is stored as is, with no availability flag.
            UaStatusFlags = flags;
        }

        /// <summary>
        /// Update MPU reset cause flags.
        /// </summary>
        /// <param name="flags">Reset cause flags to be updated with.</param>
        public void UpdateResetCauseFlags(ResetCauseFlags flags)
        {
            ResetCauseFlags = flags;
        }

        /// <summary>
        /// Update UA reason(s) (RCAN/NMT).
        /// </summary>
        /// <param name="flags">Reset/Init reason flags to be updated with.</param>
        public void UpdateUaReasonFlags(UaReason flags)
        {
            UaReason = flags;
        }


        /// <summary>
        /// Get descriptor build timestamp as string based on packed descriptor timestamp value.
        /// </summary>
        /// <param name="buildTimestamp">Packed build timestamp data item.</param>
        private string getDescrBuildTimestampString(uint buildTimestamp)
        {
            // Output is "YYYYMMDD-hhmm". For example, year 2021, month 3, day 15, 10:05 gives
            // "20210315-1005".
            string s = string.Empty;
            int v;

            // A 12-bit year; only 2000 to 2100 are accepted. A zero timestamp therefore gives
            // "n/a".
            v = (int)(buildTimestamp >> 20) & 0xFFF;
            if ((v < 2000) || v > 2100)
            {
                return "n/a";
            }
            s += v.ToString("D04");

            v = (int)(buildTimestamp >> 16) & 0xF;
            if ((v < 1) || v > 12)
            {
                return "n/a";
            }
            s += v.ToString("D02");

            v = (int)(buildTimestamp >> 11) & 0x1F;
            if ((v < 1) || v > 31)
            {
                return "n/a";
            }
            s += v.ToString("D02");
            s += "-";

            // Hour takes 5 bits (0 to 31), so 24 to 31 are rejected; the v < 0 test can never be
            // true after masking.
            v = (int)(buildTimestamp >> 6) & 0x1F;
            if ((v < 0) || v > 23)
            {
                return "n/a";
            }
            s += v.ToString("D02");

            // Minute takes 6 bits (0 to 63); values 60 to 63 give "n/a".
            v = (int)(buildTimestamp >> 0) & 0x3F;
            if ((v < 0) || v > 59)
            {
                return "n/a";
            }
            s += v.ToString("D02");

            return s;
        }
    }
}
