/*
 * Exception type that adds no state or behavior to Exception and offers only a parameterless and a
 * message constructor.
 */
using System;

namespace Control_Loading_Setup
{
    public class NotInitializedException : Exception
    {
        public NotInitializedException()
            : base()
        {
        }

        public NotInitializedException(String message)
            : base(message)
        {
        }
    }
}
