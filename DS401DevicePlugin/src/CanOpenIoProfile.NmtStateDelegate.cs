using System.Windows.Forms;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;

namespace DS401DevicePlugin
{
	/*
	 * Profile 401 is part of the series of profiles for 
	 * industrial input/output devices.
	 * 
	 * This is the main class for the profile 401 "Device Profile for I/O Modules".
	 */
    public partial class CanOpenIoProfile : CanPluginBase
    {
        /// <summary>
        /// Delegate shape taking a received NMT state as text.
        /// </summary>
        private delegate void asyncCanRxNmtState(string state);

    }
}
