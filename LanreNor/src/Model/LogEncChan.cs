/*
 * Names the two logical encoder channels and checks whether a channel value is one of them.
 */
namespace LanreNor.Model
{
    public static class LogEncChan
    {
        // ==================================================
        // PUBLIC TYPES
        // ==================================================
            public enum Channel
            {
                REF_ENC     = 0,
                TEST_ENC    = 1
            };

        /// <summary>
        /// An enum variable can hold any integer through a cast, so for example (Channel)2 returns
        /// false here.
        /// </summary>
        public static bool IsValidChannel(Channel chan)
        {
            switch(chan)
            {
                case Channel.REF_ENC:
                case Channel.TEST_ENC:
                    return true;
                default:
                    return false;
            }
        }
    }
}
