/*
 * Single-bit masks for bits 0 to 5 of a 32-bit unsigned status value.
 */
namespace CANopenCommanderPlugin.Model.Enums
{
    public enum PeriphalStatus2Bitmask : uint
    {
        SsEna = 0x00000001,
        DtEna = 0x00000002,
        RadEna = 0x00000004,
        NssEna = 0x00000008,
        ZsEna = 0x00000010,
        ToEna = 0x00000020,
    }
}
