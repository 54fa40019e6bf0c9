/*
 * Turns a drive exception into the text for the error provider. An SDO abort gives its abort
 * description, CANopen, timeout and Hall encoder errors give their own message, anything else
 * gives a generic text, and null gives null.
 */
using System;
using VelbeFen.Communication;
using CANopenCommanderPlugin.Model;

namespace CANopenCommanderPlugin.ViewModel.Helpers
{
    public static class ExceptionSaneMessageProvider
    {
        public static string ExceptionToSaneMessage(Exception ex)
        {
            if (ex != null)
            {
                // Tested first, so an SDO abort gets its description even if it would also match a
                // later test.
                if (ex is SdoAbortException)
                {
                    return (ex as SdoAbortException).SdoAbortDescription;
                }
                else if (ex is CanOpenTimeoutException || ex is CanOpenException)
                {
                    return ex.Message;
                }
                else if (ex is HallEncoderException)
                {
                    return ex.Message;
                }
                else
                    return "Unspecified Error";
            }
            else
                return null;
        }
    }
}
