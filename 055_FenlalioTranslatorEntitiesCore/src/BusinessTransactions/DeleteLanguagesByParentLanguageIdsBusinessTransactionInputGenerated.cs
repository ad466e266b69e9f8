/*
 * Holds the request data for that transaction: a list of entity ids and an optional flag, both
 * left unset by the parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Resources;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class DeleteLanguagesByParentLanguageIdsBusinessTransactionInputGenerated
    {
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord Ids { get; set; }
    
    
        /// <summary>
        /// Nullable, so callers can leave it null rather than choosing true or false.
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    
        public DeleteLanguagesByParentLanguageIdsBusinessTransactionInputGenerated()
        {
        }
    
    }
}
