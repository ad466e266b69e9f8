// Entity-side enum of the logging module that the adapter maps to and from; members follow
// IndexingMethodTypeDataContract.
namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public enum IndexingMethodTypeEnum
    {
        OnlyGetNotIndexedNumbers,
        IndexNotIndexed,
        IndexById,
        IndexAll,
    }
}
