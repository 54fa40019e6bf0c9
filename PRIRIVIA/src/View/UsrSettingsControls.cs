/*
 * Groups the seven numeric boxes of the user settings. The constructor order matches settings 1..7
 * of CommController.ReadUsrSetting, so the nth box pairs with setting n; for example, minInjTime,
 * the fifth, is setting 5.
 */
using System.Windows.Forms;

namespace PRIRIVIA.View
{
    /// <summary>
    /// Holds the seven numeric boxes of the injector emulator's user settings.
    /// </summary>
    public class UsrSettingsControls
    {
        /// <summary>
        /// The boxes are stored as given with no check, and the property names are the only link to
        /// what each box means.
        /// </summary>
        public UsrSettingsControls(NumericUpDown peakTime, NumericUpDown holdPwmPeriod, NumericUpDown holdPwmDuty, NumericUpDown injRatio, NumericUpDown minInjTime, NumericUpDown maxInjTime, NumericUpDown endHoldDetectionTime)
        {
            PeakTime = peakTime;
            HoldPwmPeriod = holdPwmPeriod;
            HoldPwmDuty = holdPwmDuty;
            InjRatio = injRatio;
            MinInjTime = minInjTime;
            MaxInjTime = maxInjTime;
            EndHoldDetectionTime = endHoldDetectionTime;
        }

        public NumericUpDown PeakTime { get; }
        public NumericUpDown HoldPwmPeriod { get; }
        public NumericUpDown HoldPwmDuty { get; }
        public NumericUpDown InjRatio { get; }
        public NumericUpDown MinInjTime { get; }
        public NumericUpDown MaxInjTime { get; }
        public NumericUpDown EndHoldDetectionTime { get; }
    }
}
