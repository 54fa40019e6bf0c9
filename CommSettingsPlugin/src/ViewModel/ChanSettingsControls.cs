/*
 * Holds the 25 checkboxes for one channel's settings. Controls uses this type for five separate
 * channels, so each channel gets its own instance. There is one ConsumeOwnSdo box, then three
 * parallel sets of eight, Filter, TxBridge and RxBridge, each naming the same eight message kinds
 * in the same order.
 */
using System.Windows.Forms;

namespace CommSettingsPlugin.ViewModel
{
    public class ChanSettingsControls
    {
        /// <summary>
        /// Get-only, so a channel's checkbox set is fixed once built.
        /// </summary>
        public CheckBox ConsumeOwnSdo { get; }
        /// <summary>
        /// The Filter group shares its eight suffixes and their order with both bridge groups.
        /// </summary>
        public CheckBox FilterNmt { get; }
        public CheckBox FilterEmcy { get; }
        public CheckBox FilterSrdo { get; }
        public CheckBox FilterPdo { get; }
        public CheckBox FilterSdo { get; }
        public CheckBox FilterNcp { get; }
        public CheckBox FilterEc { get; }
        public CheckBox FilterLss { get; }
        public CheckBox TxBridgeNmt { get; }
        public CheckBox TxBridgeEmcy { get; }
        public CheckBox TxBridgeSrdo { get; }
        public CheckBox TxBridgePdo { get; }
        public CheckBox TxBridgeSdo { get; }
        public CheckBox TxBridgeNcp { get; }
        public CheckBox TxBridgeEc { get; }
        public CheckBox TxBridgeLss { get; }
        public CheckBox RxBridgeNmt { get; }
        public CheckBox RxBridgeEmcy { get; }
        public CheckBox RxBridgeSrdo { get; }
        public CheckBox RxBridgePdo { get; }
        public CheckBox RxBridgeSdo { get; }
        public CheckBox RxBridgeNcp { get; }
        public CheckBox RxBridgeEc { get; }
        public CheckBox RxBridgeLss { get; }

        /// <summary>
        /// All 25 parameters are CheckBox and bind by position only. A call that swaps two of them
        /// still compiles and wires the wrong box, so argument order must follow the parameter list
        /// exactly.
        /// </summary>
        public ChanSettingsControls(CheckBox consumeOwnSdo, CheckBox filterNmt, CheckBox filterEmcy, CheckBox filterSrdo, CheckBox filterPdo, CheckBox filterSdo, CheckBox filterNcp, CheckBox filterEc, CheckBox filterLss, CheckBox txBridgeNmt, CheckBox txBridgeEmcy, CheckBox txBridgeSrdo, CheckBox txBridgePdo, CheckBox txBridgeSdo, CheckBox txBridgeNcp, CheckBox txBridgeEc, CheckBox txBridgeLss, CheckBox rxBridgeNmt, CheckBox rxBridgeEmcy, CheckBox rxBridgeSrdo, CheckBox rxBridgePdo, CheckBox rxBridgeSdo, CheckBox rxBridgeNcp, CheckBox rxBridgeEc, CheckBox rxBridgeLss)
        {
            ConsumeOwnSdo = consumeOwnSdo;
            FilterNmt = filterNmt;
            FilterEmcy = filterEmcy;
            FilterSrdo = filterSrdo;
            FilterPdo = filterPdo;
            FilterSdo = filterSdo;
            FilterNcp = filterNcp;
            FilterEc = filterEc;
            FilterLss = filterLss;
            TxBridgeNmt = txBridgeNmt;
            TxBridgeEmcy = txBridgeEmcy;
            TxBridgeSrdo = txBridgeSrdo;
            TxBridgePdo = txBridgePdo;
            TxBridgeSdo = txBridgeSdo;
            TxBridgeNcp = txBridgeNcp;
            TxBridgeEc = txBridgeEc;
            TxBridgeLss = txBridgeLss;
            RxBridgeNmt = rxBridgeNmt;
            RxBridgeEmcy = rxBridgeEmcy;
            RxBridgeSrdo = rxBridgeSrdo;
            RxBridgePdo = rxBridgePdo;
            RxBridgeSdo = rxBridgeSdo;
            RxBridgeNcp = rxBridgeNcp;
            RxBridgeEc = rxBridgeEc;
            RxBridgeLss = rxBridgeLss;
        }
    }
}
