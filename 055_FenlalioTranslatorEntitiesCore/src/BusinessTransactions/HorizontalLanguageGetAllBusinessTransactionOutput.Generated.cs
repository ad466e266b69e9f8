/*
 * Holds the horizontal languages returned by the get-all query together with the common output
 * fields.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class HorizontalLanguageGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set by ExecuteInternal from the repository's GetAll result.
        /// </summary>
        public CustomList<HorizontalLanguage> QueryResult { get; set; } // HorizontalLanguage
    }

    public class HorizontalLanguageGetAllBusinessTransactionOuput : HorizontalLanguageGetAllBusinessTransactionOuputGenerated 
	{
    }
}
