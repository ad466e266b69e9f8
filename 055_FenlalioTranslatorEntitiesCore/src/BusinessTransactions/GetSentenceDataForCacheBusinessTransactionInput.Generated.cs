/*
 * Holds the index bounds and the ordering choice for the cache query.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class GetSentenceDataForCacheBusinessTransactionInputGenerated
	{	
		/// <summary>
		/// The bounds are nullable longs. They are neither validated nor compared to each other
		/// before reaching the repository.
		/// </summary>
		public long? StartIdx { get; set; }
	
		public long? EndIdx { get; set; }
	
		public GetSentenceDataForCacheOrderParamEnum? OrderParam { get; set; }
	}
}
