using System;

namespace VelbeFen.Comparer
{
    /// <summary>
    /// Comparer to double values.
    /// </summary>
    public static class DoubleComparer
    {
        /// <summary>
        /// This value specifies the precision the comparisons shall be made.
        /// </summary>
        private static double PRECISION = 0.00000000000000001;

        /// <summary>
        /// Compares both values and returns true, if they are equal, false otherwise.
        /// </summary>
        /// <param name="a">first value to compare</param>
        /// <param name="b">second value to compare</param>
        /// <returns>flag indicating if both values are equal</returns>
        public static bool IsEqual(double a, double b)
        {
            // For operands near 1, adjacent doubles are about 2.2e-16 apart, so any nonzero
            // difference there exceeds this tolerance. The tolerance only absorbs differences
            // between values very close to zero. NaN compares unequal, and so do two equal
            // infinities, because inf - inf is NaN.
            return Math.Abs(a - b) <= PRECISION;
        }

        /// <summary>
        /// Compares both values and returns true, if the first value is greater than the second value, false otherwise.
        /// </summary>
        /// <param name="a">first value to compare</param>
        /// <param name="b">second value to compare</param>
        /// <returns>flag indicating if the first value is greater than the second value</returns>
        public static bool IsGreaterThan(double a, double b)
        {
            // a must exceed b by more than PRECISION. With NaN on either side, all three methods
            // return false.
            return (Math.Abs(a - b) > PRECISION) && ((a - b) > 0);
        }

        /// <summary>
        /// Compares both values and returns true, if the first value is smaller than the second value, false otherwise.
        /// </summary>
        /// <param name="a">first value to compare</param>
        /// <param name="b">second value to compare</param>
        /// <returns>flag indicating if the first value is smaller than the second value</returns>
        public static bool IsLessThan(double a, double b)
        {
            // a must fall below b by more than PRECISION.
            return (Math.Abs(a - b) > PRECISION) && ((a - b) < 0);
        }
    }
}
