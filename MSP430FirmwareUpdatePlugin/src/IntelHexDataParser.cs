/*
 * Parses an Intel HEX image held as raw ASCII bytes into firmware blocks of consecutive addresses,
 * and does so inside the constructor. extractInfo reads one record at a time with getIntelHexLine,
 * checks each with verifyChecksum and stops at the end-of-file record. It then merges records
 * whose addresses follow on from one another into FirmwareBlock entries. An unreadable line, bad
 * checksum, unsupported record type or missing or malformed end record stops parsing and leaves
 * FirmwareBlockList empty.
 */
using System; 
using System.Collections.Generic;

namespace MSP430FirmwareUpdatePlugin

{
    /** Class to parse data of Int-Hex type files in blocks and to check the checksums of the 
     * lines of the Intel-Hex file. Only a subset of funcitonality is supported: 
     * Only record type 00 (Data) and record type 01 (End of File) are supported (line oriented format)
    * */
    class IntelHexDataParser
    {
        const char startChar = ':';
        public enum RecordType
        {
            DATA = 0x00, 
            EOF  = 0x01,
        }; 

        private struct IntelHexLine
        {
            public char startChar; 
            public byte byteCount; 
            public UInt16 addr; 
            public RecordType recType;
            public List<byte> data; 
            public byte checksum; 
        };
                
        /// <summary>
        /// Filled only by extractInfo, and only when a valid end-of-file record was reached.
        /// </summary>
        private List<FirmwareBlock> firmwareBlockList; 
        private List<byte> fileData; 
        private int blockCount;

        /// <summary>
        /// Parsing runs here, so the block list is final once the constructor returns. The
        /// reference to the caller's fileData list is stored, not a copy of it.
        /// </summary>
        public IntelHexDataParser(List<byte> fileData)
        {
            this.fileData = fileData;
            firmwareBlockList = new List<FirmwareBlock>();
            blockCount = 0;

            extractInfo();
        }

        public List<FirmwareBlock> FirmwareBlockList
        {
            get { return firmwareBlockList; }
        }

        private void extractInfo()
        {
            blockCount = 0;
            firmwareBlockList.Clear();
            IntelHexLine actLine;

            int offset = 0; 
            bool eofFound = false; 

            List<IntelHexLine> hexLiuneList = new List<IntelHexLine>(); 

            // read the entire file first and extract the info about firmware blocks
            while (offset < fileData.Count)
            {
               actLine = new IntelHexLine();
               actLine.data = new List<byte>();

                try
                {
                    // A record that runs past the end of fileData makes the indexer or List.CopyTo
                    // throw. The catch below treats that like a malformed line.
                    if (!getIntelHexLine(ref offset, ref actLine))
                    {
                        break;
                    }


                }
                catch (Exception)
                {
                    break; 
                }

                if (!verifyChecksum(ref actLine))
                {
                    break; 
                }

                hexLiuneList.Add(actLine);

                // A valid end record must have length 0 and address 0000; anything else leaves
                // eofFound false, which discards the file. Bytes after the end record are never
                // read.
                if (actLine.recType == RecordType.EOF)
                {
                    if ((actLine.byteCount != 0) || (actLine.addr != 0))
                    {
                        break; 
                    }
                    eofFound = true; 
                    break;
                }
            }

            if (!eofFound)
            {
                return; 
            }

            
            // parse the info about firmware blocks
            FirmwareBlock actBlock = new FirmwareBlock();

            
            // Starts at 0, so a first data record at address 0000 is appended to the initial block
            // instead of opening a new one.
            UInt16 nextBlockAddr = 0;

            for (int i = 0; i < hexLiuneList.Count; i++)
            {
                if (hexLiuneList[i].recType == RecordType.EOF)
                {
                    // The open block is stored only when the end record is reached, so the last
                    // block is added exactly once.
                    firmwareBlockList.Add(actBlock);
                    break;
                }

                // A record continues the current block only if it starts exactly where the
                // previous record ended. For example, 16 bytes at 0x9800 set nextBlockAddr to
                // 0x9810, and a record at 0xFFC0 then opens a new block.
                if (hexLiuneList[i].addr == nextBlockAddr)
                {
                    actBlock.Size += hexLiuneList[i].byteCount;
                    for (int j = 0; j < hexLiuneList[i].byteCount; j++)
                    {
                        actBlock.Data.Add(hexLiuneList[i].data[j]);
                    }
                }
                else
                {
                    // Prevents the initial empty block from being stored when the very first
                    // record opens a new block.
                    if(actBlock.Size!= 0)
                    {
                        firmwareBlockList.Add(actBlock);
                    }
                    actBlock = new FirmwareBlock();
                    actBlock.StartAddr = hexLiuneList[i].addr; 
                    actBlock.Size = hexLiuneList[i].byteCount;
                    // The new block takes the record's own data list, so later consecutive records
                    // append into that same list.
                    actBlock.Data = hexLiuneList[i].data;

                    blockCount++;   
                }

                // The UInt16 cast wraps: 0xFFF0 + 0x10 gives 0x0000 as the next expected address.
                nextBlockAddr = (UInt16)(hexLiuneList[i].addr + hexLiuneList[i].byteCount);
            }

            if (blockCount != firmwareBlockList.Count)
            {
                blockCount = 0;
            }
        }

        /// <summary>
        /// Reads one record at offset after skipping leading CR and LF bytes, and on success
        /// advances offset past the checksum. The fields are fixed-width hex: 1 start character, 2
        /// count, 4 address, 2 type, 2 per data byte and 2 checksum. For example, a byteCount of 16
        /// advances offset by 9 + 32 + 2 = 43.
        /// </summary>
        private bool getIntelHexLine(ref int offset, ref IntelHexLine line)
        {
            // check if there are LF or CR at the beginning - skip them 
            while (fileData[offset] == 0x0A || fileData[offset] == 0x0D)
            {
                offset++;
            }

            // look for the start character
            line.startChar = (char)fileData[offset];
            if (line.startChar != startChar)
            {
                return false;
            }

            // Reused scratch buffer; two-character fields fill only its first two bytes, which are
            // all Convert2AsciiBytesToByte reads.
            byte[] helpArray = new byte[4];
            
            // read the number of bytes of data (2 bytes in ascii format to 1 bytes in binary format):
            fileData.CopyTo(offset + 1, helpArray, 0, 2);
            if (!AsciiToHexConverter.Convert2AsciiBytesToByte(helpArray, ref line.byteCount))
            {
                return false; 
            }

            // read the address (UInt16 value, 4 bytes in ascii format)
            fileData.CopyTo(offset + 3, helpArray, 0, 4);
            if (!AsciiToHexConverter.Convert4AsciiBytesToUInt16(helpArray, ref line.addr))
            {
                return false;
            }

            byte helpValue = 0x00;

            // read the record type
            fileData.CopyTo(offset + 7, helpArray, 0, 2);
            if (!AsciiToHexConverter.Convert2AsciiBytesToByte(helpArray, ref helpValue))
            {
                return false; 
            }

            line.recType = (RecordType)helpValue; 
            // Any other type, such as an extended address record, fails the line and so discards
            // the whole file.
            if (line.recType != RecordType.DATA && line.recType != RecordType.EOF)
            {
                return false;
            }

            // read the data 
            for (int i = 0; i < line.byteCount; i++)
            {
                byte dataByte = 0; 
                fileData.CopyTo(offset + 9 + 2 * i, helpArray, 0, 2);
                if(!AsciiToHexConverter.Convert2AsciiBytesToByte(helpArray, ref dataByte))
                {
                    return false; 

                }
                line.data.Add(dataByte); 
            }

            // read the checksum 
            fileData.CopyTo(offset + 9 + 2 * line.byteCount, helpArray, 0, 2);
            if (!AsciiToHexConverter.Convert2AsciiBytesToByte(helpArray, ref line.checksum))
            {
                return false;
            }

            // add the sumchars and checksum chars to the offset
            offset += 9 + 2 * line.byteCount + 2; 

            return true; 
        }

        /// <summary>
        /// Sums the count, both address bytes, the type and the data, then takes the two's
        /// complement of the low byte. For example, :0300300002337A1E sums to 0xE2, and 256 - 0xE2
        /// = 0x1E, which matches the checksum.
        /// </summary>
        private bool verifyChecksum(ref IntelHexLine line)
        {
            UInt16 sum = line.byteCount; 
            sum += (UInt16)(line.addr & 0x00FF);
            sum += (UInt16)(line.addr >> 8);
            sum += (byte)line.recType;

            for (int i = 0; i < line.byteCount; i++)
            {
                sum +=  line.data[i];
            }

            // 256 - sum is an int that goes negative once sum exceeds 256. The byte cast keeps its
            // low 8 bits, which is still the two's complement of the sum modulo 256.
            sum = (UInt16)((byte)(256 - sum) & 0xFF);
            
            return sum == line.checksum; 
        }

    }
}
