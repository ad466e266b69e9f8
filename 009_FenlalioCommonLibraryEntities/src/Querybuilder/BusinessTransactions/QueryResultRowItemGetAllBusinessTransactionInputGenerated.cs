using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that wraps and holds the input of the Business Transaction Generated
	/// </summary>
	public class QueryResultRowItemGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Nullable so that "not specified" differs from false. It is not interpreted here.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	} // end of Input
}
