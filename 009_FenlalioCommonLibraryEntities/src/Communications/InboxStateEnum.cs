namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// State of an inbox item (stored as int).
    /// </summary>
    public enum InboxStateEnum
    {
        Received,
        Processed,
        Failed,
        Receiving,
        InProcess,
        // The state of an item still to consume (database/09_communications_agents_items.sql reads 10)
        New = 10,
        Ignore = 666
    }
}
