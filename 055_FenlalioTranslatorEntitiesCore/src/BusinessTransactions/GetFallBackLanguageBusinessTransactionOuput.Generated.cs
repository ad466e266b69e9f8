/*
 * Defines the result shape of the fallback language lookup, derived from
 * BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class GetFallBackLanguageBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Stays null when the input code is null or no Language matches it.
		/// </summary>
		public Language FallBackLanguage { get; set; }
	}
}
