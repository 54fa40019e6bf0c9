/*
 * Routes log messages to subscribers: LogError, LogInfo and LogDebug tag a message with a LogType
 * and raise the Log event with a LoggerEventArgs carrying both.
 */
using System;

namespace Control_Loading_Setup
{
    public enum LogType
    {
        Info,
        Error,
        Debug
    }

    public class Logger
    {
        #region public members
        /// <summary>
        /// Handlers run synchronously on the calling thread for every logged message, and a Logger
        /// with no handlers attached discards its messages.
        /// </summary>
        public event EventHandler<LoggerEventArgs> Log;

        public void LogError(string message)
        {
            fireLogEvent(message, LogType.Error);
        }

        public void LogInfo(string message)
        {
            fireLogEvent(message, LogType.Info);
        }

        public void LogDebug(string message)
        {
            fireLogEvent(message, LogType.Debug);
        }
        #endregion

        #region private methods
        private void fireLogEvent(string message, LogType type)
        {
            // With no subscriber the delegate is null and invoking it would throw
            // NullReferenceException, so the message is dropped instead.
            if (this.Log != null)
            {
                this.Log(this, new LoggerEventArgs(message, type));
            }
        }
        #endregion
    }

    /// <summary>
    /// The message and its type are set only in the constructor and exposed read-only.
    /// </summary>
    public class LoggerEventArgs : EventArgs
    {
        #region private members
        private String message;
        private LogType messageType;
        #endregion

        #region public properties
        public String Message
        {
            get { return this.message; }
        }

        public LogType MessageType
        {
            get { return this.messageType; }
        }
        #endregion

        #region constructor
        public LoggerEventArgs(String message, LogType messageType)
        {
            this.message = message;
            this.messageType = messageType;
        }
        #endregion
    }
}
