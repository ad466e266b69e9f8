/*
 * Result data for that transaction, built on the shared BusinessTransactionOutput base and
 * carrying a list of Language entities.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class DeleteLanguagesByParentLanguageIdsBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Stays null until something assigns it; the constructor does not create an empty list.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<Language> QueryResult { get; set; }

        public DeleteLanguagesByParentLanguageIdsBusinessTransactionOuputGenerated()
        {        
        }
            
    }
}
