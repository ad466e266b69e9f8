/*
 * Repository for File entities built on the generated repository; before each insert it calls
 * DeleteFilesByFileId with the entity's DocumentFileId.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// Repository class for the namespace Fenlalio.CommonLibrary
    /// </summary>
    public class FileRepository : FileRepositoryGenerated
    {
        #region Construction, Initialization and Destruction

        public FileRepository(string databaseName) : base(databaseName) { }

        #endregion // Construction, Initialization

        #region Event handling functions

        protected override void OnBeforeInsert(File entity)
        {
            // Runs [dbo].[FileDeleteFilesByFileId] with DocumentFileId as DocumentId; the returned
            // list is discarded.
            DeleteFilesByFileId(entity.DocumentFileId);
        }

        #endregion // Event handling functions
    }
}
