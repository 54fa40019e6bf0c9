/*
 * MainController keeps the one CommController and five control groups passed to its constructor,
 * and every method reaches the device only through that CommController. Each read or write maps
 * controls to device entries by their position in an array. The position decides the sub-index,
 * the statistic number or the bit, so the order of each array must match the device layout. Apart
 * from these references there is no state.
 */
using System.Windows.Forms;
using PRIRIVIA.View;

namespace PRIRIVIA.Control
{
    /// <summary>
    /// Links the panel's control groups to CommController. Read methods copy device values into
    /// the controls; write methods send the control values back to the device.
    /// </summary>
    public class MainController
    {
        private CommController _commCtrl;
        private UsrSettingsControls _usrSettingsControls;
        private InfoControls _infoControls;
        private StatsControls _statsControls;
        private EmuOutControls _emuOutControls;
        private QuasadexPresentInControls _quasadexPresentInControls;

        public MainController(CommController commCtrl,
                              UsrSettingsControls usrSettingsControls,
                              InfoControls infoControls,
                              StatsControls statsControls,
                              EmuOutControls emuOutControls,
                              QuasadexPresentInControls quasadexPresentInControls)
        {
            _commCtrl = commCtrl;
            _usrSettingsControls = usrSettingsControls;
            _infoControls = infoControls;
            _statsControls = statsControls;
            _emuOutControls = emuOutControls;
            _quasadexPresentInControls = quasadexPresentInControls;
        }

        /// <summary>
        /// Reads every group once; info and statistics of the first channel.
        /// </summary>
        public void Load()
        {
            ReadUsrSettings();
            ReadInfo(0);
            ReadStats(0);
            ReadEmuOut();
            ReadQuasadexPresentIn();
        }

        /// <summary>
        /// Element i is user setting i+1, so PeakTime is setting 1 and EndHoldDetectionTime setting
        /// 7. Reordering the array would swap device values. A new array is built on each get.
        /// </summary>
        private NumericUpDown[] UsrSettings
        {
            get
            {
                return new[] { _usrSettingsControls.PeakTime, _usrSettingsControls.HoldPwmPeriod, _usrSettingsControls.HoldPwmDuty,
                               _usrSettingsControls.InjRatio, _usrSettingsControls.MinInjTime, _usrSettingsControls.MaxInjTime,
                               _usrSettingsControls.EndHoldDetectionTime };
            }
        }

        /// <summary>
        /// Setting a NumericUpDown Value outside its range throws, so an out-of-range device value
        /// stops the read there.
        /// </summary>
        public void ReadUsrSettings()
        {
            NumericUpDown[] settings = UsrSettings;
            for (int i = 0; i < settings.Length; i++)
            {
                settings[i].Value = _commCtrl.ReadUsrSetting(i + 1);
            }
        }

        public void WriteUsrSettings()
        {
            NumericUpDown[] settings = UsrSettings;
            for (int i = 0; i < settings.Length; i++)
            {
                // The explicit decimal-to-ushort cast drops any fraction, so 12.7 is sent as 12.
                // It throws OverflowException outside 0..65535.
                _commCtrl.WriteUsrSetting(i + 1, (ushort) settings[i].Value);
            }
        }

        public void ReadInfo(int channel)
        {
            // The channel is passed on unchanged, and CommController turns it into sub-index
            // channel+1.
            _infoControls.OemInjTime.Text = _commCtrl.ReadOemInjTime(channel).ToString();
            _infoControls.QuasadexInjTime.Text = _commCtrl.ReadQuasadexInjTime(channel).ToString();
        }

        public void ReadStats(int channel)
        {
            // Element i is read as statistic i, which ReadStat adds to 0x2953. The order must stay
            // min/max of injection, peak and hold time.
            TextBox[] stats = { _statsControls.InjTimeMin, _statsControls.InjTimeMax, _statsControls.InjPeakTimeMin,
                                _statsControls.InjPeakTimeMax, _statsControls.InjHoldTimeMin, _statsControls.InjHoldTimeMax };
            for (int i = 0; i < stats.Length; i++)
            {
                stats[i].Text = _commCtrl.ReadStat(i, channel).ToString();
            }
        }

        public void ResetStats(int channel)
        {
            // The statistic boxes are not refreshed here, so ReadStats must be called to show the
            // cleared values.
            _commCtrl.ResetStats(channel);
        }

        private CheckBox[] EmuOut
        {
            get
            {
                // Check box i stands for bit i, so Inj1 is bit 0 (value 1) and Inj6 is bit 5
                // (value 32).
                return new[] { _emuOutControls.Inj1, _emuOutControls.Inj2, _emuOutControls.Inj3,
                               _emuOutControls.Inj4, _emuOutControls.Inj5, _emuOutControls.Inj6 };
            }
        }

        public void ReadEmuOut()
        {
            SetBits(EmuOut, _commCtrl.ReadEmuOut());
        }

        public void WriteEmuOut()
        {
            CheckBox[] outputs = EmuOut;
            byte bits = 0;
            for (int i = 0; i < outputs.Length; i++)
            {
                if (outputs[i].Checked)
                {
                    // For example, Inj1 and Inj3 checked give 1 | 4 = 5. Bits 6 and 7 stay 0.
                    bits |= (byte) (1 << i);
                }
            }
            _commCtrl.WriteEmuOut(bits);
        }

        public void ReadQuasadexPresentIn()
        {
            SetBits(new[] { _quasadexPresentInControls.Inj1, _quasadexPresentInControls.Inj2, _quasadexPresentInControls.Inj3,
                            _quasadexPresentInControls.Inj4, _quasadexPresentInControls.Inj5, _quasadexPresentInControls.Inj6 },
                    _commCtrl.ReadQuasadexPresentIn());
        }

        private static void SetBits(CheckBox[] boxes, byte bits)
        {
            for (int i = 0; i < boxes.Length; i++)
            {
                // Every box is overwritten, not only the set ones. For bits 0x05, boxes 1 and 3
                // are checked and the others cleared. Bits beyond the box count are ignored.
                boxes[i].Checked = (bits & (1 << i)) != 0;
            }
        }
    }
}
