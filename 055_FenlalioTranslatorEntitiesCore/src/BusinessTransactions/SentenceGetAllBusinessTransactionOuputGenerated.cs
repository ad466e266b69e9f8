/*
 * Output of the get-all Sentence transaction, exposing the repository's sentence list as
 * QueryResult.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Output Properties
		
		public CustomList<Sentence> QueryResult
		{
			get;
			set;
		}

		#endregion
	}
}
