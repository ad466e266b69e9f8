/*
 * Row type for GetFileExtensionByCodeInMarketplace; the inherited Fill leaves Code, Name or
 * Extension unset when that column is null.
 */
using System.Data.Common;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents;


namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class GetFileExtensionByCodeInMarketplaceQueryResultSet : GetFileExtensionByCodeInMarketplaceQueryResultSetGenerated    
    {}
}
