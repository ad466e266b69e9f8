/*
 * Output of the get-by-id SentenceExtraction transaction, holding the single entity the repository
 * returned in QueryResult.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceExtractionGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Output Properties
		
		public SentenceExtraction QueryResult
		{
			get;
			set;
		}

		#endregion
	}
}
