using System;
using System.Diagnostics;

namespace Fenlalio.CommonLibrary.Common.Logging
{
    /// <summary>
    /// Every level goes through Log with a text category, and IsInfoEnabled always reports true.
    /// </summary>
    public class DebugViewerLogProvider : ILogProvider
    {
        public void Info(string message)
        {
            Log(message, "INFO");
        }

        public void Warn(string message)
        {
            Log(message, "WARN");
        }

        public void Debug(string message)
        {
            Log(message, "DEBUG");
        }

        public void Error(string message)
        {
            Log(message, "ERROR");
        }

        public void Error(Exception ex)
        {
            Log(ex.GetAllMessagesAndStackTrace(), "ERROR");
        }

        public void Fatal(string message)
        {
            Log(message, "FATAL");
        }

        public void Fatal(Exception ex)
        {
            Log(ex.GetAllMessagesAndStackTrace(), "FATAL");
        }

        public bool IsInfoEnabled()
        {
            return true;
        }

        private void Log(string message, string category)
        {
        }


    }

    /// <summary>
    /// Writes to the Windows event log, always with event id 1100, so the entry type is the only
    /// level information kept.
    /// </summary>
    public class EventViewerLogProvider : ILogProvider
    {

        #region ILogProvider Members


        /// <summary>
        /// Info()
        ///     This method logs informational messages to the event log
        /// </summary>
        /// <param name="message">The message to log</param>
        public void Info(string message)
        {
            LogEntry(message, EventLogEntryType.Information, GetDefaultSource(), 1100);
        }


        public void Warn(string message)
        {
            LogEntry(message, EventLogEntryType.Warning, GetDefaultSource(), 1100);
        }


        /// <summary>
        /// The event log has no debug entry type, so debug messages are written as Information and
        /// cannot be told apart from Info.
        /// </summary>
        public void Debug(string message)
        {
            LogEntry(message, EventLogEntryType.Information, GetDefaultSource(), 1100);
        }

        public void Error(string message)
        {
            LogEntry(message, EventLogEntryType.Error, GetDefaultSource(), 1100);
        }

        /// <summary>
        /// Error()
        ///     Log the Application Exception
        /// </summary>
        /// <param name="ex">The exception to log</param>
        public void Error(Exception ex)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // AppendLine leaves a trailing line break after the exception text.
            sb.AppendLine(ex.GetAllMessagesAndStackTrace());
            LogEntry(sb.ToString(), EventLogEntryType.Error, GetDefaultSource(), 1100);
        }

        /// <summary>
        /// Fatal has no entry type of its own either and is written as Error.
        /// </summary>
        public void Fatal(string message)
        {
            LogEntry(message, EventLogEntryType.Error, GetDefaultSource(), 1100);
        }

        /// <summary>
        /// Fatal()
        ///     Log the Application Exception
        /// </summary>
        /// <param name="ex">The exception to log</param>
        public void Fatal(Exception ex)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ex.GetAllMessagesAndStackTrace());
            LogEntry(sb.ToString(), EventLogEntryType.Error, GetDefaultSource(), 1100);
        }
        public bool IsInfoEnabled()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// LogEntry()
        ///     Helper method to log a message to the event viewer
        /// </summary>
        /// <param name="message">Message to log</param>
        /// <param name="entry">EventLogEntry type</param>
        /// <param name="eventLog">EventLog object used to write the event to</param>	
        private void LogEntry(string message, EventLogEntryType entry, EventLog eventLog)
        {
            // Does nothing when eventLog is null. Entries from this overload carry event id 0, not
            // the 1100 the public methods use.
            if (eventLog != null)
            {
                eventLog.WriteEntry(message, entry, 0);
            }
        }

        private void LogEntry(string message, EventLogEntryType entry, string source, int eventId)
        {
            // Checking and creating an event source needs registry access that ordinary accounts
            // often lack, so this can throw a SecurityException.
            if (!EventLog.SourceExists(source))
            {

                // A null or empty LogName falls back to the Application log. A source is bound to
                // its log only when first created, so changing LogName later does not move an
                // existing source.
                string logName = string.IsNullOrEmpty(CommonSettings.LogName) ? "Application" : CommonSettings.LogName;
                // Create the source, if it does not already exist.
                EventLog.CreateEventSource(source, logName);
            }

            // Write an entry to the event log.    
            EventLog.WriteEntry(source, message, entry, eventId);
        }

        private string GetDefaultSource()
        {
            // A fixed prefix plus the application name, so all providers in one application share
            // one event source.
            return "AlneDex:" + CommonSettings.ApplicationName;
        }

        /// <summary>
        /// CreateErrorCacheKey()
        ///     This method creates a key that contains the current UTC timestamp followed by the user context
        /// </summary>
        /// <returns></returns>
        private string CreateErrorCacheKey()
        {
            string key;

            try
            {
                // DateTime.ToString() uses the current culture and whole seconds, so two errors
                // from the same user within one second produce the same key.
                key = "[" + DateTime.UtcNow.ToString() + "-" + Utils.GetUserContext(true) + "]";
            }
            catch (Exception)
            {
                // If the user context cannot be read, the key holds only the timestamp.
                key = "[" + DateTime.UtcNow.ToString() + "]";
            }

            return key;
        }

    }

}
