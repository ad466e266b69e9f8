/*
 * Row type returned by GetBalancePointByCompanyCodeAndName, adding nothing to its generated base.
 */
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	public class GetBalancePointByCompanyCodeAndNameQueryResultSet: GetBalancePointByCompanyCodeAndNameQueryResultSetGenerated
	{
	}
}
