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
        // The states of an item still to send (database/09_communications_agents_items.sql reads 7)
        New = 6,
        Undefined = 7,
        Ignore = 666
    }
}
