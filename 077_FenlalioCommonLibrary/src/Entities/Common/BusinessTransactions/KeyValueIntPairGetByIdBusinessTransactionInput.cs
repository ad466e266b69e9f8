/*
 * Empty subclass of the generated input, so the lookup parameters come entirely from it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class KeyValueIntPairGetByIdBusinessTransactionInput :KeyValueIntPairGetByIdBusinessTransactionInputGenerated
	{
	}
}
