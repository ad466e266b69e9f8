namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// State of a platform external item in its integration with an outside service (stored as int).
    /// </summary>
    public enum IntegrationStateEnum
    {
        Pending,
        Processed,
        Failed,
        Sent,
        InProcess,
        WaitingForRetry,
        Archived,
        ToBeProcessedConnect,
        CONN_ERROR,
        ERROR,
        FORMAT_ERROR,
        IN_PROCESS,
        INTEGRATED,
        New,
        PROCESS_COMPLETED,
        PROCESS_ERROR,
        PROCESS_IN_PROGRESS,
        ProcessedByExternalService,
        ReceivedFromPlatform
    }
}
