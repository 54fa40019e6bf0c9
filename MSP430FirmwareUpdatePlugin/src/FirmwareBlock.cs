using System.Collections.Generic;

namespace MSP430FirmwareUpdatePlugin
{
    /// <summary>
    /// One contiguous run of firmware bytes from the binary, starting at StartAddr; Size counts
    /// the bytes in Data.
    /// </summary>
    class FirmwareBlock
    {
        public FirmwareBlock()
        {
            this.Data = new List<byte>();
        }

        public ushort StartAddr { get; set; }

        public int Size { get; set; }

        public List<byte> Data { get; set; }
    }
}
