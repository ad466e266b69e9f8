using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that wraps and holds the input of the Business Transaction Generated
	/// </summary>
	public class QueryResultRowGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Nullable so that "not specified" differs from false. The value is forwarded untouched.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	} // end of Input
}
