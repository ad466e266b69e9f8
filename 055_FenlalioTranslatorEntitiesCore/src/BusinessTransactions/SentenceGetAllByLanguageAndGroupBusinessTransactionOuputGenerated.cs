/*
 * Output of the language-and-group query: the rows held in QueryResult, which the derived
 * transaction later enriches with fallback text.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetAllByLanguageAndGroupBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Output Properties
		
		public CustomList<SentenceGetAllByLanguageAndGroupQueryResultSet> QueryResult
		{
			get;
			set;
		}

		#endregion
	}
}
