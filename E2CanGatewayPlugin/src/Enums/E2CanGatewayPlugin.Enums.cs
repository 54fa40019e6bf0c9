namespace E2CanGatewayPlugin.Enums
{
    /// <summary>
    /// CAN baudrates as index array used for XDD-to-dropbox communication
    /// intentionally this array has elements in order with corresponding index
    /// </summary>
    enum CanBaudrate { Baudrate125kbit = 0, Baudrate250kbit = 1, Baudrate500kbit = 2, Baudrate1000kbit = 3, BaudrateUnknown = 4 };

    /// <summary>
    /// Product Codes (500x)
    /// </summary>
    public enum ProductCode
    {
        /// <summary>
        /// These values are the product codes; the ProductNumber enum with the same names uses
        /// different values.
        /// </summary>
        LIGHTLINE_INTERFACE = 0x02,
        ETHERNET2CAN = 0x03,
        E2CAN_GATEWAY_IO = 0x26,
        E2CAN_GATEWAY_LC = 0x2F,
        CLS_CANAEROSPACE_GATEWAY = 0x30,
        E2CAN_GATEWAY_MK2 = 0x35,
        SMART_IO = 0x3B
    }

    /// <summary>
    /// Product Numbers (1018:02)
    /// </summary>
    public enum ProductNumber
    {
        /// <summary>
        /// Product numbers are not the same as product codes; for example E2CAN_GATEWAY_IO has
        /// number 5 but code 0x26 = 38.
        /// </summary>
        LIGHTLINE_INTERFACE = 2, // ProductCode = 2
        ETHERNET2CAN = 3, // ProductCode = 3
        E2CAN_GATEWAY_IO = 5, // ProductCode = 38
        CLS_CANAEROSPACE_GATEWAY = 7, // ProductCode = 48
        E2CAN_GATEWAY_LC = 8, // ProductCode = 47
        E2CAN_GATEWAY_MK2 = 9, // ProductCode = 53
        SMART_IO = 10, // ProductCode = 59
    }
}
