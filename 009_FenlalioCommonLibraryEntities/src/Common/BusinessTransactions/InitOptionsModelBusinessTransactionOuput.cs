/*
 * Output type for the options transaction; it carries no data.
 */
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class InitOptionsModelBusinessTransactionOuput : InitOptionsModelBusinessTransactionOuputGenerated
	{
	}
}
