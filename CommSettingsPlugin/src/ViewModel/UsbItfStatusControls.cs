/*
 * Holds the two text boxes that show the previous USB Tx and Rx events.
 */
using System.Windows.Forms;

namespace CommSettingsPlugin.ViewModel
{
    public class UsbItfStatusControls
    {
        public TextBox PrevTxEvent { get; }
    
        public TextBox PrevRxEvent { get; }

        /// <summary>
        /// Both arguments are TextBox and bind by position only.
        /// </summary>
        public UsbItfStatusControls(TextBox prevTxEvent, TextBox prevRxEvent)
        {
            PrevTxEvent = prevTxEvent;
            PrevRxEvent = prevRxEvent;
        }
    }
}
