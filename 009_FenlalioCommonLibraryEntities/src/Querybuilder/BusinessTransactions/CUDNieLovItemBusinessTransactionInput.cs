
/*
 * Adds no members; all state and behaviour come from
 * CUDNieLovItemBusinessTransactionInputGenerated.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	public class CUDNieLovItemBusinessTransactionInput : CUDNieLovItemBusinessTransactionInputGenerated
	{
	}
}
