namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Sort order of the outbox item search.
    /// </summary>
    public enum OutboxItemSearchOrderParamEnum
    {
        VersionDateASC,
        VersionDateDESC
    }
}
