namespace Control_Loading_Setup
{


    /// <summary>
    /// class with several help methods for bit operations on value types of 32bit and 16bit (int and short)
    /// </summary>
    public static class BitOperations
    {
        #region public methods
        /// <summary>
        /// Checks if a bit is high.
        /// </summary>
        /// <param name="value">Object with the bit that should be checked.</param>
        /// <param name="bitNr">Number of the bit.</param>
        /// <returns>True if bit is high.</returns>
        public static bool CheckBit(int value, int bitNr)
        {
            // bitNr should be 0 to 31; C# masks the shift count to five bits, so bitNr 32 tests
            // bit 0 again.
            return (value & (1 << bitNr)) != 0;
        }

        /// <summary>
        /// Checks if a bit is high.
        /// </summary>
        /// <param name="value">Object with the bit that should be checked.</param>
        /// <param name="bitNr">Number of the bit.</param>
        /// <returns>True if bit is high.</returns>
        public static bool CheckBit(short value, int bitNr)
        {
            // The short is sign-extended to int, so keep bitNr within 0 to 15; above that a
            // negative value reads every bit as set.
            return (value & (1 << bitNr)) != 0;
        }

        /// <summary>
        /// Sets a bit to high.
        /// </summary>
        /// <param name="value">Object with the bit.</param>
        /// <param name="bitNr">Number of the bit.</param>
        public static void SetBit(ref int value, int bitNr)
        {
            value |= (1 << bitNr);
        }

        /// <summary>
        /// Sets a bit to high.
        /// </summary>
        /// <param name="value">Object with the bit.</param>
        /// <param name="bitNr">Number of the bit.</param>
        public static void SetBit(ref short value, int bitNr)
        {
            // Example: value 0x0005, bitNr 3 gives 0x000D. Bit 15 yields a negative short in an
            // unchecked context.
            value |= (short)((short)1 << bitNr);
        }

        /// <summary>
        /// Deletes a bit ( set to low).
        /// </summary>
        /// <param name="value">Object with the bit.</param>
        /// <param name="bitNr">Number of the bit.</param>
        public static void DeleteBit(ref int value, int bitNr)
        {
            value &= ~(1 << bitNr);
        }

        /// <summary>
        /// Deletes a bit ( set to low).
        /// </summary>
        /// <param name="value">Object with the bit.</param>
        /// <param name="bitNr">Number of the bit.</param>
        public static void DeleteBit(ref short value, int bitNr)
        {
            // Example: value 0x000D, bitNr 0 gives 0x000C.
            value &= (short)~((short)1 << bitNr);
        }
        #endregion

    }
}
