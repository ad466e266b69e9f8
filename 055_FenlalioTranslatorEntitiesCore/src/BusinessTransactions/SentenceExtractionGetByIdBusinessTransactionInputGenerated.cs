/*
 * Inputs of the get-by-id SentenceExtraction query: a long Id, which is 0 when unset, and a
 * nullable audit-fields flag.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceExtractionGetByIdBusinessTransactionInputGenerated
	{
		#region Input Properties
		
		public long Id
		{
			get;
			set;
		}

		public bool? GetAuditFields
		{
			get;
			set;
		}

		#endregion
	}
}
