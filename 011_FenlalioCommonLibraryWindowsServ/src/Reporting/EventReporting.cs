/*
 * Wraps System.Diagnostics.EventLog for the job and agent classes: it registers and removes event
 * sources, checks and deletes logs, and writes entries. ReportType values are mapped to
 * EventLogEntryType, with Information for anything unmapped. Source and log management take an
 * explicit machine name, while entries go through the static WriteEntry, which takes none.
 */
using System;
using System.Diagnostics;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.Reporting
{
    public class EventReporting : IDisposable
    {
        public EventReporting()
        {
        }

        /// <summary>
        /// The source is recreated even when it exists, so it always ends up mapped to
        /// eventLogName. The machine name is used for the check, the delete and the creation.
        /// </summary>
        public void CreateEventSource(string eventSourceName, string eventLogName, string machineName)
        {
            if (!this.EventSourceExists(eventSourceName, machineName))
            {
                System.Diagnostics.EventLog.CreateEventSource(new EventSourceCreationData(eventSourceName, eventLogName) { MachineName = machineName });
            }
            else
            {
                this.DeleteEventSource(eventSourceName, machineName);
                System.Diagnostics.EventLog.CreateEventSource(new EventSourceCreationData(eventSourceName, eventLogName) { MachineName = machineName });
            }
        }

        public void DeleteEventSource(string eventSourceName, string machineName)
        {
            System.Diagnostics.EventLog.DeleteEventSource(eventSourceName, machineName);
        }

        public bool EventLogExists(string eventLogName, string machineName)
        {
            return System.Diagnostics.EventLog.Exists(eventLogName, machineName);
        }

        public void DeleteEventLog(string eventLogName, string machineName)
        {
            System.Diagnostics.EventLog.Delete(eventLogName, machineName);
        }

        public void WriteEventEntry(string message, string eventSourceName)
        {
            // Entries written without a type are recorded as Information.
            this.WriteEventEntry(ReportType.Information, message, eventSourceName);
        }

        public void WriteEventEntry(ReportType eventType, string message, string eventSourceName)
        {
            // The entry goes to the log the source is registered with.
            System.Diagnostics.EventLog.WriteEntry(eventSourceName, message, this.GetType(eventType));
        }

        private bool EventSourceExists(string eventSourceName, string machineName)
        {
            return System.Diagnostics.EventLog.SourceExists(eventSourceName, machineName);
        }

        /// <summary>
        /// An overload of object.GetType() by parameter list, not a replacement; it maps Failure
        /// and Success to the audit entry types.
        /// </summary>
        private EventLogEntryType GetType(ReportType eventType)
        {
            switch (eventType)
            {
                case ReportType.Error:
                {
                    return EventLogEntryType.Error;
                }
                case ReportType.Failure:
                {
                    return EventLogEntryType.FailureAudit;
                }
                case ReportType.Success:
                {
                    return EventLogEntryType.SuccessAudit;
                }
                case ReportType.Warning:
                {
                    return EventLogEntryType.Warning;
                }
                // Information and any value not listed above both fall through to Information.
                case ReportType.Information:
                default:
                {
                    return EventLogEntryType.Information;
                }
            }
        }

        /// <summary>
        /// Holds no resources, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
