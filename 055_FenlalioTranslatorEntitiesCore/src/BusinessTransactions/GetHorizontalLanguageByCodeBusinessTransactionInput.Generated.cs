/*
 * Holds the lookup key and the audit flag for the HorizontalLanguage query.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class GetHorizontalLanguageByCodeBusinessTransactionInputGenerated
	{	
		public string Code { get; set; }
	
		/// <summary>
		/// Nullable, so an unset flag reaches the repository as null rather than false.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}
}
