/*
 * Groups the six min/max statistic text boxes of the selected channel. Their constructor order
 * lines up with stat 0..5 of CommController.ReadStat, so box k pairs with stat k; for example,
 * injHoldTimeMin, the fifth, is stat 4.
 */
using System.Windows.Forms;

namespace PRIRIVIA.View
{
    /// <summary>
    /// Holds the text boxes for the min/max statistics of the selected channel, in ticks.
    /// </summary>
    public class StatsControls
    {
        /// <summary>
        /// All six parameters are TextBox, so only their position tells which statistic each box
        /// shows.
        /// </summary>
        public StatsControls(TextBox injTimeMin, TextBox injTimeMax, TextBox injPeakTimeMin, TextBox injPeakTimeMax, TextBox injHoldTimeMin, TextBox injHoldTimeMax)
        {
            InjTimeMin = injTimeMin;
            InjTimeMax = injTimeMax;
            InjPeakTimeMin = injPeakTimeMin;
            InjPeakTimeMax = injPeakTimeMax;
            InjHoldTimeMin = injHoldTimeMin;
            InjHoldTimeMax = injHoldTimeMax;
        }

        public TextBox InjTimeMin { get; }
        public TextBox InjTimeMax { get; }
        public TextBox InjPeakTimeMin { get; }
        public TextBox InjPeakTimeMax { get; }
        public TextBox InjHoldTimeMin { get; }
        public TextBox InjHoldTimeMax { get; }
    }
}
