namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Sort order of the outbox item dashboard search.
    /// </summary>
    public enum OutboxItemDashboardSearchOrderParamEnum
    {
        VersionDateASC,
        VersionDateDESC
    }
}
