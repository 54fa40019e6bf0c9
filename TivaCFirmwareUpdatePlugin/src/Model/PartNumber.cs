/*
 * The part codes are explicit and not sequential, and a default of 0 matches no member.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public enum PartNumber
    {
        TM4C123GH6PM = 0xA1,
        TM4C123FH6PM = 0xB1,
        TM4C123GH6PGE = 0xC5,
        TM4C1294NCPDT = 0x1F,
        TM4C1294KCPDT = 0x34
    }
}
