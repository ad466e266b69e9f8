/*
 * Wraps the list of rows returned by the sentence list query.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class GetSentenceListByCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Rows are typed as GetSentenceListByCodeQueryResultSet and are stored as returned.
		/// </summary>
		public CustomList<GetSentenceListByCodeQueryResultSet> QueryResult { get; set; }
	}
}
