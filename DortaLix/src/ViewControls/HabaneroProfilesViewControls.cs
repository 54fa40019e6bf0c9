/*
 * Bundles the thirty-one WinForms controls of the profile view so they can be passed around as one
 * object. The controls are segment and specifier inputs, a TextBox with twelve status-flag
 * CheckBoxes, an error-segment TextBox, a ListView for profile data, and the AutoTest group. Every
 * property is get-only, so the constructor is the only place where a control can be bound. After
 * that, the object only hands the same references back.
 */
using System.Windows.Forms;

namespace DortaLix.ViewControls
{
    /// <summary>
    /// View controls on the Habanero Profiles GUI
    /// </summary>
    public class HabaneroProfilesViewControls
    {
        /// <summary>
        /// Get-only auto-properties can be assigned only in a constructor. Unlike the private-set
        /// properties in the sibling view classes, these cannot be rebound even from inside the
        /// class.
        /// </summary>
        public TextBox SegmentData0 { get; }
        public TextBox SegmentData1 { get; }
        public TextBox SegmentSpecifier { get; }
        /// <summary>
        /// The segment specifier is spread over one TextBox, three CheckBoxes and two ComboBoxes.
        /// This class only holds them, so keeping the whole-value text and the separate parts in
        /// step is left to the code that writes to them.
        /// </summary>
        public CheckBox SegmentSpecifierApplySegment { get; }
        public CheckBox SegmentSpecifierEndSegment { get; }
        public ComboBox SegmentSpecifierDataSpecifier { get; }
        public CheckBox SegmentSpecifierTorqueMode { get; }
        public ComboBox SegmentSpecifierMotionType { get; }
        public TextBox ProfileConfigStatus { get; }
        /// <summary>
        /// Twelve CheckBoxes follow, each a separate control for one flag beside the
        /// ProfileConfigStatus TextBox. Adding a flag means a new property, a new constructor
        /// parameter and a new assignment, all kept in matching positions.
        /// </summary>
        public CheckBox ProfileConfigStatusValid { get; }
        public CheckBox ProfileConfigStatusEndErr { get; }
        public CheckBox ProfileConfigStatusDataSpecErr { get; }
        public CheckBox ProfileConfigStatusTorqueModeErr { get; }
        public CheckBox ProfileConfigStatusMotionTypeErr { get; }
        public CheckBox ProfileConfigStatusDataErr { get; }
        public CheckBox ProfileConfigStatusSegmSpecErr { get; }
        public CheckBox ProfileConfigStatusPosErr { get; }
        public CheckBox ProfileConfigStatusVelErr { get; }
        public CheckBox ProfileConfigStatusDelayErr { get; }
        public CheckBox ProfileConfigStatusAccelErr { get; }
        public CheckBox ProfileConfigStatusApplyErr { get; }
        public TextBox ErrorSegment { get; }
        public ListView ProfileData { get; }
        /// <summary>
        /// The three AutoTest inputs are NumericUpDown controls, unlike the TextBoxes around them.
        /// The A and B properties are filled from the constructor parameters autoTestProfile1 and
        /// autoTestProfile2.
        /// </summary>
        public NumericUpDown AutoTestProfileA { get; }
        public NumericUpDown AutoTestProfileB { get; }
        public NumericUpDown AutoTestInterval { get; }
        public TextBox AutoTestStatus { get; }
        public TextBox AutoTestCounter { get; }
        public TextBox AutoTestPosition { get; }
        public TextBox AutoTestDoorState { get; }
        public TextBox AutoTestProfileStatus { get; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="segmentData0"></param>
        /// <param name="segmentData1"></param>
        /// <param name="segmentSpecifier"></param>
        /// <param name="segmentSpecifierApplySegment"></param>
        /// <param name="segmentSpecifierEndSegment"></param>
        /// <param name="segmentSpecifierDataSpecifier"></param>
        /// <param name="segmentSpecifierTorqueMode"></param>
        /// <param name="segmentSpecifierMotionType"></param>
        /// <param name="profileConfigStatus"></param>
        /// <param name="profileConfigStatusValid"></param>
        /// <param name="profileConfigStatusEndErr"></param>
        /// <param name="profileConfigStatusDataSpecErr"></param>
        /// <param name="profileConfigStatusTorqueModeErr"></param>
        /// <param name="profileConfigStatusMotionTypeErr"></param>
        /// <param name="profileConfigStatusDataErr"></param>
        /// <param name="profileConfigStatusSegmSpecErr"></param>
        /// <param name="profileConfigStatusPosErr"></param>
        /// <param name="profileConfigStatusVelErr"></param>
        /// <param name="profileConfigStatusDelayErr"></param>
        /// <param name="profileConfigStatusAccelErr"></param>
        /// <param name="profileConfigStatusApplyErr"></param>
        /// <param name="errorSegment"></param>
        /// <param name="profileData"></param>
        /// <param name="autoTestProfile1"></param>
        /// <param name="autoTestProfile2"></param>
        /// <param name="autoTestInterval"></param>
        /// <param name="autoTestStatus"></param>
        /// <param name="autoTestCounter"></param>
        /// <param name="autoTestPosition"></param>
        /// <param name="autoTestDoorState"></param>
        /// <param name="autoTestProfileStatus"></param>
        public HabaneroProfilesViewControls(
            TextBox segmentData0,
            TextBox segmentData1,
            TextBox segmentSpecifier,
            CheckBox segmentSpecifierApplySegment,
            CheckBox segmentSpecifierEndSegment,
            ComboBox segmentSpecifierDataSpecifier,
            CheckBox segmentSpecifierTorqueMode,
            ComboBox segmentSpecifierMotionType,
            TextBox profileConfigStatus,
            CheckBox profileConfigStatusValid,
            CheckBox profileConfigStatusEndErr,
            CheckBox profileConfigStatusDataSpecErr,
            CheckBox profileConfigStatusTorqueModeErr,
            CheckBox profileConfigStatusMotionTypeErr,
            CheckBox profileConfigStatusDataErr,
            CheckBox profileConfigStatusSegmSpecErr,
            CheckBox profileConfigStatusPosErr,
            CheckBox profileConfigStatusVelErr,
            CheckBox profileConfigStatusDelayErr,
            CheckBox profileConfigStatusAccelErr,
            CheckBox profileConfigStatusApplyErr,
            TextBox errorSegment,
            ListView profileData,
            NumericUpDown autoTestProfile1,
            NumericUpDown autoTestProfile2,
            NumericUpDown autoTestInterval,
            TextBox autoTestStatus,
            TextBox autoTestCounter,
            TextBox autoTestPosition,
            TextBox autoTestDoorState,
            TextBox autoTestProfileStatus)
        {
            // Each argument goes to the property in the same position, so the call site must pass
            // all thirty-one controls in exactly the declared order. Many neighbours share a type,
            // so a transposed pair compiles without warning. Nothing is null-checked.
            this.SegmentData0 = segmentData0;
            this.SegmentData1 = segmentData1;
            this.SegmentSpecifier = segmentSpecifier;
            this.SegmentSpecifierApplySegment = segmentSpecifierApplySegment;
            this.SegmentSpecifierEndSegment = segmentSpecifierEndSegment;
            this.SegmentSpecifierDataSpecifier = segmentSpecifierDataSpecifier;
            this.SegmentSpecifierTorqueMode = segmentSpecifierTorqueMode;
            this.SegmentSpecifierMotionType = segmentSpecifierMotionType;
            this.ProfileConfigStatus = profileConfigStatus;
            this.ProfileConfigStatusValid = profileConfigStatusValid;
            this.ProfileConfigStatusEndErr = profileConfigStatusEndErr;
            this.ProfileConfigStatusDataSpecErr = profileConfigStatusDataSpecErr;
            this.ProfileConfigStatusTorqueModeErr = profileConfigStatusTorqueModeErr;
            this.ProfileConfigStatusMotionTypeErr = profileConfigStatusMotionTypeErr;
            this.ProfileConfigStatusDataErr = profileConfigStatusDataErr;
            this.ProfileConfigStatusSegmSpecErr = profileConfigStatusSegmSpecErr;
            this.ProfileConfigStatusPosErr = profileConfigStatusPosErr;
            this.ProfileConfigStatusVelErr = profileConfigStatusVelErr;
            this.ProfileConfigStatusDelayErr = profileConfigStatusDelayErr;
            this.ProfileConfigStatusAccelErr = profileConfigStatusAccelErr;
            this.ProfileConfigStatusApplyErr = profileConfigStatusApplyErr;
            this.ErrorSegment = errorSegment;
            this.ProfileData = profileData;
            // The first profile argument becomes AutoTestProfileA and the second becomes
            // AutoTestProfileB. Parameters say 1 and 2 while properties say A and B, but this
            // order fixes the mapping.
            this.AutoTestProfileA = autoTestProfile1;
            this.AutoTestProfileB = autoTestProfile2;
            this.AutoTestInterval = autoTestInterval;
            this.AutoTestStatus = autoTestStatus;
            this.AutoTestCounter = autoTestCounter;
            this.AutoTestPosition = autoTestPosition;
            this.AutoTestDoorState = autoTestDoorState;
            // This is the last store. The constructor does no other work, so none of the controls
            // is read, modified or hooked to events here.
            this.AutoTestProfileStatus = autoTestProfileStatus;
        }
    }
}
