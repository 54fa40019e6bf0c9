/*
 * Drives a firmware update of one device node through a CommController built from the given
 * CanOpen object, node id and SDO timeout. ProcessBinaryFirmware parses a firmware file, checks
 * that the vectors and descriptor regions of the memory map are present, in range and valid, and
 * keeps the blocks and encryption initial vector in fields. ProgramFirmware and
 * VerifyDeviceFirmware use those fields, so they need a successful ProcessBinaryFirmware first;
 * InvalidateBinaryFirmware clears them. Programming writes all other blocks first and the vectors
 * and descriptor blocks last, after which SignFirmware asks the device to sign. Each public step
 * reports failure as a RetCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TivaCFirmwareUpdatePlugin.Enum;
using TivaCFirmwareUpdatePlugin.Model;
using TivaCFirmwareUpdatePlugin.View;
using VelbeFen.Communication;

namespace TivaCFirmwareUpdatePlugin.Controller
{
  public class FirmwareController
  {
    //
    // Constructor
    //
    public FirmwareController(CanOpen canOpen, int nodeId, UpdaterBackgroundWorker updBw, UpdaterInfo updaterInfo, int sdoTimeout)
    {
      _updBw = updBw;
      _commCtrl = new CommController(canOpen, nodeId, updBw, sdoTimeout);
      _updaterInfo = updaterInfo;
      _binFw = new List<FirmwareBlock>();
      _encrInitVector = 0;
    }

    //
    // Public Methods
    //

    public void InvalidateBinaryFirmware()
    {
      // Clears the blocks and vector together with the binary descriptor held by UpdaterInfo, so
      // later programming or verification fails until a file is processed again.
      _binFw = new List<FirmwareBlock>();
      _encrInitVector = 0;
      _updaterInfo.InvalidateBinFwDescriptor();
    }

    public RetCode ProcessBinaryFirmware(string filePath)
    {
      FirmwareParser fwParser = new FirmwareParser();
      // Only the three error codes below stop here; any other parser result goes on to the checks.
      FirmwareParser.FwParserRetCode parseRetCode = fwParser.ParseFile(filePath);
      if(FirmwareParser.FwParserRetCode.GEN_ERR == parseRetCode)
        return RetCode.GEN_ERR;
      if(FirmwareParser.FwParserRetCode.INVALID_FILE == parseRetCode)
        return RetCode.INVALID_FILE;
      if (FirmwareParser.FwParserRetCode.READ_ERR == parseRetCode)
        return RetCode.FILE_READ_ERR;
      // The fields are replaced before the checks below, so a file that fails them still leaves
      // its blocks loaded, while the binary descriptor is updated only on full success.
      _binFw = fwParser.FirmwareBlockList;
      _encrInitVector = fwParser.EncrInitVector;

      bool vectorsFound = false;
      bool descriptorFound = false;
      // Because of the else-if, a block that holds the vectors is not also tested for the
      // descriptor, so both are found only when they lie in different blocks. ProgramFirmware
      // separates blocks by the same rule.
      foreach (FirmwareBlock firmwareBlock in _binFw)
      {
        //Check if the vectors are present
        if (firmwareBlock.Contains(_updaterInfo.MemMap.FwVectorsAddr, _updaterInfo.MemMap.FwVectorsSize))
        {
          vectorsFound = true;
        }
        //Check if the firmware descriptor is present
        else if (firmwareBlock.Contains(_updaterInfo.MemMap.FwDescrAddr, _updaterInfo.MemMap.FwDescrSize))
        {
          descriptorFound = true;
        }

        // Stops scanning as soon as both regions have been found.
        if (vectorsFound && descriptorFound)
          break;
      }

      if (vectorsFound == false)
      {
        return RetCode.FW_VECTORS_NOT_FOUND;
      }
      if (descriptorFound == false)
      {
        return RetCode.FW_DESCR_NOT_FOUND;
      }

      if (fwParser.IsFirmwareInValidRange(_updaterInfo.MemMap) == false)
      {
        return RetCode.INVALID_FW_RANGE;
      }

      if(fwParser.ExtractFirmwareDescriptor(_updaterInfo.MemMap) != FirmwareParser.FwParserRetCode.OK)
      {
        return RetCode.INVALID_FW_DESCR;
      }

      if(fwParser.ValidateFirmwareDescriptor(_updaterInfo.MemMap) != FirmwareParser.FwParserRetCode.OK)
      {
        return RetCode.INVALID_FW_DESCR;
      }

      // A file whose descriptor already has the signature CRC assigned is rejected; SignFirmware
      // likewise refuses a device descriptor whose UaSignCrc is not 0xFFFFFFFF.
      if(fwParser.IsUaSignCrcAssigned() == true)
        return RetCode.INVALID_FW_DESCR;
      
      _updaterInfo.UpdateBinFwDescriptor(fwParser.FwDescr);

      return RetCode.OK;
    }

    public RetCode FirmwareCompatibilityCheck()
    {
      // The product code is compared only when the device descriptor is valid and has a product
      // code assigned, so otherwise any product code is accepted.
      if (_updaterInfo.FwDescr.IsFwDescrValid() && _updaterInfo.FwDescr.IsProductCodeAssigned() &&
         _updaterInfo.BinFwDescr.ProductCode != _updaterInfo.FwDescr.ProductCode)
      {
        return RetCode.INCOMPATIBLE_PRODUCT_CODE;
      }

      // The version range stored in device EEPROM is checked only if the update agent reports the
      // FwVersRangeInfo feature; otherwise any version passes.
      if (_updaterInfo.UaDescr.IsUaFeatureSupported(UpdateAgentDescriptor.UaFeatureFlag.FwVersRangeInfo))
      {
        ushort? minFwVersion = _updaterInfo.GetEepromMinFwVersion();
        // A failed EEPROM read is treated as a general error, not as the absence of a limit.
        if (minFwVersion == null)
        {
          return RetCode.GEN_ERR;
        }

        //This represents that it can be updated to any present or future version
        if (minFwVersion == 0xFFFF)
        {
          minFwVersion = 0;
        }
        //Check whether the minimum fw version requirement is respected
        if (_updaterInfo.BinFwDescr.FwVersion < minFwVersion)
        {
          return RetCode.FW_VERS_TOO_OLD;
        }


        // For example, a minimum of 0x0102 with a file version of 0x0101 returns FW_VERS_TOO_OLD
        // above; a stored maximum of 0 means no upper limit and becomes 0xFFFF.
        ushort? maxFwVersion = _updaterInfo.GetEepromMaxFwVersion();
        if (maxFwVersion == null)
        {
          return RetCode.GEN_ERR;
        }

        //This represents that it can be updated to any present or future version
        if (maxFwVersion == 0)
        {
          maxFwVersion = 0xFFFF;
        }
        //Check whether the maximum fw version requirement is respected
        if (_updaterInfo.BinFwDescr.FwVersion > maxFwVersion)
        {
          return RetCode.FW_VERS_TOO_NEW;
        }
      }

      return RetCode.OK;
    }

    public RetCode EraseFirmware()
    {
      // Any failure here is reported as ERASE_FW_FLASH_FAILED, while the mass erase and clear
      // methods below report COMM_ERR.
      if (_commCtrl.EraseFirmwareFlashSegments() != CommRetCode.OK)
      {
        return RetCode.ERASE_FW_FLASH_FAILED;
      }

      return RetCode.OK;
    }

    public RetCode MassEraseFlashMemory()
    {
      if (_commCtrl.MassEraseFlashMemory() != CommRetCode.OK)
      {
        return RetCode.COMM_ERR;
      }

      return RetCode.OK;
    }

    public RetCode MassEraseEepromMemory()
    {
      if (_commCtrl.MassEraseEepromMemory() != CommRetCode.OK)
      {
        return RetCode.COMM_ERR;
      }

      return RetCode.OK;
    }

    public RetCode EraseFwVersReqrm()
    {
      if (_commCtrl.EraseFwVersReqrm() != CommRetCode.OK)
      {
        return RetCode.COMM_ERR;
      }

      return RetCode.OK;
    }

    public RetCode EraseFwBuildVar()
    {
      if (_commCtrl.EraseFwBuildVar() != CommRetCode.OK)
      {
        return RetCode.COMM_ERR;
      }

      return RetCode.OK;
    }

	  public RetCode ClearSharedMemory()
    {
	    if (_commCtrl.ClearSharedMemory() != CommRetCode.OK)
	    {
		    return RetCode.COMM_ERR;
	    }

	    return RetCode.OK;
    }

	  public RetCode ProgramFirmware()
    {
      // There is nothing to program until ProcessBinaryFirmware has stored blocks.
      if (_binFw.Count == 0)
      {
        return RetCode.INVALID_FILE;
      }

      // The total of all block sizes, vectors and descriptor included, is the denominator for
      // progress, and currFwSize carries the running count across every programFwBlock call.
      int totFwSize = 0;
      foreach (FirmwareBlock fwBlock in _binFw)
      {
        totFwSize += (int)fwBlock.FirmwareBlockSize;
      }

      int currFwSize = 0;
      FirmwareBlock fwVectorsBlock = new FirmwareBlock();
      FirmwareBlock fwDescrBlock = new FirmwareBlock();
      RetCode retVal = RetCode.OK;

      // Encryption is initialised once with the vector from the file before any block is written;
      // each dword write then states whether its block is encrypted.
      if (_commCtrl.InitFirmwareBufferEncryption(_encrInitVector) != CommRetCode.OK)
      {
        return RetCode.INIT_FW_BUF_ENCR_FAILED;
      }

      //First program the firmware with the exception of vectors and descriptor.
      foreach (FirmwareBlock fwBlock in _binFw)
      {
        //Check if the vectors are present, save it for later
        if (fwBlock.Contains(_updaterInfo.MemMap.FwVectorsAddr, _updaterInfo.MemMap.FwVectorsSize))
        {
          fwVectorsBlock = fwBlock;
        }
        //Check if the firmware descriptor is present, save it for later
        else if (fwBlock.Contains(_updaterInfo.MemMap.FwDescrAddr, _updaterInfo.MemMap.FwDescrSize))
        {
          fwDescrBlock = fwBlock;
        }
        else
        {
          retVal = programFwBlock(fwBlock, ref currFwSize, totFwSize);
          if (RetCode.OK != retVal)
          {
            return retVal;
          }
        }
      }

      //Program the firmware vectors
      if (!fwVectorsBlock.Contains(_updaterInfo.MemMap.FwVectorsAddr, _updaterInfo.MemMap.FwVectorsSize))
      {
        return RetCode.FW_VECTORS_NOT_FOUND;
      }

      //Program the firmware descriptor after programming the vectors, because signing routine depends on it.
      if (!fwDescrBlock.Contains(_updaterInfo.MemMap.FwDescrAddr, _updaterInfo.MemMap.FwDescrSize))
      {
        return RetCode.FW_DESCR_NOT_FOUND;
      }

      // Both presence checks run before either write, so a missing descriptor also leaves the
      // vectors unwritten.
      retVal = programFwBlock(fwVectorsBlock, ref currFwSize, totFwSize);
      if (RetCode.OK != retVal)
      {
        return retVal;
      }

      retVal = programFwBlock(fwDescrBlock, ref currFwSize, totFwSize);
      if (RetCode.OK != retVal)
      {
        return retVal;
      }

      return retVal;
    }

    public RetCode VerifyDeviceFirmware()
    {
      // Checks the descriptor held for the device, not the one from the file, against the memory
      // map before any flash is read.
      if (FirmwareParser.FwParserRetCode.OK != FirmwareParser.validateFirmwareDescriptor(_updaterInfo.FwDescr, _updaterInfo.MemMap))
      {
        return RetCode.INVALID_FW_DESCR;
      }

      if (_binFw.Count == 0)
      {
        return RetCode.FW_BIN_NOT_PROCESSED;
      }

      int totFwSize = 0;
      foreach (FirmwareBlock fwBlock in _binFw)
      {
        totFwSize += (int)fwBlock.FirmwareBlockSize;
      }

      int currFwSize = 0;
      foreach (FirmwareBlock fwBlock in _binFw)
      {
        List<byte> readFw;
        // Reads each block back whole from its start address, passing the running and total sizes
        // for progress.
        if (_commCtrl.ReadFirmwareFlash(fwBlock.StartAddr, (int)fwBlock.FirmwareBlockSize, out readFw, currFwSize, totFwSize) != CommRetCode.OK)
        {
          return RetCode.COMM_ERR;
        }

        //If the block contains the descriptor, the UA Crc and signature shuold mach ~0
        if ((_updaterInfo.MemMap.FwDescrAddr >= fwBlock.StartAddr) &&
            (_updaterInfo.MemMap.FwDescrAddr + _updaterInfo.MemMap.FwDescrSize <= fwBlock.StartAddr + fwBlock.FirmwareBlockSize))
        {
          // Masks the four bytes at offset 44 of the descriptor in the read-back copy to 0xFF so
          // they compare equal to the file; for a descriptor at 0x1000 in a block starting at
          // 0x0800, this covers readFw[2092] to readFw[2095]. Blocks that do not fully contain the
          // descriptor are compared unchanged.
          int descrOffset = (int)(_updaterInfo.MemMap.FwDescrAddr - fwBlock.StartAddr) + 44;
          for (int i = 0; i < 4; i++)
          {
            readFw[descrOffset + i] = 0xFF;
          }
        }

        // The first difference stops verification with FW_DATA_INCONSISTENT, and later blocks are
        // not read.
        if (!fwBlock.IsDataEqual(readFw))
        {
          return RetCode.FW_DATA_INCONSISTENT;
        }

        currFwSize += (int)fwBlock.FirmwareBlockSize;
      }

      return RetCode.OK;
    }

    public RetCode SignFirmware()
    {
      FirmwareDescriptor deviceFwDescr;
      //Request the device firmware descriptor
      if (_commCtrl.ReadFirmwareDescriptor(DeviceMode.UpdateAgent, out deviceFwDescr) != CommRetCode.OK)
      {
        return RetCode.COMM_ERR;
      }
      // The fresh descriptor replaces the cached one before the signed check, so UpdaterInfo
      // reflects the device even when signing is refused.
      _updaterInfo.UpdateFwDescriptor(deviceFwDescr);

      //Check if the firmware was previously signed.
      if (_updaterInfo.FwDescr.UaSignCrc != 0xFFFFFFFF)
      {
        return RetCode.FW_ALREADY_SIGNED;
      }

      //Sign the firmware
      if (_commCtrl.SignFirmware() != CommRetCode.OK)
      {
        return RetCode.SIGN_FW_ERR;
      }

      return RetCode.OK;
    }

    //
    // Private Methods
    //
    private RetCode programFwBlock(FirmwareBlock fwBlock, ref int currSize, int totSize)
    {
      // Each round sends at most 64 * 16 = 1024 bytes; for example, a 2500-byte block goes out as
      // 1024, 1024 and 452 bytes, each chunk at its own buffer start address.
      const int MAX_SEGMENT_SIZE = 16; // 16 lines per 64Bytes - 16 DWORDS
      const int LINE_SIZE = 64;

      for (int i = 0; (i < fwBlock.FirmwareBlockSize); )
      {
        // Every chunk reopens the device buffer at that chunk's flash address.
        CommRetCode commRetCode = _commCtrl.InitFirmwareBuffer(fwBlock.StartAddr + (uint)i);
        if (commRetCode == CommRetCode.SDO_ABORT)
        {
          return RetCode.INIT_FW_BUF_SDO_ABORT;
        }
        if (commRetCode == CommRetCode.SDO_TIMEOUT)
        {
          return RetCode.INIT_FW_BUF_TIMEOUT;
        }
        if (commRetCode != CommRetCode.OK)
        {
          return RetCode.INIT_FW_BUF_FAILED;
        }

        int fwBufferWrIdx;
        commRetCode = _commCtrl.ReadFirmwareBufferWriteIndex(out fwBufferWrIdx);
        if (commRetCode == CommRetCode.SDO_ABORT)
        {
          return RetCode.READ_FW_BUF_WR_IDX_SDO_ABORT;
        }
        if (commRetCode == CommRetCode.SDO_TIMEOUT)
        {
          return RetCode.READ_FW_BUF_WR_IDX_TIMEOUT;
        }
        if (commRetCode != CommRetCode.OK)
        {
          return RetCode.READ_FW_BUF_WR_IDX_FAILED;
        }

        // A nonzero write index means the device buffer is not empty after the init, so writing
        // would not start at the chunk address.
        if (fwBufferWrIdx != 0)
        {
          return RetCode.INVALID_FW_BUF_WR_IDX;
        }

        int remLength = (int)fwBlock.FirmwareBlockSize - i;
        if (remLength > LINE_SIZE * MAX_SEGMENT_SIZE)
        {
          remLength = LINE_SIZE * MAX_SEGMENT_SIZE;
        }

        //Write the firmware buffer
        for (int j = 0; j < remLength; j += 4)
        {
          // Stepping by 4 relies on the zero padding added by the parser, which makes every block
          // size a multiple of 4.
          UInt32 data = BitConverter.ToUInt32(fwBlock.Data.ToArray(), i + j);
          commRetCode = _commCtrl.WriteFirmwareBufferDword(data, fwBlock.IsEncrypted);
          if (commRetCode == CommRetCode.SDO_ABORT)
          {
            return RetCode.WRITE_FW_BUF_SDO_ABORT;
          }
          if (commRetCode == CommRetCode.SDO_TIMEOUT)
          {
            return RetCode.WRITE_FW_BUF_TIMEOUT;
          }
          if (commRetCode != CommRetCode.OK)
          {
            return RetCode.WRITE_FW_BUF_FAILED;
          }
        }

        //Compute expected checksum
        UInt32 crc = 0;
        // The expected value is the XOR of the block's own dwords as just written; for example,
        // 0x11111111 ^ 0x22222222 gives 0x33333333. It is sent with the program request.
        for (int j = 0; j < remLength; j += 4)
        {
          UInt32 data = BitConverter.ToUInt32(fwBlock.Data.ToArray(), i + j);
          crc = crc ^ data;
        }

        //Program the firmware buffer
        commRetCode = _commCtrl.ProgramFirmwareBuffer(crc);
        if (commRetCode != CommRetCode.OK)
        {
          //If the flash is not erased programming can fail because of blank check
          if (commRetCode == CommRetCode.SDO_ABORT)
          {
            // An abort that signals an invalid device state is reported as unerased flash; any
            // other abort falls through to FLASH_FW_BUF_SDO_ABORT.
            if (_commCtrl.LastSdoAbort.IsInvalidDeviceState())
            {
              return RetCode.FLASH_NOT_ERASED;
            }
          }
          //Programming can fail because of a bad checksum
          if (commRetCode == CommRetCode.SDO_ABORT)
          {
            return RetCode.FLASH_FW_BUF_SDO_ABORT;
          }
          if (commRetCode == CommRetCode.SDO_TIMEOUT)
          {
            return RetCode.FLASH_FW_BUF_TIMEOUT;
          }
          return RetCode.FLASH_FW_BUF_FAILED;
        }

        i += remLength;
        currSize += remLength;
        // Progress is an integer percentage of all firmware bytes; for example, with 1024 of 4096
        // bytes done it reports 25.
        _updBw.ReportPartialProgress(100 * currSize / totSize);
      }

      return RetCode.OK;
    }

    //
    // Members
    //
    List<FirmwareBlock> _binFw;
    /// <summary>
    /// Holds the initial vector from the last processed file, which ProgramFirmware sends before
    /// writing.
    /// </summary>
    UInt32 _encrInitVector;
    UpdaterBackgroundWorker _updBw;
    /// <summary>
    /// All device traffic goes through this object, which was given the same background worker.
    /// </summary>
    CommController _commCtrl;
    /// <summary>
    /// Holds the memory map, the device and file descriptors and the EEPROM version limits that the
    /// checks compare against.
    /// </summary>
    UpdaterInfo _updaterInfo;
  };
}
