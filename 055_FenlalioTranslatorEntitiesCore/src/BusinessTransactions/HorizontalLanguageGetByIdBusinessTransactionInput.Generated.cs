/*
 * Holds the id to fetch and the optional audit-field flag.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class HorizontalLanguageGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Not nullable, so an input left unset sends 0 to the repository.
        /// </summary>
        public Int64 Id { get; set; } // long
        public Nullable<Boolean> GetAuditFields { get; set; } // Nullable<bool>
    }

    public class HorizontalLanguageGetByIdBusinessTransactionInput : HorizontalLanguageGetByIdBusinessTransactionInputGenerated
    {
    }
}
