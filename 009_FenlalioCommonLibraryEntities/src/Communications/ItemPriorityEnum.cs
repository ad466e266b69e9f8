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
        // Names the first commit's code uses, standing for the contract member of the same meaning
        HighestPriority = Higher
    }
}
