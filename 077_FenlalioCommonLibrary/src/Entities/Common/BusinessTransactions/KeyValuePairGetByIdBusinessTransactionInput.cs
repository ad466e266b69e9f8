/*
 * Empty subclass; the id and audit flag come from the generated input.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class KeyValuePairGetByIdBusinessTransactionInput :KeyValuePairGetByIdBusinessTransactionInputGenerated
	{
	}
}
