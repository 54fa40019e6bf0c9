/*
 * Bundles the four WinForms controls of the encoder Vcc and Icc calibrations into one object that
 * can be passed around instead of four; it only stores references and adds no behaviour.
 */
using System.Windows.Forms;

namespace LanreNor.View {
    /// <summary>
    /// Holds the status boxes and start buttons of the encoder Vcc and Icc calibrations.
    /// </summary>
    public class CalibrationControls {

        /// <summary>
        /// Each argument is stored unchanged and unchecked, so a null control only shows up when a
        /// caller first uses that property.
        /// </summary>
        public CalibrationControls(TextBox tbxEncVccCalibrationStatus, TextBox tbxEncIccCalibrationStatus, Button btnStartEncVccCalibration, Button btnStartEncIccCalibration) {
            TbxEncVccCalibrationStatus = tbxEncVccCalibrationStatus;
            TbxEncIccCalibrationStatus = tbxEncIccCalibrationStatus;
            BtnStartEncVccCalibration = btnStartEncVccCalibration;
            BtnStartEncIccCalibration = btnStartEncIccCalibration;
        }

        public TextBox TbxEncVccCalibrationStatus { get; }
        public TextBox TbxEncIccCalibrationStatus { get; }
        public Button BtnStartEncVccCalibration { get; }
        public Button BtnStartEncIccCalibration { get; }
    }
}
