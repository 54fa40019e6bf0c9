/*
 * Delivers log messages as events. LogData wraps a category and a text in LoggingEventArgs and
 * raises DataLogged, and every message after Dispose is dropped.
 */
using System;

namespace DriveCyclicTestPlugin.Control
{
    public class LoggingEventArgs : EventArgs
    {
        public LoggingEventArgs(LogCategory category, string message)
        {
            Message = message;
            Category = category;
        }

        public string Message { get; private set; }

        public LogCategory Category { get; private set; }

        public enum LogCategory
        {
            CommNmt,
            CommSdoRead,
            CommSdoWrite,
            CommPdoSend,
            CommPdoReceive,
            MotionState,
            Info
        }
    }

    /// <summary>
    /// Provide logging capability to clients, which use this class.
    /// </summary>
    public class LoggingController : IDisposable
    {
        /// <summary>
        /// Set only by Dispose and never reset.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Subscribe to receive logging events.
        /// Is triggered with the 'LogData'-callback
        /// </summary>
        public event EventHandler<LoggingEventArgs> DataLogged;

        public void Dispose()
        {
            disposed = true;
        }

        /// <summary>
        /// Callback
        /// </summary>
        public void LogData(LoggingEventArgs.LogCategory category, string message)
        {
            if (disposed)
            {
                return;
            }

            // The handler is copied first, so an unsubscribe between the null check and the call
            // cannot leave it null. With no subscribers, the message is discarded.
            var dataLogged = DataLogged;
            if (dataLogged != null)
            {
                dataLogged(this, new LoggingEventArgs(category, message));
            }
        }
    }
}
