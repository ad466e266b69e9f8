/*
 * Search result row for BalancePointSearch, adding nothing to its generated base.
 */
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	public class BalancePointSearchQueryResultSet: BalancePointSearchQueryResultSetGenerated
	{
	}
}
