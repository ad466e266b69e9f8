/*
 * Result fields of the availability check. Each field keeps its type default when the check never
 * reaches the code that sets it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Repositories;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
                public class DocumentAvailableBusinessTransactionOuputGenerated : BusinessTransactionOutput
                    { 
                        public bool IsAvailable { get; set; }
                        public DocumentStateEnum DocumentState { get; set; }
                        public FileStateEnum FileState { get; set; }
                        /// <summary>
                        /// Holds the document name from the state lookup, set whether or not the
                        /// document is available.
                        /// </summary>
                        public string UnavailableFileName { get; set; }
                    }
}
