using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that wraps and holds the output of the Business Transaction Generated
	/// </summary>
	public class QueryParameterGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// A single entity, not a list. It stays null until execution assigns GetById's result.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameter QueryResult { get; set; }
	} // end of Output
}
