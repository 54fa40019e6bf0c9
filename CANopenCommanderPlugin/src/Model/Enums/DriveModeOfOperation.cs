/*
 * Mode codes stored in one byte; members are not in numeric order, since CspMode (0x08) comes
 * before HmMode (0x06).
 */
namespace CANopenCommanderPlugin.Model.Enums
{
    public enum DriveModeOfOperation : byte
    {
        None = 0,
        PpMode = 0x01,
        VlMode = 0x02,
        PvMode = 0x03,
        TqMode = 0x04,
        CspMode = 0x08,
        HmMode = 0x06,
        IpMode = 0x07,
        CsvMode = 0x09,
        CstMode = 0x0A,
        FfMode = 0xFF,
    }
}
