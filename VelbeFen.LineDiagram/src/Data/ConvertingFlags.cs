/*
 * Bit flags selecting which pixel coordinates a conversion computes.
 */
namespace VelbeFen.LineDiagram.Data
{
    public enum ConvertingFlags
    {
        CalcX = 1,
        CalcY = 2,
    }
}
