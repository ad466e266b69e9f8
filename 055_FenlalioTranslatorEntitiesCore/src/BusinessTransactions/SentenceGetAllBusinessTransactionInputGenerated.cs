/*
 * Single input of the get-all Sentence query: a nullable flag passed through to the repository
 * unchanged.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetAllBusinessTransactionInputGenerated
	{
		#region Input Properties
		
		public bool? GetAuditFields
		{
			get;
			set;
		}

		#endregion
	}
}
