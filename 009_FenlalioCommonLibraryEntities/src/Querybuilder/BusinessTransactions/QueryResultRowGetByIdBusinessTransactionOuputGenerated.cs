using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that wraps and holds the output of the Business Transaction Generated
	/// </summary>
	public class QueryResultRowGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// A single row, not a list. It stays null until execution assigns it.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow QueryResult { get; set; }
	} // end of Output
}
