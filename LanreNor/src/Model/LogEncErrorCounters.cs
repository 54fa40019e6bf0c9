/*
 * An immutable snapshot of the eight error counters of one logical channel, gathered from the bit,
 * monotonicity, absolute-encoder and incremental-encoder status objects. StatusController builds
 * one per channel on each tick and compares it with the previous tick's snapshot through IsEqual.
 * No setters exist, so a snapshot keeps its values after the status objects change.
 */
namespace LanreNor.Model
{
    public class LogEncErrorCounters
    {
        // bit: LogDataErrBitStat.ErrorCntr
        private ushort  bit;

        // mon: LogDataErrMonStat.ErrorCntr
        private ushort  mon;

        // sof: LogDataErrAbsEncStat.SofErrorCntr
        private ushort  sof;

        // par: LogDataErrAbsEncStat.ParityErrorCntr
        private ushort  par;

        // eof: LogDataErrAbsEncStat.EofErrorCntr
        private ushort  eof;

        // edg: LogDataErrIncrEncStat.EdgErrorCntr
        private ushort  edg;

        // udf: LogDataErrIncrEncStat.PosUdfErrorCntr
        private ushort  udf;

        // ovf: LogDataErrIncrEncStat.PosOvfErrorCntr
        private ushort  ovf;

        #region Constructors
        /// <summary>
        /// All counters are zero, which StatusController uses as the baseline before the first
        /// tick.
        /// </summary>
        public LogEncErrorCounters()
        {
            this.bit = 0;
            this.mon = 0;
            this.sof = 0;
            this.par = 0;
            this.eof = 0;
            this.edg = 0;
            this.udf = 0;
            this.ovf = 0;
        }

        /// <summary>
        /// Argument order matters, since all eight are ushort and a swapped pair would compile.
        /// StatusController passes them in the order bit, mon, sof, par, eof, edg, udf, ovf.
        /// </summary>
        public LogEncErrorCounters(
            ushort bit,
            ushort mon,
            ushort sof,
            ushort par,
            ushort eof,
            ushort edg,
            ushort udf,
            ushort ovf
        )
        {
            this.bit = bit;
            this.mon = mon;
            this.sof = sof;
            this.par = par;
            this.eof = eof;
            this.edg = edg;
            this.udf = udf;
            this.ovf = ovf;
        }
        #endregion

        #region Public Properties
        public ushort Bit
        {
            get { return this.bit; }
        }

        public ushort Mon
        {
            get { return this.mon; }
        }

        public ushort Sof
        {
            get { return this.sof; }
        }

        public ushort Par
        {
            get { return this.par; }
        }

        public ushort Eof
        {
            get { return this.eof; }
        }

        public ushort Edg
        {
            get { return this.edg; }
        }

        public ushort Udf
        {
            get { return this.udf; }
        }

        public ushort Ovf
        {
            get { return this.ovf; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Two snapshots are equal only if all eight counters match; the first difference returns
        /// false. For example, a bit counter of 3 against 4 returns false at once. Both arguments
        /// must be non-null, because their properties are read without a check.
        /// </summary>
        public static bool IsEqual(LogEncErrorCounters a, LogEncErrorCounters b)
        {
            if (a.Bit != b.Bit)
            {
                return false;
            }

            if (a.Mon != b.Mon)
            {
                return false;
            }

            if (a.Sof != b.Sof)
            {
                return false;
            }

            if (a.Par != b.Par)
            {
                return false;
            }

            if (a.Eof != b.Eof)
            {
                return false;
            }

            if (a.Edg != b.Edg)
            {
                return false;
            }

            if (a.Udf != b.Udf)
            {
                return false;
            }

            if (a.Ovf != b.Ovf)
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
