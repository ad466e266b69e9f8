namespace Fenlalio.CommonLibrary.WindowsServicesBase.Reporting
{
    /// <summary>
    /// Event log operations of agents and jobs; every call targets the local machine.
    /// </summary>
    public interface IEventReporting
    {
        void CreateEventSource(string eventSourceName, string eventLogName);

        void DeleteEventSource(string eventSourceName);

        bool EventLogExists(string eventLogName);

        void DeleteEventLog(string eventLogName);

        void WriteEventEntry(string message, string eventSourceName);

        void WriteEventEntry(ReportType eventType, string message, string eventSourceName);
    }
}
