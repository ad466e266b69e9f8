namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// State of an error recorded for an inbox or outbox item.
    /// </summary>
    public enum ItemErrorStateEnum
    {
        Failed
    }
}
