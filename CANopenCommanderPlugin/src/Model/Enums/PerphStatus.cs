/*
 * Indexes 0 to 16; the first six match the bit positions of the PeriphalStatus2Bitmask members,
 * from SS at bit 0 to TO at bit 5.
 */
namespace CANopenCommanderPlugin.Model.Enums
{
    public enum PerphStatus : int
    {
        SS = 0,
        DT = 1,
        RAD = 2,
        NSS = 3,
        ZS = 4,
        TO = 5,
        BFS = 6,
        STS = 7,
        SLZ = 8,
        SLA = 9,
        OSE1 = 10,
        OSE2 = 11,
        LS1 = 12,
        LS2 = 13,
        TSW1 = 14,
        TSW2 = 15,
        TSW3 = 16,
    }
}
