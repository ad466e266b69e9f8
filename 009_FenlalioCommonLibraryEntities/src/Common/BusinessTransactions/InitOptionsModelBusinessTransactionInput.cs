using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Tenders;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class InitOptionsModelBusinessTransactionInput : InitOptionsModelBusinessTransactionInputGenerated
	{
	}
}
