namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// How numbers are indexed, as in IndexingMethodTypeDataContract.
    /// </summary>
    public enum IndexingMethodTypeEnum
    {
        OnlyGetNotIndexedNumbers,
        IndexNotIndexed,
        IndexById,
        IndexAll
    }
}
