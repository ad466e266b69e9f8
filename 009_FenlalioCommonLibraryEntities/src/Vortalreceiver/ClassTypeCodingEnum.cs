namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    /// <summary>
    /// Serialization type codes of the publish list entities. Each value keys binary and XML
    /// streams, so it must stay unique among all entity type codes and must not change.
    /// </summary>
    public enum ClassTypeCodingEnum
    {
        PublishListData = -1019939876,
        PublishListDataItem = 1462098431
    }
}
