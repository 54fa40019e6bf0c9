namespace SybeLio
{
    /// <summary>The modes of operation (0x6060) whose parameters the control-mode group reads and writes.</summary>
    public enum EnumDriveMode
    {
        BE_ServoDrive = 1,      // profile position (pp)
        BE_UVDrive = 3,         // profile velocity (pv)
        BE_OvenDriveETH = 4,    // profile torque (tq)
        BE_DriveUniversal = 6,  // homing (hm)
        BE_DC4_PD = -1          // manufacturer mode, read back as 255
    }

    /// <summary>How readTebIntData narrows a 32-bit SDO value for display.</summary>
    public enum Data
    {
        UINT = 0,
        INT = 1,
        USINT = 2,
        UDINT = 3,
        SINT = 4
    }
}
