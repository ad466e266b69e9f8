using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that wraps and holds the input of the Business Transaction Generated
	/// </summary>
	public class QueryParameterGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Nullable so that "not specified" differs from false; the value is forwarded to the
		/// repository untouched.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	} // end of Input
}
