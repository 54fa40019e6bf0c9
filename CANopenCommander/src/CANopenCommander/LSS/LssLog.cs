/*
 * Writes LSS status messages into one of two text boxes, chosen by the Log value: the quick
 * configuration log or the standard configuration log. Callers pass either free text or an
 * ErrorCode, and an ErrorCode is first turned into a tagged message that ends in a newline. Both
 * public overloads go through one private method, which puts a line break before a new message
 * unless the box is still empty.
 */
using System;
using VelbeFen.LSS;

namespace CANopenCommander.LSS
{
    public class LssLog
    {
        public enum Log { QuickCfg, StdCfg };
        private readonly System.Windows.Forms.TextBox _quickCfgLog;
        private readonly System.Windows.Forms.TextBox _stdCfgLog;

        public LssLog(System.Windows.Forms.TextBox quickCfgLog, System.Windows.Forms.TextBox stdCfgLog)
        {
            _quickCfgLog = quickCfgLog;
            _stdCfgLog = stdCfgLog;
        }

        private void addLogMessage(Log log, string message, bool newline)
        {
            // Any value other than QuickCfg goes to the standard log, not only StdCfg.
            var logWindow = (log == Log.QuickCfg) ? _quickCfgLog : _stdCfgLog;

            // No break is added to an empty box, so the first message starts at the top. For
            // example, adding "A" and then "B" gives "A", a newline, "B".
            if (newline && logWindow.Text != String.Empty)
            {
                logWindow.AppendText(Environment.NewLine);
            }
            logWindow.AppendText(message);
        }

        public void AddLogMessage(Log log, string message, bool newline = true)
        {
            addLogMessage(log, message, newline);
        }

        /// <summary>
        /// Error messages already end in a newline and still ask for a leading break, so two error
        /// entries in a row are separated by a blank line.
        /// </summary>
        public void AddLogMessage(Log log, ErrorCode errorCode)
        {
            addLogMessage(log, getErrorCodeMessage(errorCode), true);
        }

        /// <summary>
        /// Each message starts with an [OK], [Error] or [Warning] tag, and some span two lines.
        /// </summary>
        private string getErrorCodeMessage(ErrorCode errorCode)
        {
            switch (errorCode)
            {
                case ErrorCode.Successful:
                    return "[OK] The operation was successful" + Environment.NewLine;
                case ErrorCode.DeviceNotFound:
                    return "[Error] Device not found" + Environment.NewLine;
                case ErrorCode.NoDeviceFound:
                    return "[Error] No device found specified by the vendor ID and product code table!" + Environment.NewLine;
                case ErrorCode.MoreThanOneDeviceForQuickConfig:
                    return "[Error] More than one device responded!" + Environment.NewLine + "Please use the normal configuration or ensure that only one device is on the CAN bus." + Environment.NewLine;
                case ErrorCode.StoreError:
                    return "[Error] Couldn't store the configuration!" + Environment.NewLine;
                case ErrorCode.NodeIdOutOfRange:
                    return "[Error] The node ID is out of range! The node ID must be between 0x01 and 0x7F or 0xFF." + Environment.NewLine;
                case ErrorCode.BitTimingError:
                    return "[Error] Couldn't set baudrate. Baudrate isn't supported." + Environment.NewLine;
                case ErrorCode.GotNmtResetResponse:
                    return "[Error] One or more devices responded to the NMT reset!" + Environment.NewLine + "Please check for devices that don't support LSS and check the vendor ID and product code table." + Environment.NewLine;
                case ErrorCode.UnsupportedDevicesFound:
                    return "[Error] Unsupported devices found on the bus!" + Environment.NewLine + "Please check for devices that don't support LSS and check the vendor ID and product code table." + Environment.NewLine;
                case ErrorCode.UserAbort:
                    return "[Warning] User abort!" + Environment.NewLine;
                // Codes without their own case show as an unspecified error.
                default:
                    return "[Error] Unspecified error!" + Environment.NewLine;
            }
        }
    }
}
