/*
 * Groups sixteen WinForms controls of one drive information view into a single object, so other
 * code can reach them by property name instead of by form field. The constructor takes a mix of
 * TextBoxes and CheckBoxes and stores each one in the property of the same name. Nothing else
 * happens here: no control is created, read, changed or subscribed to.
 */
using System.Windows.Forms;

namespace DortaLix.ViewControls
{
    /// <summary>
    /// View controls on the Habanero Drive Information GUI
    /// </summary>
    public class HabaneroInfoViewControls
    {
        /// <summary>
        /// The private setters are used only by the constructor in the shown code, so after
        /// construction each property keeps pointing at the control it was given. The control
        /// itself stays mutable, because only the reference is fixed, not the control's state.
        /// </summary>
        public TextBox HabaneroStatus { get; private set; }
        public CheckBox InitDone { get; private set; }
        public TextBox DoorState { get; private set; }
        public TextBox HabaneroInitStatus { get; private set; }
        public CheckBox HomingPosAvailable { get; private set; }
        public CheckBox ZeroPosAvailable { get; private set; }
        public CheckBox FrictionProfileAvailable { get; private set; }
        public CheckBox DoorWeightAvailable { get; private set; }
        /// <summary>
        /// HomingAttainedFlag and HomingErrorFlag are two independent CheckBoxes. Nothing here
        /// keeps them consistent with each other; whatever code sets their Checked state decides
        /// that.
        /// </summary>
        public CheckBox HomingAttainedFlag { get; private set; }
        public CheckBox HomingErrorFlag { get; private set; }
        public TextBox LastHomingError { get; private set; }
        public TextBox HomingMethod { get; private set; }
        public CheckBox HabaneroProfilesAvailable { get; private set; }
        public TextBox HabaneroProfileStatus { get; private set; }
        public TextBox PosActualVal { get; private set; }
        public TextBox DriveErrorCode { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="habaneroStatus"></param>
        /// <param name="initDone"></param>
        /// <param name="doorState"></param>
        /// <param name="habaneroInitStatus"></param>
        /// <param name="homingPosAvailable"></param>
        /// <param name="zeroPosAvailable"></param>
        /// <param name="frictionProfileAvailable"></param>
        /// <param name="doorWeightAvailable"></param>
        /// <param name="homingAttainedFlag"></param>
        /// <param name="homingErrorFlag"></param>
        /// <param name="lastHomingError"></param>
        /// <param name="homingMethod"></param>
        /// <param name="habaneroProfilesAvailable"></param>
        /// <param name="habaneroProfileStatus"></param>
        /// <param name="posActualVal"></param>
        /// <param name="driveErrorCode"></param>
        public HabaneroInfoViewControls(
            TextBox habaneroStatus,
            CheckBox initDone,
            TextBox doorState,
            TextBox habaneroInitStatus,
            CheckBox homingPosAvailable,
            CheckBox zeroPosAvailable,
            CheckBox frictionProfileAvailable,
            CheckBox doorWeightAvailable,
            CheckBox homingAttainedFlag,
            CheckBox homingErrorFlag,
            TextBox lastHomingError,
            TextBox homingMethod,
            CheckBox habaneroProfilesAvailable,
            TextBox habaneroProfileStatus,
            TextBox posActualVal,
            TextBox driveErrorCode)
        {
            // Arguments are matched to properties purely by position. Several neighbouring
            // parameters share a type, so swapping two TextBox or two CheckBox arguments at the
            // call site still compiles and silently wires the wrong control. No argument is
            // checked, so a null is stored as is and only fails when a caller later uses that
            // property.
            this.HabaneroStatus = habaneroStatus;
            this.InitDone = initDone;
            this.DoorState = doorState;
            this.HabaneroInitStatus = habaneroInitStatus;
            this.HomingPosAvailable = homingPosAvailable;
            this.ZeroPosAvailable = zeroPosAvailable;
            this.FrictionProfileAvailable = frictionProfileAvailable;
            this.DoorWeightAvailable = doorWeightAvailable;
            this.HomingAttainedFlag = homingAttainedFlag;
            this.HomingErrorFlag = homingErrorFlag;
            this.LastHomingError = lastHomingError;
            this.HomingMethod = homingMethod;
            this.HabaneroProfilesAvailable = habaneroProfilesAvailable;
            this.HabaneroProfileStatus = habaneroProfileStatus;
            this.PosActualVal = posActualVal;
            this.DriveErrorCode = driveErrorCode;
        }
    }
}
