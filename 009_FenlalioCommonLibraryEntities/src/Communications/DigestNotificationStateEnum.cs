namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// State of a digest notification item.
    /// </summary>
    public enum DigestNotificationStateEnum
    {
        Waiting,
        Processed,
        Failed,
        Sending
    }
}
