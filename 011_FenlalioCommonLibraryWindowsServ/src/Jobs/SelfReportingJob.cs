/*
 * Base service class that combines ServiceBase with event-log reporting and self-monitoring calls.
 * Job and log names come from ConfigurationReader on each access. Every event-log method forwards
 * to one EventReporting instance, and the overloads without a source write under JobName.
 * ReportActivity sends a JobEventDataContract value, with its name as the message, through
 * SelfReportingHelper.
 */
using System;
using System.ServiceProcess;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Fenlalio.CommonLibrary.WindowsServicesBase.Configuration;
using Fenlalio.CommonLibrary.WindowsServicesBase.Reporting;
using Fenlalio.CommonLibrary.WindowsServicesBase.SelfReporting;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.Jobs
{
    public abstract class SelfReportingJob : System.ServiceProcess.ServiceBase, IEventReporting
    {
        /// <summary>
        /// Created in the constructor, which runs before any derived constructor, so
        /// SelfMonitoringJob can register its source during construction.
        /// </summary>
        private EventReporting _reportingAgent;
        public string JobName
        {
            get
            {
                return ConfigurationReader.Instance.JobName;
            }
        }
        public string LogName
        {
            get
            {
                return ConfigurationReader.Instance.EventLogName;
            }
        }

        public SelfReportingJob()
        {
            _reportingAgent = new EventReporting();
        }

        public void ReportActivity(JobEventDataContract jobEvent)
        {
            SelfReportingHelper.ReportActivity(this.JobName, jobEvent.ToString(), jobEvent);
        }

        public void CreateEventSource(string eventSourceName, string eventLogName)
        {
            // Source registration targets the local machine; entries are written without a machine
            // name.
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

        public void WriteEventEntry(Exception ex)
        {
            // Writes the text produced by GetAllMessagesAndStackTrace as an Error entry under
            // JobName.
            _reportingAgent.WriteEventEntry(ReportType.Error, ex.GetAllMessagesAndStackTrace(), JobName);
        }

        public void WriteEventEntry(string message)
        {
            // No type is given, so EventReporting records it as Information.
            _reportingAgent.WriteEventEntry(message, JobName);
        }

        public void WriteEventEntry(string message, string eventSourceName)
        {
            _reportingAgent.WriteEventEntry(message, eventSourceName);
        }

        public void WriteEventEntry(ReportType eventType, string message)
        {
            _reportingAgent.WriteEventEntry(eventType, message, JobName);
        }

        public void WriteEventEntry(ReportType eventType, string message, string eventSourceName)
        {
            _reportingAgent.WriteEventEntry(eventType, message, eventSourceName);
        }

    }
}
