using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that wraps and holds the output of the Business Transaction
	/// </summary>
	public class QueryResultRowGetAllBusinessTransactionOuput : QueryResultRowGetAllBusinessTransactionOuputGenerated
	{
	} // end of Output
}
