using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that wraps and holds the output of the Business Transaction Generated
	/// </summary>
	public class QueryResultColumnGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// A single column, not a list. It stays null until execution.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn QueryResult { get; set; }
	} // end of Output
}
