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
        Ignore = 666,
        // Names the first commit's code uses for the state the dispatcher's helper sets: an item still to send
        New = Waiting,
        Undefined = Waiting
    }
}
