/*
 * Instantiable indexing service with no members of its own, so MarkLogEntry2Index and
 * GetAvailableIndexData run as inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Indexing
{
    public class IndexingService : IndexingServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Indexing.IIndexingService
    {
        public IndexingService()
        {
        }
    }
}
