/*
 * Gives agents the event-log operations by forwarding each call to one EventReporting instance
 * created in the constructor. Source and log management target the local machine through
 * Environment.MachineName, while entries are written with only the source name. The overload
 * without a type leaves the choice to EventReporting, which uses Information.
 */
using System;
using Fenlalio.CommonLibrary.WindowsServicesBase.Reporting;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.Agent
{
    public abstract class SelfReportingAgent : IEventReporting
    {
        /// <summary>
        /// Created before any derived constructor body runs, which AgentBase relies on when it
        /// registers its source.
        /// </summary>
        private EventReporting _reportingAgent;

        public SelfReportingAgent()
        {
            _reportingAgent = new EventReporting();
        }

        public void CreateEventSource(string eventSourceName, string eventLogName)
        {
            _reportingAgent.CreateEventSource(eventSourceName, eventLogName, System.Environment.MachineName);
        }

        public void DeleteEventSource(string eventSourceName)
        {
            _reportingAgent.DeleteEventSource(eventSourceName, System.Environment.MachineName);
        }

        public bool EventLogExists(string eventLogName)
        {
            return _reportingAgent.EventLogExists(eventLogName, System.Environment.MachineName);
        }

        public void DeleteEventLog(string eventLogName)
        {
            _reportingAgent.DeleteEventLog(eventLogName, System.Environment.MachineName);
        }

        public void WriteEventEntry(string message, string eventSourceName)
        {
            _reportingAgent.WriteEventEntry(message, eventSourceName);
        }

        public void WriteEventEntry(ReportType eventType, string message, string eventSourceName)
        {
            _reportingAgent.WriteEventEntry(eventType, message, eventSourceName);
        }
    }
}
