/*
 * Carries the language code whose fallback language is requested.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class GetFallBackLanguageBusinessTransactionInputGenerated
	{	
		/// <summary>
		/// This value may be null. In that case the transaction skips the lookup and returns no
		/// fallback language.
		/// </summary>
		public string LanguageCode { get; set; }
	}
}
