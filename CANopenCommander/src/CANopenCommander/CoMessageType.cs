/*
 * Classifies CAN identifiers into CANopen protocol kinds and turns a kind into a display label.
 * GetCoProtocol maps a COB-ID through fixed ranges to a CoProtocol value. GetCoProtocolString
 * reads that member's Description attribute, so the labels live on the enum.
 */
namespace CANopenCommander
{
    public static class CoMessageType
    {
        /// <summary>
        /// Transmit and receive members share one label, so the displayed text does not show the
        /// direction.
        /// </summary>
        public enum CoProtocol
        {
            [System.ComponentModel.Description("NMT")]
            Nmt,
            [System.ComponentModel.Description("SYNC")]
            Sync,
            [System.ComponentModel.Description("EMCY")]
            Emcy,
            [System.ComponentModel.Description("TIME")]
            Time,
            [System.ComponentModel.Description("PDO")]
            PdoTx,
            [System.ComponentModel.Description("PDO")]
            PdoRx,
            [System.ComponentModel.Description("SDO")]
            SdoTx,
            [System.ComponentModel.Description("SDO")]
            SdoRx,
            [System.ComponentModel.Description("HB/NG")]
            ErrCtrl,
            [System.ComponentModel.Description("LSS")]
            LssSlave,
            [System.ComponentModel.Description("LSS")]
            LssMaster,
            [System.ComponentModel.Description("Unknown")]
            Unspecified
        }

        /// <summary>
        /// Each function code spans 128 identifiers, with the node ID in the low seven bits. The
        /// ranges start at base + 1, which excludes node ID 0.
        /// </summary>
        public static CoProtocol GetCoProtocol(int cobId)
        {
            if (cobId == 0)
            {
                return CoProtocol.Nmt;
            }
            else if (cobId == 128)
            {
                return CoProtocol.Sync;
            }
            else if ((cobId >= 129) && (cobId <= 255))
            {
                // 129 to 255 is 0x81 to 0xFF, the EMCY block for nodes 1 to 127.
                return CoProtocol.Emcy;
            }
            else if (cobId == 256)
            {
                return CoProtocol.Time;
            }
            else if ((cobId >= (128 * 3 + 1)) && (cobId <= 512 - 1))
            {
                // The PDO blocks alternate between transmit and receive every 128 IDs from 0x181
                // to 0x57F. For example, 0x181 = 385 = 128 * 3 + 1 gives PdoTx, and 0x201 = 513
                // gives PdoRx.
                return CoProtocol.PdoTx;
            }
            else if ((cobId >= (128 * 4 + 1)) && (cobId <= 512 + 128 * 1 - 1))
            {
                return CoProtocol.PdoRx;
            }
            else if ((cobId >= (128 * 5 + 1)) && (cobId <= 512 + 128 * 2 - 1))
            {
                return CoProtocol.PdoTx;
            }
            else if ((cobId >= (128 * 6 + 1)) && (cobId <= 512 + 128 * 3 - 1))
            {
                return CoProtocol.PdoRx;
            }
            else if ((cobId >= (128 * 7 + 1)) && (cobId <= 1024 - 1))
            {
                return CoProtocol.PdoTx;
            }
            else if ((cobId >= 1024 + 128 * 0 + 1) && (cobId <= 1024 - 1 + 128 * 1))
            {
                return CoProtocol.PdoRx;
            }
            else if ((cobId >= 1024 + 128 * 1 + 1) && (cobId <= 1024 - 1 + 128 * 2))
            {
                return CoProtocol.PdoTx;
            }
            else if ((cobId >= 1024 + 128 * 2 + 1) && (cobId <= 1024 - 1 + 128 * 3))
            {
                return CoProtocol.PdoRx;
            }
            else if ((cobId >= 1409) && (cobId <= 1535))
            {
                // SDO Tx
                return CoProtocol.SdoTx;
            }
            else if ((cobId >= 1537) && (cobId <= 1663))
            {
                // SDO Rx
                return CoProtocol.SdoRx;
            }
            else if ((cobId >= 1793) && (cobId <= 1919))
            {
                // Err Control HB / NG
                return CoProtocol.ErrCtrl;
            }
            else if (cobId == 0x7E4)
            {
                // LSS commands slave to master
                return CoProtocol.LssSlave;
            }
            else if (cobId == 0x7E5)
            {
                // LSS commands master to slave
                return CoProtocol.LssMaster;
            }
            // This is reached by node-0 base IDs such as 384, 512, 1408 and 1536, by negative
            // values, and by gaps such as 1664 to 1792.
            return CoProtocol.Unspecified;
        }

        public static string GetCoProtocolString(CoProtocol protocol)
        {
            // Reflection finds the static field named after the member, which carries the
            // Description attribute.
            var field = protocol.GetType().GetField(protocol.ToString());
            var customAttributes =
                field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
 
            if (customAttributes.Length == 0)
            {
                // Falls back to the member name when the field has no Description attribute.
                return protocol.ToString();
            }
            else
            {
                // Only the first attribute is used, so ErrCtrl yields "HB/NG".
                var attribute = (System.ComponentModel.DescriptionAttribute)customAttributes[0];
                return attribute.Description;
            }
        }
    }
}
