/*
 * Holds the rows returned by the vertical-languages query alongside the common output fields.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetVerticalLanguagesBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Each row serializes as a QueryResult element within the array.
		/// </summary>
		[XmlArrayItem("QueryResult")]
        public CustomList<GetVerticalLanguagesQueryResultSet> QueryResult { get; set; }
    }

    public class GetVerticalLanguagesBusinessTransactionOuput : GetVerticalLanguagesBusinessTransactionOuputGenerated 
	{
    }
}
