/*
 * Wraps the list of result rows produced by the cache query.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class GetSentenceDataForCacheBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// One GetSentenceDataForCacheQueryResultSet per returned row, exactly as the repository
		/// produced them.
		/// </summary>
		public CustomList<GetSentenceDataForCacheQueryResultSet> QueryResult { get; set; }
	}
}
