/*
 * Concrete Archive service; its one operation, InitRetrieveFileModel, comes unchanged from
 * ArchiveServiceGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Archive
{
    public class ArchiveService : ArchiveServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Archive.IArchiveService
    {
        public ArchiveService()
        {
        }
    }
}
