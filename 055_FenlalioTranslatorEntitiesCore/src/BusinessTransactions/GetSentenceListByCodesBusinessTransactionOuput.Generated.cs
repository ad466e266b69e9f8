/*
 * Wraps the Sentence entities found for the requested codes.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class GetSentenceListByCodesBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Filled directly from the repository call, with no filtering or null check here.
		/// </summary>
		public CustomList<Sentence> QueryResult { get; set; }
	}
}
