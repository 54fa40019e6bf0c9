/*
 * Fills a read-only status page in one refresh. It reads, in order, the status flags, init status
 * flags, status word, last homing error, homing method, actual position and drive error code
 * through CommController, and writes each into the matching view control. Raw flag words are shown
 * in hex and are also decoded by the Model flag classes into check boxes and state strings.
 * Nothing is cached, so every refresh reads everything again.
 */
using DortaLix.Model;
using DortaLix.Utils;

namespace DortaLix.Control
{
    public class HabaneroInfoController
    {
        private CommController _commController;
        private ViewControls.HabaneroInfoViewControls _viewControls;

        public HabaneroInfoController(CommController commController, ViewControls.HabaneroInfoViewControls viewControls)
        {
            this._commController = commController;
            this._viewControls = viewControls;
        }

        /// <summary>
        /// Load does nothing beyond a single full read, so calling Read_HabaneroInfo_Init directly
        /// has the same effect.
        /// </summary>
        public void Load()
        {
            Read_HabaneroInfo_Init();
        }

        /// <summary>
        /// Any exception from a CommController read propagates to the caller. Controls filled
        /// before the failing read keep their new values, and the later ones keep their old values.
        /// </summary>
        public void Read_HabaneroInfo_Init()
        {
            uint statusFlags = _commController.Read_HabaneroStatusFlags();
            _viewControls.HabaneroStatus.Text = StringUtils.GetHexString(statusFlags);
            HabaneroStatusFlags habaneroStatus = new HabaneroStatusFlags(statusFlags);
            this._viewControls.InitDone.CheckState = UserControlsUtils.ConvertBoolToCheckstate(habaneroStatus.InitDone);
            this._viewControls.DoorState.Text = habaneroStatus.GetDoorStateString();
            this._viewControls.HabaneroProfileStatus.Text = habaneroStatus.GetHabaneroProfileStatus();

            uint initStatusFlags = _commController.Read_HabaneroInitStatusFlags();
            _viewControls.HabaneroInitStatus.Text = StringUtils.GetHexString(initStatusFlags);
            HabaneroInitStatusFlags habaneroInitStatus = new HabaneroInitStatusFlags(initStatusFlags);
            this._viewControls.HomingPosAvailable.CheckState = UserControlsUtils.ConvertBoolToCheckstate(habaneroInitStatus.HomingPosAvailable);
            this._viewControls.ZeroPosAvailable.CheckState = UserControlsUtils.ConvertBoolToCheckstate(habaneroInitStatus.ZeroPosAvailable);
            this._viewControls.FrictionProfileAvailable.CheckState = UserControlsUtils.ConvertBoolToCheckstate(habaneroInitStatus.FProfDataAvailable);
            this._viewControls.DoorWeightAvailable.CheckState = UserControlsUtils.ConvertBoolToCheckstate(habaneroInitStatus.DoorWeightAvailable);
            this._viewControls.HabaneroProfilesAvailable.CheckState = UserControlsUtils.ConvertBoolToCheckstate(habaneroInitStatus.HbnProfDataAvailable);

            // Of the status word, only the homing-attained and homing-error bits are shown on this
            // page.
            StatusWordFlags statusWordFlags = new StatusWordFlags(_commController.Read_Statusword());
            this._viewControls.HomingAttainedFlag.CheckState = UserControlsUtils.ConvertBoolToCheckstate(statusWordFlags.HomingAttained);
            this._viewControls.HomingErrorFlag.CheckState = UserControlsUtils.ConvertBoolToCheckstate(statusWordFlags.HomingError);

            short lastHomingError = _commController.Read_LastHomingError();
            _viewControls.LastHomingError.Text = getLastHomingErrorString(lastHomingError);

            // The homing method is a signed byte and is shown as a plain decimal number, negative
            // values included.
            sbyte homingMethod = _commController.Read_HomingMethod();
            _viewControls.HomingMethod.Text = homingMethod.ToString();

            int posActualVal = _commController.Read_PositionActualValue();
            _viewControls.PosActualVal.Text = StringUtils.GetPositionString(posActualVal);

            ushort driveErrorCode = _commController.Read_DriveErrorCode();
            _viewControls.DriveErrorCode.Text = Model.DriveErrorCodes.GetErrorString(driveErrorCode);
        }

        /// <summary>
        /// Formats the code as "code: text". Known codes from 0x100 upward are labelled in hex, but
        /// the fallback prints the value in decimal, so an unknown code 300 shows as "300:
        /// unknown".
        /// </summary>
        private string getLastHomingErrorString(short lastHomingError)
        {
            switch (lastHomingError)
            {
                case 0:
                    return "0: OK";
                case 1:
                    return "1: Door not in CLOSE Pos";
                case 2:
                    return "2: HW LSW not present";
                case 3:
                    return "3: FProf Current too high";
                case 4:
                    return "4: FProf Timeout";
                case 5:
                    return "5: Motor is OFF";
                case 10:
                    return "10: Timeout";
                case 0x100:
                    return "0x100: Negative Distance";
                case 0x101:
                    return "0x101: Travel Distance too low";
                case 0x102:
                    return "0x102: EEPROM Store failed";
                default:
                    return lastHomingError.ToString() + ": unknown";
            }
        }
    }
}
