/*
 * Result data for all languages, carrying Language entities rather than query rows.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Resources;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetAllLanguagesBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal assigns the repository's GetAll result.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<Language> Languages { get; set; }

        public GetAllLanguagesBusinessTransactionOuputGenerated()
        {        
        }
            
    }
}
