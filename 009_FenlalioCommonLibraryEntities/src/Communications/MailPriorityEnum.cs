namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Priority of a mail message.
    /// </summary>
    public enum MailPriorityEnum
    {
        Low,
        Normal,
        High
    }
}
