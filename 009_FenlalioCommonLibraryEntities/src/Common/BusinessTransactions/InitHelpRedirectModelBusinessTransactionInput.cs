/*
 * Input type for the help-redirect transaction; it carries no data.
 */
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class InitHelpRedirectModelBusinessTransactionInput : InitHelpRedirectModelBusinessTransactionInputGenerated
	{
	}
}
