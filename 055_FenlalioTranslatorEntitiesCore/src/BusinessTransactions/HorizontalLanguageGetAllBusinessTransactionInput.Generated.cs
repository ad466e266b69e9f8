/*
 * Holds the single option of the get-all query.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class HorizontalLanguageGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable so it can be left unset; the repository receives it unchanged.
        /// </summary>
        public Nullable<Boolean> GetAuditFields { get; set; } // Nullable<bool>
    }

    public class HorizontalLanguageGetAllBusinessTransactionInput : HorizontalLanguageGetAllBusinessTransactionInputGenerated
    {
    }
}
