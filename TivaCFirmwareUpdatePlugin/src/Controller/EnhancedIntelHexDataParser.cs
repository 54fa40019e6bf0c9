/*
 * Turns the bytes of an Intel HEX text file, extended with three encryption record types, into a
 * list of firmware blocks and a 32-bit encryption initial vector. ParseData first calls
 * getHexLines, which reads records one after another through getHexLine, checks each one with
 * verifyChecksum and against the size and address rules of its type, and stops after the EOF
 * record. ParseData then walks the records in order while tracking the current extended address
 * and encryption flag. It joins data records that follow on without a gap and share the flag into
 * one block, and each finished block is padded to a multiple of 4 bytes by addFirmwareBlockToList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TivaCFirmwareUpdatePlugin.Model;
using TivaCFirmwareUpdatePlugin.Utils;

namespace TivaCFirmwareUpdatePlugin.Controller
{
  /**
   * <summary>
   * Enhanced Intel Hex parse class.
   * </summary>
   */
  public static class EnhancedIntelHexDataParser
  {
    //
    // Constants
    //

    private const char START_CHAR = ':';

    //
    // Methods
    //
    public static void ParseData(List<byte> fileData, out List<FirmwareBlock> fwBlockList, out uint encrInitVector)
    {
      fwBlockList = new List<FirmwareBlock>();
      encrInitVector = 0;
      bool isEncrypted = false;
      // Any malformed record or bad checksum throws ApplicationException from here, so no blocks
      // are produced from a partly valid file.
      List<HexLine> hexLines = getHexLines(fileData);
      FirmwareBlock fwBlock = new FirmwareBlock();
      uint nextAddresCondigous = 0;
      UInt16 extAdd = 0;
      // Records are handled in file order, so EXTADDR, ENCR_START and ENCR_END affect only the
      // data records that follow them.
      foreach (HexLine line in hexLines)
      {
        switch (line.recType)
        {
          case RecordType.DATA:
            {
              // The upper 16 bits come from the last EXTADDR record and the lower 16 bits from the
              // record address; for example, extended address 0x0001 and address 0x2000 give
              // 0x00012000.
              UInt32 addr = (UInt32)(extAdd << 16) + line.addrL;
              // A record joins the current block only if it starts exactly where the previous data
              // record ended and the encryption state has not changed; otherwise the current block
              // is closed and a new one is started.
              if ((addr == nextAddresCondigous) && (fwBlock.IsEncrypted == isEncrypted))
              {
                for (int i = 0; i < line.byteCount; i++)
                {
                  fwBlock.Data.Add(line.data[i]);
                }
              }
              else
              {
                //If it is not the first firmware we add the previous one
                if (fwBlock.FirmwareBlockSize != 0)
                {
                  addFirmwareBlockToList(fwBlock, ref fwBlockList);
                }

                //we start a new sub-block
                fwBlock = new FirmwareBlock();
                fwBlock.StartAddr = addr;
                // The new block takes over this record's own data list, and later contiguous
                // records append to that same list.
                fwBlock.Data = line.data;
                fwBlock.IsEncrypted = isEncrypted;
              }
              // This is computed from the current record even when it started a new block, so the
              // next record is compared against the end of this one.
              nextAddresCondigous = (UInt32)(extAdd << 16) + line.addrL + line.byteCount;
            }
            break;
          case RecordType.EOF:
            {
              // Blocks are stored only here or when a discontinuity is met, so the last block
              // reaches the list only once the EOF record is processed.
              if (fwBlock.FirmwareBlockSize != 0)
              {
                addFirmwareBlockToList(fwBlock, ref fwBlockList);
              }
            }
            break;
          case RecordType.EXTADDR:
            // The value is big-endian, so data bytes 0x00 0x01 set extended address 0x0001.
            extAdd = (UInt16)((line.data[0] << 8) + line.data[1]);
            break;
          case RecordType.ENCR_IV:
            // Unlike EXTADDR, this value is little-endian: data[0] is the lowest byte of the
            // vector.
            encrInitVector = (uint)((line.data[3] << 24) + (line.data[2] << 16) + (line.data[1] << 8) + line.data[0]);
            break;
          case RecordType.ENCR_START:
            isEncrypted = true;
            break;
          case RecordType.ENCR_END:
            isEncrypted = false;
            break;
          default:
            break;
        }
      }
    }

    /// <summary>
    /// Reads records from the start of the buffer until the EOF record or the end of the data,
    /// rejecting any record whose checksum or layout for its type is wrong. Every exception raised
    /// inside, including the specific ones below, is rethrown wrapped as "Parse HEX Lines
    /// Exception" with the original as the inner exception.
    /// </summary>
    private static List<HexLine> getHexLines(List<byte> fileData)
    {
      List<HexLine> hexlines = new List<HexLine>();
      try
      {
        int offset = 0;
        // Records whether an ENCR_IV record has already been seen, so that a second one is
        // rejected.
        bool isInitVector = false;
        while (offset < fileData.Count)
        {
          HexLine hexline = new HexLine();
          // getHexLine appends data bytes to this list, so the list must exist before the call.
          hexline.data = new List<byte>();

          if (!getHexLine(fileData, ref offset, ref hexline))
          {
            throw new ApplicationException("Malformed HEX Binary!");
          }

          if (!verifyChecksum(ref hexline))
          {
            throw new ApplicationException("Invalid Checksum!");
          }

          if (hexline.recType == RecordType.EOF)
          {
            if ((hexline.byteCount != 0) || (hexline.addrL != 0))
            {
              throw new ApplicationException("Invalid EOF Record Type!");
            }
          }
          else if (hexline.recType == RecordType.EXTADDR)
          {
            if ((hexline.byteCount != 2) || (hexline.addrL != 0))
            {
              throw new ApplicationException("Invalid Extended Address!");
            }
          }
          else if (hexline.recType == RecordType.DATA)
          {
            // A data record must carry 1 to 32 bytes.
            if ((hexline.byteCount == 0) || (hexline.byteCount > 32))
            {
              throw new ApplicationException("Invalid Data Size!");
            }
          }
          else if (hexline.recType == RecordType.ENCR_IV)
          {
            if (((hexline.byteCount != 4) || (hexline.addrL != 0)) || isInitVector)
            {
              throw new ApplicationException("Invalid Encryption Init Vector!");
            }
            isInitVector = true;
          }
          else if (hexline.recType == RecordType.ENCR_START)
          {
            if ((hexline.byteCount != 0) || (hexline.addrL != 0))
            {
              throw new ApplicationException("Invalid Start of Encryption Record Type!");
            }
          }
          else if (hexline.recType == RecordType.ENCR_END)
          {
            if ((hexline.byteCount != 0) || (hexline.addrL != 0))
            {
              throw new ApplicationException("Invalid End of Encryption Record Type!");
            }
          }

          // Record types not listed above are kept without a layout check, and ParseData ignores
          // them.
          hexlines.Add(hexline);

          // Nothing after the EOF record is read, including any trailing line breaks.
          if (hexline.recType == RecordType.EOF)
          {
            break;
          }
        }
      }
      catch (Exception e)
      {
        throw new ApplicationException("Parse HEX Lines Exception", e);
      }

      return hexlines;
    }

    /// <summary>
    /// Appends 4 minus the remainder in zero bytes before adding the block; for example, a
    /// remainder of 1 adds 3 zeros. The dword loops in FirmwareController.programFwBlock also read
    /// 4 bytes at a time.
    /// </summary>
    private static void addFirmwareBlockToList(FirmwareBlock firmwareBlock, ref List<FirmwareBlock> firmwareBlockList)
    {
      //There are 4 bytes encrypted at a time so we need a multiple of 4 
      uint remainder = firmwareBlock.FirmwareBlockSize % 4;
      if (remainder != 0)
      {
        for (; remainder < 4; remainder++)
        {
          firmwareBlock.Data.Add(0);
        }
      }
      firmwareBlockList.Add(firmwareBlock);
    }

    /// <summary>
    /// Extract a hex record from the specified position in the hex data
    /// </summary>
    /// <param name="fileData">the entire hex data</param>
    /// <param name="offset">offset inside hex data at which the record resides</param>
    /// <param name="line">the extracted hex record</param>
    /// <returns>true of hex record successfully extracted, else false</returns>
    private static bool getHexLine(List<byte> fileData, ref int offset, ref HexLine line)
    {
      // Skips the line feed (10) and carriage return (13) bytes left over from the previous line.
      while ((fileData[offset] == 10) || (fileData[offset] == 13))
      {
        offset++;
      }
      line.startChar = (char)fileData[offset];
      if (line.startChar != START_CHAR)
      {
        return false;
      }

      // This buffer is reused for every field, and each conversion fills only its first 2 or 4
      // bytes.
      byte[] ascii = new byte[4];

      // After the colon the fields are: 2 hex digits of byte count, 4 of address, 2 of record
      // type, then 2 per data byte and 2 for the checksum.
      fileData.CopyTo(offset + 1, ascii, 0, 2);
      if (!AsciiToHexConverter.Convert2AsciiBytesToByte(ascii, ref line.byteCount))
      {
        return false;
      }

      fileData.CopyTo(offset + 3, ascii, 0, 4);
      if (!AsciiToHexConverter.Convert4AsciiBytesToUInt16(ascii, ref line.addrL))
      {
        return false;
      }

      byte recType = 0;
      fileData.CopyTo(offset + 7, ascii, 0, 2);
      if (!AsciiToHexConverter.Convert2AsciiBytesToByte(ascii, ref recType))
      {
        return false;
      }
      line.recType = (RecordType)recType;

      for (int i = 0; i < line.byteCount; i++)
      {
        byte data = 0;
        fileData.CopyTo(offset + 9 + 2 * i, ascii, 0, 2);
        if (!AsciiToHexConverter.Convert2AsciiBytesToByte(ascii, ref data))
        {
          return false;
        }

        line.data.Add(data);
      }

      fileData.CopyTo(offset + 9 + 2 * line.byteCount, ascii, 0, 2);
      if (!AsciiToHexConverter.Convert2AsciiBytesToByte(ascii, ref line.checksum))
      {
        return false;
      }
      // Moves past the whole record; for example, :020000040001F9 advances the offset by 1 + 2 + 4
      // + 2 + 4 + 2 = 15 characters.
      offset = offset + 9 + 2 * line.byteCount + 2;
      return true;
    }
    /// <summary>
    /// Verifies whether the checksum for hex record is correct
    /// </summary>
    /// <param name="line">the hex record for which checksum to be verified</param>
    /// <returns>true of checksum is correct, else false</returns>
    private static bool verifyChecksum(ref HexLine line)
    {
      // Sums every byte field into an 8-bit value that wraps, then takes the two's complement; for
      // :020000040001F9, the sum 02+00+00+04+00+01 = 0x07 gives 0x100 - 0x07 = 0xF9, which matches
      // the checksum.
      byte checksum = 0;
      checksum += line.byteCount;
      checksum += (byte)(line.addrL & 0xff);
      checksum += (byte)(line.addrL >> 8);
      checksum += (byte)line.recType;

      for (int i = 0; i < line.byteCount; i++)
      {
        checksum += line.data[i];
      }

      checksum = (byte)((0x100 - checksum) & 0xff);

      return (checksum == line.checksum);
    }

    //
    // Members
    //

    public enum RecordType
    {
      DATA = 0,   //Data record
      EOF = 1,    //End of File
      EXTADDR = 4,  //Extended Address (16-bit offset)
      ENCR_IV = 0x80,     //Initial Vector for Encryption
      ENCR_START = 0x81,  //Start of Encryption
      ENCR_END = 0x82     //End of Encryption
    }

    /// <summary>
    /// Holds one parsed record; because it is a struct, getHexLine takes it by ref so that it fills
    /// the caller's copy.
    /// </summary>
    private struct HexLine
    {
      public char startChar;
      public byte byteCount;
      public UInt16 addrL;
      public RecordType recType;
      public List<byte> data;
      public Byte checksum;
    }
  }
}
