/*
 * Drive states as values 0 to 5, each with a Description holding its display text for
 * EnumHelper.GetDescription; Unknown is the last, at 5.
 */
using System.ComponentModel;

namespace CANopenCommanderPlugin.Model.Enums
{
    /// <summary>
    /// User-friendly representation of the Drive's Statusword / DS402 Statemachine.
    /// </summary>
    public enum Status
    {
        [Description("Switch on disabled")]
        SwitchOnDisabled = 0,
        [Description("Ready to switch on")]
        ReadyToSwitchOn = 1,
        [Description("Switched on")]
        SwitchedOn = 2,
        [Description("Operation enabled")]
        OperationEnabled = 3,
        [Description("Fault")]
        Fault = 4,
        [Description("Unknown")]
        Unknown = 5
    }
}
