/*
 * Input for creating a temporary document. FileName becomes both the document's name and its
 * description, FileId links to the stored file, FileSize is stored as the document's size, and
 * Owners are copied onto the document.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CreateTempDocumentBusinessTransactionInputGenerated
    {

#region Properties

        public string FileName { get; set; }
        
        public string FileId { get; set; }
        
        public long FileSize { get; set; }
        
        public CustomList<Owner> Owners { get; set; }

#endregion
    }
}
