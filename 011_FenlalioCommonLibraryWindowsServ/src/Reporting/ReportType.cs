namespace Fenlalio.CommonLibrary.WindowsServicesBase.Reporting
{
    /// <summary>
    /// Kind of an event log entry; EventReporting maps it to EventLogEntryType.
    /// </summary>
    public enum ReportType
    {
        Information,
        Warning,
        Error,
        Success,
        Failure
    }
}
