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
        ReceivedFromPlatform,
        // Names the first commit's code uses, standing for the contract member of the same meaning
        New = Pending,
        ProcessedByExternalService = Processed
    }
}
