namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Sort order of the inbox item search.
    /// </summary>
    public enum InboxItemSearchOrderParamEnum
    {
        VersionDateASC,
        VersionDateDESC
    }
}
