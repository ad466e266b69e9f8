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
        All,
        Archived,
        Blocked,
        Deleted,
        Discarded,
        New,
        Read,
        Recovered,
        Sent,
        Ignore = 666
    }
}
