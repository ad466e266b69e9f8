/*
 * Output of the available-translations query: rows in QueryResult whose FlagImageURI the derived
 * transaction fills after the query.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetAvailableTranslationsBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Output Properties
		
		public CustomList<SentenceGetAvailableTranslationsQueryResultSet> QueryResult
		{
			get;
			set;
		}

		#endregion
	}
}
