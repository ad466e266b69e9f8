using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that wraps and holds the input of the Business Transaction
	/// </summary>
	public class QueryResultRowGetByIdBusinessTransactionInput : QueryResultRowGetByIdBusinessTransactionInputGenerated
	{
	} // end of Input
}
