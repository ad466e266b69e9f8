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
        Ignore = 666,
        // The name InboxItem.Persist reads for the state ReceiveMessage sets: an item still to consume
        New = Received
    }
}
