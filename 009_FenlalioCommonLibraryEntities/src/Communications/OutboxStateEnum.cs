namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// State of an outbox item on its way out (stored as int).
    /// </summary>
    public enum OutboxStateEnum
    {
        Waiting,
        Sent,
        Failed,
        Sending,
        AwaitingConfirmation,
        InProgress,
        New,
        Undefined,
        Unknown,
        WaitingToSend,
        Ignore = 666
    }
}
