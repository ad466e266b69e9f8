using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntityFramework;
using Fenlalio.CommonLibrary.Data.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	/// <summary>
	/// Empty extension point for input fields.
	/// </summary>
	public class LongValuePairGetByIdBusinessTransactionInput :LongValuePairGetByIdBusinessTransactionInputGenerated
	{
	}
}
