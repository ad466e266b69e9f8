using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that wraps and holds the output of the Business Transaction Generated
	/// </summary>
	public class QueryResultRowGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Null until execution stores the collection from GetAll.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow> QueryResult { get; set; }
	} // end of Output
}
