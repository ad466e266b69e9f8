namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Sort order of the inbox item dashboard search.
    /// </summary>
    public enum InboxItemDashboardSearchOrderParamEnum
    {
        VersionDateASC,
        VersionDateDESC
    }
}
