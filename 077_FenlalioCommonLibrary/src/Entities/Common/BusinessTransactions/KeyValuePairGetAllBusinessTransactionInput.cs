/*
 * Empty subclass whose only parameter is the inherited audit-fields flag.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class KeyValuePairGetAllBusinessTransactionInput :KeyValuePairGetAllBusinessTransactionInputGenerated
	{
	}
}
