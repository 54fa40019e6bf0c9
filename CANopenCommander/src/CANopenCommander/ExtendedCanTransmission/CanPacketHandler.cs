/*
 * Turns a CanPacket's space-separated hex text into bytes and sends them through a CanOpen object
 * under the packet's COB-ID. The outcome comes back as an ErrorCode rather than as an exception.
 * The CanOpen instance is given at construction or later through the property, and sending while
 * it is null returns CanObjektNotSet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VelbeFen.Communication;

namespace CANopenCommander.ExtendedCanTransmission
{
    class CanPacketHandler
    {
        public CanOpen CanOpen
        {
            get { return canOpen; }
            set { canOpen = value; }
        }

        private CanOpen canOpen;

        public CanPacketHandler(CanOpen canOpen)
        {
            this.canOpen = canOpen;
        }

        public ErrorCode SendCanPacket(CanPacket packet)
        {
            List<byte> databuffer = new List<byte>();

            try
            {
                if (canOpen == null)
                {
                    return ErrorCode.CanObjektNotSet;
                }

                string[] splitData = packet.Data.Split(' ');
                
                // Up to eight tokens are accepted, the payload limit of a classic CAN frame. For
                // example, "01 A2 FF" splits into three tokens and sends {0x01, 0xA2, 0xFF}. Nine
                // or more tokens return PacketIsToLong without sending.
                if (splitData.Length < 9)
                {
                    // Splitting an empty string gives one empty token, so empty Data skips parsing
                    // and sends a zero-length frame.
                    if (packet.Data != "")
                    {
                        foreach (string data in splitData)
                        {
                            databuffer.Add(Convert.ToByte(data, 16));
                        }
                    }

                    canOpen.SendCan(packet.CobId, databuffer.ToArray(), databuffer.Count);

                    return ErrorCode.Successful;
                }
                else
                {
                    return ErrorCode.PacketIsToLong;
                }
            }
            catch (FormatException e)
            {
                Console.Out.WriteLine(e.Message + "\n" + e.StackTrace);
                return ErrorCode.WrongFormat;
            }
            catch (OverflowException oe)
            {
                // A token above FF, such as "100", does not fit in a byte and is reported as
                // WrongFormat, like a non-hex token.
                Console.Out.WriteLine(oe.Message + "\n" + oe.StackTrace);
                return ErrorCode.WrongFormat;
            }
            catch (Exception e)
            {
                Console.Out.WriteLine(e.Message + "\n" + e.StackTrace);
                return ErrorCode.GeneralError;
            }
        }
    }
}
