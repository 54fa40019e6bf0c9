/*
 * Shows drive state in a view using values read through the shared CommController. Load reads the
 * control word, then the status word, then four monitored values. Each read goes straight to its
 * view control, and nothing is kept between calls. The two word methods show the full 16-bit value
 * as hex text and then set one check box per bit. The monitor method shows each value as decimal
 * text. Any Update method can also be called alone to refresh just its part of the view.
 */
using System;
using System.Windows.Forms;

using DortaLix.ViewControls;
using DortaLix.Utils;

namespace DortaLix.Control
{
    /// <summary>
    /// Holds no state beyond the two collaborators given at construction, so every displayed value
    /// comes from a fresh read.
    /// </summary>
    public class DriveInfoController
    {
        private CommController _commController;
        private DriveInfoViewControls _viewControls;

        public DriveInfoController(CommController commController, DriveInfoViewControls viewControls)
        {
            _commController = commController;
            _viewControls = viewControls;
        }

        /// <summary>
        /// Runs the three refreshes one after another, so the values shown come from separate reads
        /// made at slightly different moments.
        /// </summary>
        public void Load()
        {
            this.UpdateControlword();
            this.UpdateStatusword();
            this.UpdateMonitorData();
        }
        public void UpdateControlword()
        {
            // The word is read once and every bit below comes from this same copy, so the hex text
            // and the sixteen boxes always agree.
            UInt16 controlword = _commController.Read_Controlword();
            _viewControls.Controlword.Text = StringUtils.GetHexString(controlword);
            // Each mask keeps one bit and passes either 0 or that bit's weight, not 0 or 1. For a
            // control word of 0x0006, bit 0 passes 0, bit 1 passes 2 and bit 2 passes 4, so the
            // converter gets a nonzero value only for set bits.
            _viewControls.ControlwordBit0.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x0001);
            _viewControls.ControlwordBit1.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x0002);
            _viewControls.ControlwordBit2.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x0004);
            _viewControls.ControlwordBit3.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x0008);
            _viewControls.ControlwordBit4.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x0010);
            _viewControls.ControlwordBit5.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x0020);
            _viewControls.ControlwordBit6.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x0040);
            _viewControls.ControlwordBit7.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x0080);
            _viewControls.ControlwordBit8.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x0100);
            _viewControls.ControlwordBit9.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x0200);
            _viewControls.ControlwordBit10.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x0400);
            _viewControls.ControlwordBit11.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x0800);
            _viewControls.ControlwordBit12.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x1000);
            _viewControls.ControlwordBit13.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x2000);
            _viewControls.ControlwordBit14.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x4000);
            // 0x8000 is the top bit of the 16-bit word. After promotion to int the masked result
            // is 32768, which is still positive.
            _viewControls.ControlwordBit15.CheckState = UserControlsUtils.ConvertIntToCheckstate(controlword & 0x8000);
        }

        public void UpdateStatusword()
        {
            // Same scheme as the control word: one read, the hex text, then one box per bit taken
            // from that single copy.
            UInt16 statusword = _commController.Read_Statusword();
            _viewControls.Statusword.Text = StringUtils.GetHexString(statusword);
            _viewControls.StatuswordBit0.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x0001);
            _viewControls.StatuswordBit1.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x0002);
            _viewControls.StatuswordBit2.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x0004);
            _viewControls.StatuswordBit3.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x0008);
            _viewControls.StatuswordBit4.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x0010);
            _viewControls.StatuswordBit5.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x0020);
            _viewControls.StatuswordBit6.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x0040);
            _viewControls.StatuswordBit7.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x0080);
            _viewControls.StatuswordBit8.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x0100);
            _viewControls.StatuswordBit9.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x0200);
            _viewControls.StatuswordBit10.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x0400);
            _viewControls.StatuswordBit11.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x0800);
            _viewControls.StatuswordBit12.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x1000);
            _viewControls.StatuswordBit13.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x2000);
            _viewControls.StatuswordBit14.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x4000);
            _viewControls.StatuswordBit15.CheckState = UserControlsUtils.ConvertIntToCheckstate(statusword & 0x8000);
        }

        public void UpdateMonitorData()
        {
            // Each value is read separately and shown as signed decimal text, so negative readings
            // keep their minus sign. Current is a 16-bit value and the other three are 32-bit.
            Int32 posActVal = _commController.Read_PositionActualValue();
            _viewControls.PosActVal.Text = posActVal.ToString();
            Int32 velActVal = _commController.Read_VelocityActualValue();
            _viewControls.VelActVal.Text = velActVal.ToString();
            Int16 currActVal = _commController.Read_CurrentActualValue();
            _viewControls.CurrActVal.Text = currActVal.ToString();
            Int32 dcLinkVolt = _commController.Read_DcLinkVoltage();
            _viewControls.DcLinkVolt.Text = dcLinkVolt.ToString();
        }
    }
}
