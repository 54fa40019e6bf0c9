/*
 * Drives LSS exchanges over a CANopen link. Each public method fills an 8-byte frame whose first
 * byte is a command code and sends it through CanOpen.SendCan on identifier 2021. Methods that
 * expect an answer subscribe canOpen_AsyncRx to AsyncCanRx, block on a one-slot semaphore for up
 * to the timeout, unsubscribe, and then inspect the first collected frame. The handler and every
 * waiting method share _canPackets and _sema, so calls on one instance work on the same list and
 * signal, and each request clears the list before sending. Multi-frame commands send their frames
 * in a fixed order with a short pause between them and wait only after the last frame.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using VelbeFen.Communication;
using System.Diagnostics;

namespace VelbeFen.LSS
{
    public class LssCommandos
    {
        private const int DelayForMultiPacketCommands = 5;      // ms anzeit zwischen mutli CAN-Messages
        /// <summary>
        /// Every frame is sent with all 8 data bytes; bytes a command does not fill stay at zero
        /// from array creation.
        /// </summary>
        private const int PacketLength = 8;

        private const UInt16 SwitchDelay = 1000;                            // 1s wird die Aenderung der Parameter verzoegert

        /// <summary>
        /// Leaves CanOpen null and _timeout at 0, so CanOpen must be assigned through the property
        /// before any command, and each wait then returns at once unless the semaphore is already
        /// signalled.
        /// </summary>
        public LssCommandos()
        {
            // Initial count 0 makes WaitOne block until the receive handler releases it; the
            // maximum of 1 allows only one pending signal.
            _sema = new Semaphore(0, 1);
            _canPackets = new List<CanPacketLog>();
        }

        /// <summary>
        /// LSS Commando Konstruktor
        /// </summary>
        /// <param name="canOpen">Achtung: muss LSS Protokoll integrieren</param>
        public LssCommandos(CanOpen canOpen, int timeout)
        {
            this.CanOpen = canOpen;
            // Milliseconds that each replying command waits for the first answer frame.
            _timeout = timeout;
            _sema = new Semaphore(0, 1);
            _canPackets = new List<CanPacketLog>();
        }

        /// <summary>
        /// Wechsel in den LSS -Status konfigurieren
        /// </summary>
        public void SwitchStateGlobal(LssState state)
        {
            // Nothing is awaited here and no handler is attached, so the call cannot report
            // whether any device switched.
            byte[] buffer = new byte[8];

            buffer[0] = 0x04;
            buffer[1] = (byte)state;     // normal: 00; config: 01; andere: reserviert für Zukunft

            CanOpen.SendCan(2021, buffer, PacketLength);
        }

        /// <summary>
        /// Wechsel in den LSS-State „Konfigurierung“ (LSS-Adresse-auswählen) anstoßen  ACK abwarten!
        /// </summary>
        /// <param name="lssAddress">LssDevInfo</param>
        public bool SwitchStateSelective(LssDevInfo lssAddress)
        {
            // Frames go out in the order vendor ID, product code, revision, serial number, and
            // only the serial-number frame waits for an answer, so the returned value reflects
            // that last reply alone.
            Thread.Sleep(DelayForMultiPacketCommands);

            switchStateSelectiveVendorId(lssAddress.VendorId);

            Thread.Sleep(DelayForMultiPacketCommands);

            switchStateSelectiveProductCode(lssAddress.ProductCode);

            Thread.Sleep(DelayForMultiPacketCommands);

            switchStateSelectiveRevision(lssAddress.Revision);

            Thread.Sleep(DelayForMultiPacketCommands);

            return switchStateSelectiveSerialnumber(lssAddress.Serialnumber);
        }

        private void switchStateSelectiveVendorId(UInt32 vendorId)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x40;

            for (int i = 0; i < 4; i++)
            {
                // Writes the value little-endian into bytes 1 to 4 after the command byte;
                // 0x12345678 becomes 78 56 34 12, the same layout used by every selective and
                // identify helper.
                buffer[i + 1] = (byte)((vendorId >> (8 * i)) & 0xff);
            }

            CanOpen.SendCan(2021, buffer, PacketLength);
        }

        private void switchStateSelectiveProductCode(UInt32 productCode)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x41;

            for (int i = 0; i < 4; i++)
            {
                buffer[i + 1] = (byte)((productCode >> (8 * i)) & 0xff);
            }

            CanOpen.SendCan(2021, buffer, PacketLength);
        }

        private void switchStateSelectiveRevision(UInt32 revision)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x42;

            for (int i = 0; i < 4; i++)
            {
                buffer[i + 1] = (byte)((revision >> (8 * i)) & 0xff);
            }

            CanOpen.SendCan(2021, buffer, PacketLength);
        }

        private bool switchStateSelectiveSerialnumber(UInt32 serialnumber)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x43;       // command code

            for (int i = 0; i < 4; i++)
            {
                buffer[i + 1] = (byte)((serialnumber >> (8 * i)) & 0xff);
            }

            // Clearing before subscribing keeps frames left from an earlier request out of the
            // check below.
            _canPackets.Clear();
            // Subscribed before sending so that a reply arriving right after SendCan is still
            // collected.
            CanOpen.AsyncCanRx += canOpen_AsyncRx;

            CanOpen.SendCan(2021, buffer, PacketLength);        // serial number

            // The wait result is ignored; success depends only on what the handler collected, so a
            // timeout shows up as an empty list.
            _sema.WaitOne(_timeout, false);

            // Unsubscribing stops later frames from being added to the list or releasing the
            // semaphore after this request has finished.
            CanOpen.AsyncCanRx -= canOpen_AsyncRx;

            // check response
            if (_canPackets.Count > 0 && _canPackets[0].CanPacket.Data[0] == 0x44)     // command code
            {
                // Only a first reply starting with 0x44 counts; a different first frame returns
                // false even if a matching frame followed it.
                return true;
            }

            return false;
        }

        /// <summary>
        ///  ACK abwarten!
        /// </summary>
        /// <param name="nodeId"></param>
        public bool ConfigureNodeId(byte nodeId)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x11;
            // No range check: nodeId is sent unchanged in byte 1.
            buffer[1] = nodeId;
            

            _canPackets.Clear();
            CanOpen.AsyncCanRx += canOpen_AsyncRx;

            CanOpen.SendCan(2021, buffer, PacketLength);

            _sema.WaitOne(_timeout, false);

            CanOpen.AsyncCanRx -= canOpen_AsyncRx;

            // check response
            if (_canPackets.Count > 0
                && _canPackets[0].CanPacket.Data[0] == 0x11)
            {
                byte[] errorCode;

                // Copies reply bytes 1 and 2, but only the first of them, reply byte 1, decides
                // the result.
                getDataFromPacket(_canPackets[0].CanPacket.Data, out errorCode, 1, 2);

                // Zero in that byte means the device accepted the node ID; any other value, or no
                // reply starting with 0x11, gives false.
                if (errorCode[0] == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        
        /// <summary>
        /// ACK abwarten!
        /// </summary>
        /// <param name="selectedBitrate"></param>
        public bool ConfigureBitTiming(Int32 selectedBitrate)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x13;   // CMD
            // Byte 1 stays 0 and byte 2 carries the value passed in selectedBitrate.
            buffer[1] = 0x00;

            // Convert.ToByte throws OverflowException for values below 0 or above 255, before any
            // handler is attached or frame sent.
            buffer[2] = Convert.ToByte(selectedBitrate);
            
            _canPackets.Clear();
            CanOpen.AsyncCanRx += canOpen_AsyncRx;

            CanOpen.SendCan(2021, buffer, PacketLength);

            _sema.WaitOne(_timeout, false);

            CanOpen.AsyncCanRx -= canOpen_AsyncRx;

            // check response
            if (_canPackets.Count > 0
                && _canPackets[0].CanPacket.Data[0] == 0x13)
            {
                byte[] errorCode;

                // As in ConfigureNodeId, a reply starting with 0x13 succeeds only if reply byte 1
                // is zero.
                getDataFromPacket(_canPackets[0].CanPacket.Data, out errorCode, 1, 2);

                if (errorCode[0] == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        ///  ACK abwarten!
        /// </summary>
        public bool StoreConfiguration()        
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x17;

            _canPackets.Clear();
            CanOpen.AsyncCanRx += canOpen_AsyncRx;

            CanOpen.SendCan(2021, buffer, PacketLength);

            _sema.WaitOne(_timeout, false);

            CanOpen.AsyncCanRx -= canOpen_AsyncRx;

            // check response
            if (_canPackets.Count > 0
                && _canPackets[0].CanPacket.Data[0] == 0x17)
            {
                byte[] errorCode;

                // A reply starting with 0x17 succeeds only when reply byte 1 is zero; no reply
                // also yields false.
                getDataFromPacket(_canPackets[0].CanPacket.Data, out errorCode, 1, 2);

                if (errorCode[0] == 0)
                {
                    return true;
                }
                else
                    return false;
            }

            return false;
        }

        /// <summary>
        /// danach einen Delay geben bzw. Input-Event! um die Ausführung dem neuen Clock-Switch zu überlassen
        /// </summary>
        public void ActivateBitTiming()
        {
            // No handler is attached and nothing is awaited; the caller has to allow time for the
            // switch afterwards.
            byte[] buffer = new byte[8];

            buffer[0] = 0x15;
            // SwitchDelay is 1000 = 0x03E8, so byte 1 gets 0xE8 and byte 2 gets 0x03.
            buffer[1] = (byte)(SwitchDelay & 0xFF);      // SwitchTime LSB
            buffer[2] = (byte)((SwitchDelay >> 8) & 0xFF);      // SwitchTime MSB

            _canPackets.Clear();
            CanOpen.SendCan(2021, buffer, PacketLength);
        }

        /// <summary>
        ///  ACK abwarten!
        ///  Parameter in out-Liste legen
        /// </summary>
        /// <param name="vendorId"></param>
        public bool InquireVendorId(out UInt32 vendorId)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x5A;

            _canPackets.Clear();
            CanOpen.AsyncCanRx += canOpen_AsyncRx;

            CanOpen.SendCan(2021, buffer, PacketLength);
            
            _sema.WaitOne(_timeout, false);

            CanOpen.AsyncCanRx -= canOpen_AsyncRx;

            // The reply must echo the request code 0x5A in its first byte.
            if (_canPackets.Count > 0 && _canPackets[0].CanPacket.Data[0] == 0x5A)
            {
                byte[] value;

                getDataFromPacket(_canPackets[0].CanPacket.Data, out value, 1, 4);

                // Reassembles reply bytes 1 to 4 little-endian; reply bytes E8 03 00 00 give 1000.
                vendorId = ((UInt32)value[3] << 24) | ((UInt32)value[2] << 16) | ((UInt32)value[1] << 8) | (UInt32)value[0];
                
                return true;
            }

            // On timeout or a mismatching first reply the out value is 0, so only the return value
            // tells failure apart from a real zero.
            vendorId = 0;

            return false;
        }
        
        /// <summary>
        ///  ACK abwarten!
        /// Parameter in out-Liste legen
        /// </summary>
        /// <param name="productCode"></param>
        public bool InquireProductCode(out UInt32 productCode)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x5B;

            _canPackets.Clear();
            CanOpen.AsyncCanRx += canOpen_AsyncRx;

            CanOpen.SendCan(2021, buffer, PacketLength);

            _sema.WaitOne(_timeout, false);

            CanOpen.AsyncCanRx -= canOpen_AsyncRx;            

            if (_canPackets.Count > 0
                && _canPackets[0].CanPacket.Data[0] == 0x5B)     // command code
            {
                byte[] value;

                getDataFromPacket(_canPackets[0].CanPacket.Data, out value, 1, 4);

                // Same little-endian reassembly of reply bytes 1 to 4 as in InquireVendorId.
                productCode = ((UInt32)value[3] << 24) | ((UInt32)value[2] << 16) | ((UInt32)value[1] << 8) | (UInt32)value[0];
                
                return true;
            }
            
            productCode = 0;

            return false;
        }

        /// <summary>
        ///  ACK abwarten!
        ///  Parameter in out-Liste legen
        /// </summary>
        /// <param name="revision"></param>
        public bool InquireRevision(out UInt32 revision)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x5C;

            _canPackets.Clear();
            CanOpen.AsyncCanRx += canOpen_AsyncRx;

            CanOpen.SendCan(2021, buffer, PacketLength);

            _sema.WaitOne(_timeout, false);

            CanOpen.AsyncCanRx -= canOpen_AsyncRx;            
           
            if (_canPackets.Count > 0
                && _canPackets[0].CanPacket.Data[0] == 0x5C)     // command code
            {
                byte[] value;

                getDataFromPacket(_canPackets[0].CanPacket.Data, out value, 1, 4);

                // Same little-endian reassembly as the other inquiries; on failure revision is 0.
                revision = ((UInt32)value[3] << 24) | ((UInt32)value[2] << 16) | ((UInt32)value[1] << 8) | (UInt32)value[0];
                
                return true;
            }
            
            revision = 0;

            return false;
        }

        /// <summary>
        ///  ACK abwarten!
        ///  Parameter in out-Liste legen
        /// </summary>
        /// <param name="serialnumber"></param>
        public bool InquireSerialnumber(out UInt32 serialnumber)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x5D;

            _canPackets.Clear();
            CanOpen.AsyncCanRx += canOpen_AsyncRx;

            CanOpen.SendCan(2021, buffer, PacketLength);

            _sema.WaitOne(_timeout, false);

            CanOpen.AsyncCanRx -= canOpen_AsyncRx;

           
            if (_canPackets.Count > 0
                && _canPackets[0].CanPacket.Data[0] == 0x5D)     // command code
            {
                byte[] value;

                getDataFromPacket(_canPackets[0].CanPacket.Data, out value, 1, 4);

                // Same reassembly; on timeout or a first reply not starting with 0x5D the serial
                // number is reported as 0.
                serialnumber = ((UInt32)value[3] << 24) | ((UInt32)value[2] << 16) | ((UInt32)value[1] << 8) | (UInt32)value[0];
                
                return true;
            }
            
            serialnumber = 0;

            return false;
        }

        /// <summary>
        /// Sends request 0x5E and, if the first reply echoes it, reads the node ID from reply byte
        /// 1; otherwise nodeId is 0 and the result is false.
        /// </summary>
        public bool InquireNodeId(out byte nodeId)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x5E;

            _canPackets.Clear();
            CanOpen.AsyncCanRx += canOpen_AsyncRx;

            CanOpen.SendCan(2021, buffer, PacketLength);

            _sema.WaitOne(_timeout, false);

            CanOpen.AsyncCanRx -= canOpen_AsyncRx;
            
            if (_canPackets.Count > 0
                && _canPackets[0].CanPacket.Data[0] == 0x5E)     // command code
            {
                byte[] nid;

                getDataFromPacket(_canPackets[0].CanPacket.Data, out nid, 1, 1);

                nodeId = nid[0];
                
                return true;
            }
            
            nodeId = 0;

            return false;
        }

        /// <summary>
        /// ACK von allen abwarten!
        /// </summary>
        /// <param name="lssAddress"></param>
        /// <param name="lowerSerialnumber"></param>
        /// <param name="upperSerialnumber"></param>
        /// <param name="lowerRevision"></param>
        /// <param name="upperRevision"></param>
        public bool IdentifyRemoteSlave(LssDevInfo lssAddress, UInt32 lowerSerialnumber, UInt32 upperSerialnumber, UInt32 lowerRevision, UInt32 upperRevision)
        {
            // Frames go out as vendor ID, product code, lower revision, upper revision, lower
            // serial number, upper serial number; only the last one waits, and it returns on the
            // first frame received, however many devices answer.
            Thread.Sleep(DelayForMultiPacketCommands);
            identifyRemoteSlaveVendorId(lssAddress.VendorId);

            Thread.Sleep(DelayForMultiPacketCommands);
            identifyRemoteSlaveProductCode(lssAddress.ProductCode);

            Thread.Sleep(DelayForMultiPacketCommands);
            identifyRemoteSlaveRevisionLow(lowerRevision);

            Thread.Sleep(DelayForMultiPacketCommands);
            identifyRemoteSlaveRevisionHigh(upperRevision);

            Thread.Sleep(DelayForMultiPacketCommands);
            identifyRemoteSlaveSerialnumberLow(lowerSerialnumber);

            Thread.Sleep(DelayForMultiPacketCommands);
            return identifyRemoteSlaveSerialnumberHigh(upperSerialnumber);
        }

        private void identifyRemoteSlaveVendorId(UInt32 vendorId)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x46;

            for (int i = 0; i < 4; i++)
            {
                buffer[i + 1] = (byte)((vendorId >> (8 * i)) & 0xff);
            }
            
            // No handler is attached in this helper or the next four, so nothing is collected for
            // their frames.
            _canPackets.Clear();
            CanOpen.SendCan(2021, buffer, PacketLength);
        }

        private void identifyRemoteSlaveProductCode(UInt32 productCode)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x47;

            for (int i = 0; i < 4; i++)
            {
                buffer[i + 1] = (byte)((productCode >> (8 * i)) & 0xff);
            }
            
            _canPackets.Clear();
            CanOpen.SendCan(2021, buffer, PacketLength);
        }

        private void identifyRemoteSlaveRevisionLow(UInt32 revisionLow)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x48;

            for (int i = 0; i < 4; i++)
            {
                buffer[i + 1] = (byte)((revisionLow >> (8 * i)) & 0xff);
            }
            
            _canPackets.Clear();
            CanOpen.SendCan(2021, buffer, PacketLength);
        }

        private void identifyRemoteSlaveRevisionHigh(UInt32 revisionHigh)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x49;

            for (int i = 0; i < 4; i++)
            {
                buffer[i + 1] = (byte)((revisionHigh >> (8 * i)) & 0xff);
            }
            
            _canPackets.Clear();
            CanOpen.SendCan(2021, buffer, PacketLength);
        }

        private void identifyRemoteSlaveSerialnumberLow(UInt32 serialnumberLow)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x4A;

            for (int i = 0; i < 4; i++)
            {
                buffer[i + 1] = (byte)((serialnumberLow >> (8 * i)) & 0xff);
            }
            
            _canPackets.Clear();
            CanOpen.SendCan(2021, buffer, PacketLength);
        }

        private bool identifyRemoteSlaveSerialnumberHigh(UInt32 serialnumberHigh)
        {
            byte[] buffer = new byte[8];

            buffer[0] = 0x4B;

            for (int i = 0; i < 4; i++)
            {
                buffer[i + 1] = (byte)((serialnumberHigh >> (8 * i)) & 0xff);
            }
            
            _canPackets.Clear();
            CanOpen.AsyncCanRx += canOpen_AsyncRx;

            CanOpen.SendCan(2021, buffer, PacketLength);

            _sema.WaitOne(_timeout, false);

            CanOpen.AsyncCanRx -= canOpen_AsyncRx;

            if (_canPackets.Count > 0
                && _canPackets[0].CanPacket.Data[0] == 0x4F)     // command code
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// ACK von allen abwarten!
        /// </summary>
        public bool IdentifyNonConfiguredRemoteSlave()
        {
            // Request 0x4C succeeds only if the first reply frame starts with 0x50.
            byte[] buffer = new byte[8];

            buffer[0] = 0x4c;

            _canPackets.Clear();
            CanOpen.AsyncCanRx += canOpen_AsyncRx;

            CanOpen.SendCan(2021, buffer, PacketLength);

            _sema.WaitOne(_timeout, false);

            CanOpen.AsyncCanRx -= canOpen_AsyncRx;

            if (_canPackets.Count > 0
                && _canPackets[0].CanPacket.Data[0] == 0x50)     // command code
            {
                return true;
            }

            return false;
        }

        
        #region private Methods & Events

        private void canOpen_AsyncRx(object sender, AsyncCanRxEventArgs e)
        {
            // Only frames with identifier 0x7E4 are kept, and other bus traffic is ignored; frames
            // are appended in arrival order, so index 0 is always the earliest one.
            if (e.CanPacket.CanPacket.CobId == 0x7E4)
            {
                _canPackets.Add(e.CanPacket);
                // Only the first reply of a request releases the semaphore, so further replies
                // cannot exceed the maximum count of 1.
                if (_canPackets.Count == 1)
                {
                    _sema.Release();
                }
            }
        }
        
        /// <summary>
        /// Copies dataLenght bytes starting at dataStart into a new array; start 1 and length 4
        /// copy packet[1] through packet[4], and a range past the end of packet throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void getDataFromPacket(byte[] packet, out byte[] dataBytes, int dataStart, int dataLenght)
        {
            dataBytes = new byte[dataLenght];

            for (int idx = dataStart; idx < (dataLenght + dataStart); idx++)
            {
                dataBytes[idx - dataStart] = packet[idx];
            }
        }

        #endregion

        /// <summary>
        /// Every command dereferences this without a null check.
        /// </summary>
        public CanOpen CanOpen {get; set;}

        /// <summary>
        /// Reply frames collected by the handler for the current request; each request clears it
        /// before sending.
        /// </summary>
        private List<CanPacketLog> _canPackets;
        private Semaphore _sema;
        private int _timeout;
    }
}
