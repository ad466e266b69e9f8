/*
 * Request data for garbage removal: the archive file id, a format name that must be Excel, and
 * whether to delete or only count.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GarbageRemovalFromImportedFileBusinessTransactionInputGenerated
    {
        public string FileID { get; set; }
    
    
        public string Format { get; set; }
    
    
        public bool CheckToDeleteSentences { get; set; }
    
        public GarbageRemovalFromImportedFileBusinessTransactionInputGenerated()
        {
        }
    
    }
}
