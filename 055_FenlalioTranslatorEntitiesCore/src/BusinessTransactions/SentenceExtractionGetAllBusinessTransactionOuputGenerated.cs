/*
 * Output of the get-all SentenceExtraction transaction, carrying the repository's list in
 * QueryResult alongside what BusinessTransactionOutput supplies.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceExtractionGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Output Properties
		
		public CustomList<SentenceExtraction> QueryResult
		{
			get;
			set;
		}

		#endregion
	}
}
