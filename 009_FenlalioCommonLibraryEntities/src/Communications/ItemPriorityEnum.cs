namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Priority of an inbox or outbox item, lowest first; its int value is the queue priority.
    /// </summary>
    public enum ItemPriorityEnum
    {
        Lower,
        Normal,
        Higher,
        Urgent,
        Critical,
        HighestPriority
    }
}
