namespace Fenlalio.CommonLibrary.Messages
{
    /// <summary>
    /// Severity of a message.
    /// </summary>
    public enum MessageType
    {
        Info,
        Success,
        Information,
        Warning,
        Error,
        Confirmation
    }
}
