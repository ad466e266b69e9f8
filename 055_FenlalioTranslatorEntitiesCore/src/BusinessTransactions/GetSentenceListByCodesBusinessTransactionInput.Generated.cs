/*
 * Holds the codes, the sentence type and the audit flag for the multi-code query.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class GetSentenceListByCodesBusinessTransactionInputGenerated
	{	
		public StringListDataRecord Codes { get; set; }
	
		/// <summary>
		/// Not nullable, so it always has a value. If it is never assigned, the enum's default is
		/// what gets sent.
		/// </summary>
		public SentenceTypeEnum SentenceType { get; set; }
	
		/// <summary>
		/// Nullable, so an unset flag is sent to the repository as null.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}
}
