/*
 * Holds the single horizontal language returned by the get-by-id query.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class HorizontalLanguageGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set by ExecuteInternal to whatever GetById returns for Input.Id.
        /// </summary>
        public HorizontalLanguage QueryResult { get; set; } // HorizontalLanguage
    }

    public class HorizontalLanguageGetByIdBusinessTransactionOuput : HorizontalLanguageGetByIdBusinessTransactionOuputGenerated 
	{
    }
}
