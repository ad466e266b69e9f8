/*
 * Holds the one input of the get-all SentenceExtraction query: a nullable flag that is handed to
 * the repository unchanged.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceExtractionGetAllBusinessTransactionInputGenerated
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
