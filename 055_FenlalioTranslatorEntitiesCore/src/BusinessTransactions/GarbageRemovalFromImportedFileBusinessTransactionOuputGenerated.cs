/*
 * Result data for garbage removal, holding message text, a success flag and a count.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Resources;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GarbageRemovalFromImportedFileBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public string ErrorMessage { get; set; }

        public string InfoMessage { get; set; }

        /// <summary>
        /// Set true only after a delete runs on a non-empty id list; it stays false in count-only
        /// mode.
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// Filled only in count-only mode, from the number of ids read from the sheet.
        /// </summary>
        public long NumberSentecesToDelete { get; set; }

        public GarbageRemovalFromImportedFileBusinessTransactionOuputGenerated()
        {        
        }
            
    }
}
