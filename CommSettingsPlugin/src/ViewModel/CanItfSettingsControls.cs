/*
 * Holds the form controls for the CAN interface settings in one object. Every reference is set
 * once in the constructor and cannot be replaced.
 */
using System.Windows.Forms;

namespace CommSettingsPlugin.ViewModel
{
    public class CanItfSettingsControls
    {
        public NumericUpDown NodeId { get; }
        public ComboBox Baudrate { get; }
        public CheckBox CanToDevAccess { get; }
        public CheckBox AutoResolveBusOff { get; }
        public CheckBox ApplyBaudrateOnWrite { get; }

        /// <summary>
        /// Arguments are positional, and the three checkboxes share a type, so swapping them
        /// compiles silently.
        /// </summary>
        public CanItfSettingsControls(NumericUpDown nodeId, ComboBox baudrate, CheckBox canToDevAccess, CheckBox autoResolveBusOff, CheckBox applyBaudrateOnWrite)
        {
            NodeId = nodeId;
            Baudrate = baudrate;
            CanToDevAccess = canToDevAccess;
            AutoResolveBusOff = autoResolveBusOff;
            ApplyBaudrateOnWrite = applyBaudrateOnWrite;
        }
    }
}
