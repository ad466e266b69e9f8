/*
 * Holds the rows returned by the vertical-codes lookup, on top of the common output fields.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetVerticalCodesByLanguageIdsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Each row is serialized as a QueryResult element inside the array.
		/// </summary>
		[XmlArrayItem("QueryResult")]
        public CustomList<GetVerticalCodesByLanguageIdsQueryResultSet> QueryResult { get; set; }
    }

    public class GetVerticalCodesByLanguageIdsBusinessTransactionOuput : GetVerticalCodesByLanguageIdsBusinessTransactionOuputGenerated 
	{
    }
}
