/*
 * Holds four groups of WinForms control references, one class per view. The groups are shared
 * device and firmware text fields, homing configuration inputs and results, a control word and a
 * status word with sixteen bit CheckBoxes each plus four value TextBoxes, and four ListViews for
 * SLS/SLT profiles. Each class follows the same pattern: a constructor takes every control
 * positionally and copies it into a property with a private setter. No member reads or writes the
 * controls, and the classes keep no other state and impose no call order.
 */
using System.Windows.Forms;

namespace DortaLix.ViewControls
{
    /// <summary>
    /// View controls on the Habanero GUIs, including common controls
    /// that do not belong to any specific one
    /// </summary>
    public class GeneralViewControls
    {
        /* Common stuff */
        public TextBox DeviceName { get; private set; }
        /// <summary>
        /// Together with DeviceName, these TextBoxes make up the whole class. Each property holds a
        /// reference, not a copy, so setting Text through it changes the control itself.
        /// </summary>
        public TextBox HardwareString { get; private set; }
        public TextBox FirmwareVersion { get; private set; }
        /// <summary>
        /// FirmwareVersion and FirmwareBuildVariant are bare TextBoxes. Any formatting of the text
        /// shown in them happens in whatever code writes to them, not in this class.
        /// </summary>
        public TextBox FirmwareBuildVariant { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="hardwareString"></param>
        /// <param name="firmwareVersion"></param>
        /// <param name="firmwareBuildVariant"></param>
        public GeneralViewControls(
            TextBox deviceName,
            TextBox hardwareString,
            TextBox firmwareVersion,
            TextBox firmwareBuildVariant)
        {
            // Stores the four arguments in order without checks. Passing the same TextBox twice
            // would make two properties refer to one control, and a null stays null until it is
            // used.
            this.DeviceName = deviceName;
            this.HardwareString = hardwareString;
            this.FirmwareVersion = firmwareVersion;
            this.FirmwareBuildVariant = firmwareBuildVariant;
        }
    }

    /// <summary>
    /// View controls on the Habanero Homing Configuration GUI 
    /// </summary>
    public class HomingViewControls
    {
        /// <summary>
        /// HomingViewControls holds fifty controls: forty-six TextBoxes, two CheckBoxes, one
        /// ListView and one Label. This first run, up to EnableAdvancedCfg, is all TextBoxes except
        /// its final CheckBox, so the position of an argument alone decides which field is which.
        /// </summary>
        public TextBox HomingAcceleration { get; private set; }
        public TextBox HomingSpeedFindPos { get; private set; }
        public TextBox HomingSpeedFProf { get; private set; }
        public TextBox HomingCurrLimit { get; private set; }
        public TextBox HomingTimeout { get; private set; }
        public TextBox HomingDelay { get; private set; }
        public TextBox DoorWeight { get; private set; }
        public TextBox DriveStandbyState { get; private set; }
        public TextBox ClosePos { get; private set; }
        public TextBox OpenPos { get; private set; }
        public TextBox Direction { get; private set; }
        /// <summary>
        /// HomeOffset, the two SwPosLimit boxes and ExtRange are plain TextBoxes. The class
        /// enforces no numeric range and no min-below-max rule; any such check belongs to the code
        /// that reads their text.
        /// </summary>
        public TextBox HomeOffset { get; private set; }
        public TextBox SwPosLimitMin { get; private set; }
        public TextBox SwPosLimitMax { get; private set; }
        public TextBox ExtRange { get; private set; }
        public TextBox HomingOpenOffset { get; private set; }
        public TextBox HomingCloseOffset { get; private set; }
        /// <summary>
        /// The Cfg TextBoxes sit beside TextBoxes of the same base name, POpenPos and
        /// HwLswClosePos. They are independent controls, and nothing here links one to the other.
        /// </summary>
        public TextBox POpenPosCfg { get; private set; }
        public TextBox HwLswClosePosCfg { get; private set; }
        public TextBox POpenPos { get; private set; }
        public TextBox OpenExtPos { get; private set; }
        public TextBox CloseExtPos { get; private set; }
        public TextBox HwLswClosePos { get; private set; }
        public CheckBox EnableAdvancedCfg { get; private set; }

        /// <summary>
        /// The Dwd block holds five setup TextBoxes and sixteen result TextBoxes, followed by one
        /// Label. The results cover open or close, acceleration or deceleration, and average or
        /// peak current.
        /// </summary>
        public TextBox DwdSetupRepetitions { get; private set; }
        public TextBox DwdSetupRange { get; private set; }
        public TextBox DwdSetupSpeed { get; private set; }
        public TextBox DwdSetupAcceleration { get; private set; }
        public TextBox DwdSetupDeceleration { get; private set; }
        public TextBox DwdResultOpenAccAvgCurrent { get; private set; }
        public TextBox DwdResultOpenAccPeakCurrent { get; private set; }
        public TextBox DwdResultOpenDecAvgCurrent { get; private set; }
        public TextBox DwdResultOpenDecPeakCurrent { get; private set; }
        public TextBox DwdResultCloseAccAvgCurrent { get; private set; }
        public TextBox DwdResultCloseAccPeakCurrent { get; private set; }
        public TextBox DwdResultCloseDecAvgCurrent { get; private set; }
        public TextBox DwdResultCloseDecPeakCurrent { get; private set; }
        /// <summary>
        /// These eight TextBoxes mirror the eight results above name for name, with an Avg suffix,
        /// so each result has two TextBoxes. Which one a caller fills is not decided here.
        /// </summary>
        public TextBox DwdResultOpenAccAvgCurrentAvg { get; private set; }
        public TextBox DwdResultOpenAccPeakCurrentAvg { get; private set; }
        public TextBox DwdResultOpenDecAvgCurrentAvg { get; private set; }
        public TextBox DwdResultOpenDecPeakCurrentAvg { get; private set; }
        public TextBox DwdResultCloseAccAvgCurrentAvg { get; private set; }
        public TextBox DwdResultCloseAccPeakCurrentAvg { get; private set; }
        public TextBox DwdResultCloseDecAvgCurrentAvg { get; private set; }
        public TextBox DwdResultCloseDecPeakCurrentAvg { get; private set; }
        /// <summary>
        /// This is the only Label in the class and the last constructor parameter. Unlike the
        /// TextBoxes, it offers no text entry.
        /// </summary>
        public Label DwdResultAverage { get; private set; }

        /// <summary>
        /// This group is declared after the Dwd block but passed to the constructor before it,
        /// right after EnableAdvancedCfg, with ForceProfileData first. Declaration order and
        /// parameter order differ, so read the constructor signature, not this list, when adding or
        /// moving a control.
        /// </summary>
        public CheckBox EnableFProfAvgOverride { get; private set; }
        public TextBox FProfAvgOpenData { get; private set; }
        public TextBox FProfAvgCloseData { get; private set; }
        /// <summary>
        /// ForceProfileData is the class's only ListView. Its columns and rows are not set up here.
        /// </summary>
        public ListView ForceProfileData { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="homingAcceleration"></param>
        /// <param name="homingSpeedFindPos"></param>
        /// <param name="homingSpeedFProf"></param>
        /// <param name="homingCurrLimit"></param>
        /// <param name="homingTimeout"></param>
        /// <param name="homingDelay"></param>
        /// <param name="doorWeight"></param>
        /// <param name="driveStandbyState"></param>
        /// <param name="closePos"></param>
        /// <param name="openPos"></param>
        /// <param name="direction"></param>
        /// <param name="homeOffset"></param>
        /// <param name="swPosLimitMin"></param>
        /// <param name="swPosLimitMax"></param>
        /// <param name="extRange"></param>
        /// <param name="homingOpenOffset"></param>
        /// <param name="homingCloseOffset"></param>
        /// <param name="pOpenPosCfg"></param>
        /// <param name="hwLswClosePosCfg"></param>
        /// <param name="pOpenPos"></param>
        /// <param name="openExtPos"></param>
        /// <param name="closeExtPos"></param>
        /// <param name="hwLswClosePos"></param>
        /// <param name="enableAdvancedCfg"></param>
        /// <param name="forceProfileData"></param>
        /// <param name="enableFProfAvgOverride"></param>
        /// <param name="fProfAvgOpenData"></param>
        /// <param name="fProfAvgCloseData"></param>
        /// <param name="dwdSetupRepetitions"></param>
        /// <param name="dwdSetupRange"></param>
        /// <param name="dwdSetupSpeed"></param>
        /// <param name="dwdSetupAcceleration"></param>
        /// <param name="dwdSetupDeceleration"></param>
        /// <param name="dwdResultOpenAccAvgCurrent"></param>
        /// <param name="dwdResultOpenAccPeakCurrent"></param>
        /// <param name="dwdResultOpenDecAvgCurrent"></param>
        /// <param name="dwdResultOpenDecPeakCurrent"></param>
        /// <param name="dwdResultCloseAccAvgCurrent"></param>
        /// <param name="dwdResultCloseAccPeakCurrent"></param>
        /// <param name="dwdResultCloseDecAvgCurrent"></param>
        /// <param name="dwdResultCloseDecPeakCurrent"></param>
        /// <param name="dwdResultOpenAccAvgCurrentAvg"></param>
        /// <param name="dwdResultOpenAccPeakCurrentAvg"></param>
        /// <param name="dwdResultOpenDecAvgCurrentAvg"></param>
        /// <param name="dwdResultOpenDecPeakCurrentAvg"></param>
        /// <param name="dwdResultCloseAccAvgCurrentAvg"></param>
        /// <param name="dwdResultCloseAccPeakCurrentAvg"></param>
        /// <param name="dwdResultCloseDecAvgCurrentAvg"></param>
        /// <param name="dwdResultCloseDecPeakCurrentAvg"></param>
        /// <param name="dwdResultAverage"></param>
        public HomingViewControls(
            TextBox homingAcceleration,
            TextBox homingSpeedFindPos,
            TextBox homingSpeedFProf,
            TextBox homingCurrLimit,
            TextBox homingTimeout,
            TextBox homingDelay,
            TextBox doorWeight,
            TextBox driveStandbyState,
            TextBox closePos,
            TextBox openPos,
            TextBox direction,
            TextBox homeOffset,
            TextBox swPosLimitMin,
            TextBox swPosLimitMax,
            TextBox extRange,
            TextBox homingOpenOffset,
            TextBox homingCloseOffset,
            TextBox pOpenPosCfg,
            TextBox hwLswClosePosCfg,
            TextBox pOpenPos,
            TextBox openExtPos,
            TextBox closeExtPos,
            TextBox hwLswClosePos,
            CheckBox enableAdvancedCfg,
            ListView forceProfileData,
            CheckBox enableFProfAvgOverride,
            TextBox fProfAvgOpenData,
            TextBox fProfAvgCloseData,
            TextBox dwdSetupRepetitions,
            TextBox dwdSetupRange,
            TextBox dwdSetupSpeed,
            TextBox dwdSetupAcceleration,
            TextBox dwdSetupDeceleration,
            TextBox dwdResultOpenAccAvgCurrent,
            TextBox dwdResultOpenAccPeakCurrent,
            TextBox dwdResultOpenDecAvgCurrent,
            TextBox dwdResultOpenDecPeakCurrent,
            TextBox dwdResultCloseAccAvgCurrent,
            TextBox dwdResultCloseAccPeakCurrent,
            TextBox dwdResultCloseDecAvgCurrent,
            TextBox dwdResultCloseDecPeakCurrent,
            TextBox dwdResultOpenAccAvgCurrentAvg,
            TextBox dwdResultOpenAccPeakCurrentAvg,
            TextBox dwdResultOpenDecAvgCurrentAvg,
            TextBox dwdResultOpenDecPeakCurrentAvg,
            TextBox dwdResultCloseAccAvgCurrentAvg,
            TextBox dwdResultCloseAccPeakCurrentAvg,
            TextBox dwdResultCloseDecAvgCurrentAvg,
            TextBox dwdResultCloseDecPeakCurrentAvg,
            Label dwdResultAverage)
        {
            // Each property gets the argument with the matching name, regardless of its place in
            // the property list. The caller must therefore follow the parameter order, in which
            // forceProfileData is the twenty-fifth argument.
            this.HomingAcceleration = homingAcceleration;
            this.HomingSpeedFindPos = homingSpeedFindPos;
            this.HomingSpeedFProf = homingSpeedFProf;
            this.HomingCurrLimit = homingCurrLimit;
            this.HomingTimeout = homingTimeout;
            this.HomingDelay = homingDelay;
            this.DoorWeight = doorWeight;
            this.DriveStandbyState = driveStandbyState;
            this.ClosePos = closePos;
            this.OpenPos = openPos;
            this.Direction = direction;
            this.HomeOffset = homeOffset;
            this.SwPosLimitMin = swPosLimitMin;
            this.SwPosLimitMax = swPosLimitMax;
            this.ExtRange = extRange;
            this.HomingOpenOffset = homingOpenOffset;
            this.HomingCloseOffset = homingCloseOffset;
            this.POpenPosCfg = pOpenPosCfg;
            this.HwLswClosePosCfg = hwLswClosePosCfg;
            this.POpenPos = pOpenPos;
            this.OpenExtPos = openExtPos;
            this.CloseExtPos = closeExtPos;
            this.HwLswClosePos = hwLswClosePos;
            // EnableAdvancedCfg is a CheckBox and the only non-TextBox among the first twenty-four
            // parameters. That makes it the one spot in that run where a misplaced argument fails
            // to compile.
            this.EnableAdvancedCfg = enableAdvancedCfg;
            this.EnableFProfAvgOverride = enableFProfAvgOverride;
            this.FProfAvgOpenData = fProfAvgOpenData;
            this.FProfAvgCloseData = fProfAvgCloseData;
            // ForceProfileData is assigned after the three FProfAvg controls even though it is
            // passed before them. The order of these stores has no effect, since each property is
            // independent.
            this.ForceProfileData = forceProfileData;

            // The remaining twenty-two assignments store the Dwd setup, result and Avg controls
            // and the Label, in the same order as their parameters.
            this.DwdSetupRepetitions = dwdSetupRepetitions;
            this.DwdSetupRange = dwdSetupRange;
            this.DwdSetupSpeed = dwdSetupSpeed;
            this.DwdSetupAcceleration = dwdSetupAcceleration;
            this.DwdSetupDeceleration = dwdSetupDeceleration;
            this.DwdResultOpenAccAvgCurrent = dwdResultOpenAccAvgCurrent;
            this.DwdResultOpenAccPeakCurrent = dwdResultOpenAccPeakCurrent;
            this.DwdResultOpenDecAvgCurrent = dwdResultOpenDecAvgCurrent;
            this.DwdResultOpenDecPeakCurrent = dwdResultOpenDecPeakCurrent;
            this.DwdResultCloseAccAvgCurrent = dwdResultCloseAccAvgCurrent;
            this.DwdResultCloseAccPeakCurrent = dwdResultCloseAccPeakCurrent;
            this.DwdResultCloseDecAvgCurrent = dwdResultCloseDecAvgCurrent;
            this.DwdResultCloseDecPeakCurrent = dwdResultCloseDecPeakCurrent;
            this.DwdResultOpenAccAvgCurrentAvg = dwdResultOpenAccAvgCurrentAvg;
            this.DwdResultOpenAccPeakCurrentAvg = dwdResultOpenAccPeakCurrentAvg;
            this.DwdResultOpenDecAvgCurrentAvg = dwdResultOpenDecAvgCurrentAvg;
            this.DwdResultOpenDecPeakCurrentAvg = dwdResultOpenDecPeakCurrentAvg;
            this.DwdResultCloseAccAvgCurrentAvg = dwdResultCloseAccAvgCurrentAvg;
            this.DwdResultCloseAccPeakCurrentAvg = dwdResultCloseAccPeakCurrentAvg;
            this.DwdResultCloseDecAvgCurrentAvg = dwdResultCloseDecAvgCurrentAvg;
            this.DwdResultCloseDecPeakCurrentAvg = dwdResultCloseDecPeakCurrentAvg;
            // The Label is stored last. The constructor checks nothing beyond the types in its
            // signature; null arguments are kept as they are.
            this.DwdResultAverage = dwdResultAverage;
        }
    }

    /// <summary>
    /// View controls on the Drive Information GUI
    /// </summary>
    public class DriveInfoViewControls
    {
        /// <summary>
        /// The whole control word has one TextBox, paired with sixteen CheckBoxes numbered 0 to 15.
        /// The class does not tie them together, so code that writes the word must also set each
        /// CheckBox itself.
        /// </summary>
        public TextBox Controlword { get; private set; }
        /// <summary>
        /// By the naming, a word value of 0x0005 would match Bit0 and Bit2 checked and the other
        /// fourteen clear. The mapping itself is done by whatever code sets these controls.
        /// </summary>
        public CheckBox ControlwordBit0 { get; private set; }
        public CheckBox ControlwordBit1 { get; private set; }
        public CheckBox ControlwordBit2 { get; private set; }
        public CheckBox ControlwordBit3 { get; private set; }
        public CheckBox ControlwordBit4 { get; private set; }
        public CheckBox ControlwordBit5 { get; private set; }
        public CheckBox ControlwordBit6 { get; private set; }
        public CheckBox ControlwordBit7 { get; private set; }
        public CheckBox ControlwordBit8 { get; private set; }
        public CheckBox ControlwordBit9 { get; private set; }
        public CheckBox ControlwordBit10 { get; private set; }
        public CheckBox ControlwordBit11 { get; private set; }
        public CheckBox ControlwordBit12 { get; private set; }
        public CheckBox ControlwordBit13 { get; private set; }
        public CheckBox ControlwordBit14 { get; private set; }
        public CheckBox ControlwordBit15 { get; private set; }

        /// <summary>
        /// The Statusword group repeats the control word layout: one TextBox followed by sixteen
        /// CheckBoxes, Bit0 to Bit15.
        /// </summary>
        public TextBox Statusword { get; private set; }
        public CheckBox StatuswordBit0 { get; private set; }
        public CheckBox StatuswordBit1 { get; private set; }
        public CheckBox StatuswordBit2 { get; private set; }
        public CheckBox StatuswordBit3 { get; private set; }
        public CheckBox StatuswordBit4 { get; private set; }
        public CheckBox StatuswordBit5 { get; private set; }
        public CheckBox StatuswordBit6 { get; private set; }
        public CheckBox StatuswordBit7 { get; private set; }
        public CheckBox StatuswordBit8 { get; private set; }
        public CheckBox StatuswordBit9 { get; private set; }
        public CheckBox StatuswordBit10 { get; private set; }
        public CheckBox StatuswordBit11 { get; private set; }
        public CheckBox StatuswordBit12 { get; private set; }
        public CheckBox StatuswordBit13 { get; private set; }
        public CheckBox StatuswordBit14 { get; private set; }
        public CheckBox StatuswordBit15 { get; private set; }

        /// <summary>
        /// Four value TextBoxes close the class. They are declared after both word groups and are
        /// passed last to the constructor.
        /// </summary>
        public TextBox PosActVal { get; private set; }
        public TextBox VelActVal { get; private set; }
        public TextBox CurrActVal { get; private set; }
        public TextBox DcLinkVolt { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cw"></param>
        /// <param name="cw0"></param>
        /// <param name="cw1"></param>
        /// <param name="cw2"></param>
        /// <param name="cw3"></param>
        /// <param name="cw4"></param>
        /// <param name="cw5"></param>
        /// <param name="cw6"></param>
        /// <param name="cw7"></param>
        /// <param name="cw8"></param>
        /// <param name="cw9"></param>
        /// <param name="cw10"></param>
        /// <param name="cw11"></param>
        /// <param name="cw12"></param>
        /// <param name="cw13"></param>
        /// <param name="cw14"></param>
        /// <param name="cw15"></param>
        /// <param name="sw"></param>
        /// <param name="sw0"></param>
        /// <param name="sw1"></param>
        /// <param name="sw2"></param>
        /// <param name="sw3"></param>
        /// <param name="sw4"></param>
        /// <param name="sw5"></param>
        /// <param name="sw6"></param>
        /// <param name="sw7"></param>
        /// <param name="sw8"></param>
        /// <param name="sw9"></param>
        /// <param name="sw10"></param>
        /// <param name="sw11"></param>
        /// <param name="sw12"></param>
        /// <param name="sw13"></param>
        /// <param name="sw14"></param>
        /// <param name="sw15"></param>
        /// <param name="posActVal"></param>
        /// <param name="velActVal"></param>
        /// <param name="currActVal"></param>
        /// <param name="dcLinkVolt"></param>
        public DriveInfoViewControls(
            TextBox cw,
            CheckBox cw0,
            CheckBox cw1,
            CheckBox cw2,
            CheckBox cw3,
            CheckBox cw4,
            CheckBox cw5,
            CheckBox cw6,
            CheckBox cw7,
            CheckBox cw8,
            CheckBox cw9,
            CheckBox cw10,
            CheckBox cw11,
            CheckBox cw12,
            CheckBox cw13,
            CheckBox cw14,
            CheckBox cw15,
            TextBox sw,
            CheckBox sw0,
            CheckBox sw1,
            CheckBox sw2,
            CheckBox sw3,
            CheckBox sw4,
            CheckBox sw5,
            CheckBox sw6,
            CheckBox sw7,
            CheckBox sw8,
            CheckBox sw9,
            CheckBox sw10,
            CheckBox sw11,
            CheckBox sw12,
            CheckBox sw13,
            CheckBox sw14,
            CheckBox sw15,
            TextBox posActVal,
            TextBox velActVal,
            TextBox currActVal,
            TextBox dcLinkVolt)
        {
            // The parameters cw, cw0 to cw15, sw and sw0 to sw15 map by index to the Controlword
            // and Statusword properties; for example, cw3 becomes ControlwordBit3. Passing the bit
            // CheckBoxes out of order would show bits in the wrong boxes without any error.
            this.Controlword = cw;
            this.ControlwordBit0 = cw0;
            this.ControlwordBit1 = cw1;
            this.ControlwordBit2 = cw2;
            this.ControlwordBit3 = cw3;
            this.ControlwordBit4 = cw4;
            this.ControlwordBit5 = cw5;
            this.ControlwordBit6 = cw6;
            this.ControlwordBit7 = cw7;
            this.ControlwordBit8 = cw8;
            this.ControlwordBit9 = cw9;
            this.ControlwordBit10 = cw10;
            this.ControlwordBit11 = cw11;
            this.ControlwordBit12 = cw12;
            this.ControlwordBit13 = cw13;
            this.ControlwordBit14 = cw14;
            this.ControlwordBit15 = cw15;
            // Statusword assignments start here and mirror the control word ones one for one, with
            // sw and sw0 to sw15 in index order.
            this.Statusword = sw;
            this.StatuswordBit0 = sw0;
            this.StatuswordBit1 = sw1;
            this.StatuswordBit2 = sw2;
            this.StatuswordBit3 = sw3;
            this.StatuswordBit4 = sw4;
            this.StatuswordBit5 = sw5;
            this.StatuswordBit6 = sw6;
            this.StatuswordBit7 = sw7;
            this.StatuswordBit8 = sw8;
            this.StatuswordBit9 = sw9;
            this.StatuswordBit10 = sw10;
            this.StatuswordBit11 = sw11;
            this.StatuswordBit12 = sw12;
            this.StatuswordBit13 = sw13;
            this.StatuswordBit14 = sw14;
            this.StatuswordBit15 = sw15;
            // The four remaining TextBoxes are stored last, in parameter order.
            this.PosActVal = posActVal;
            this.VelActVal = velActVal;
            this.CurrActVal = currActVal;
            // DcLinkVolt is the last of the thirty-eight controls. The constructor does nothing
            // beyond these stores.
            this.DcLinkVolt = dcLinkVolt;
        }
    }

    /// <summary>
    /// View controls on the Safety SLS/SLT GUI
    /// </summary>
    public class SafetySlsSltProfileViewControls
    {
        /// <summary>
        /// There are four ListViews, one for each pairing of SLS or SLT with open or close. Each
        /// property holds a reference, so rows added through it appear in that control.
        /// </summary>
        public ListView SlsOpenProfile { get; private set; }
        public ListView SlsCloseProfile { get; private set; }
        public ListView SltOpenProfile { get; private set; }
        public ListView SltCloseProfile { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="slsOpenProfile"></param>
        /// <param name="slsCloseProfile"></param>
        /// <param name="sltOpenProfile"></param>
        /// <param name="sltCloseProfile"></param>
        public SafetySlsSltProfileViewControls(
            ListView slsOpenProfile,
            ListView slsCloseProfile,
            ListView sltOpenProfile,
            ListView sltCloseProfile)
        {
            // The lists are stored in parameter order: SLS open, SLS close, SLT open, SLT close.
            // All four share the ListView type, so swapping any two at the call site compiles but
            // puts each profile in the wrong list.
            this.SlsOpenProfile = slsOpenProfile;
            this.SlsCloseProfile = slsCloseProfile;
            this.SltOpenProfile = sltOpenProfile;
            // After this store, the object only returns these references. The class has private
            // setters and no other members, so the properties stay bound to the same four
            // ListViews.
            this.SltCloseProfile = sltCloseProfile;
        }
    }
}
