/*
 * Maps ErrorCode values, such as those returned by CanPacketHandler.SendCanPacket, to message text
 * for display.
 */
namespace CANopenCommander.ExtendedCanTransmission
{
    static class ErrorHandler
    {
        public static string GetErrorString(ErrorCode code)
        {
            // Every branch, including default, assigns errorMessage, so the empty starting value
            // is never returned.
            string errorMessage = "";

            switch (code)
            {
                case ErrorCode.Successful:
                    errorMessage = "Succesful";
                    break;
                case ErrorCode.WrongFormat:
                    errorMessage = "The data has a wrong format";
                    break;
                case ErrorCode.PacketIsToLong:
                    errorMessage ="The packet is too long";
                    break;
                case ErrorCode.GeneralError:
                    errorMessage = "General error. Please contact the support.";
                    break;
                case ErrorCode.CanObjektNotSet:
                    errorMessage ="Please first connect";
                    break;
                // Any value without its own case gets the same text as GeneralError.
                default:
                    errorMessage = "General error. Please contact the support.";
                    break;
            }

            return errorMessage;
        }
    }
}
