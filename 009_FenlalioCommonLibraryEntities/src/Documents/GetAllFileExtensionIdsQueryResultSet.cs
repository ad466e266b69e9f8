/*
 * Row type of GetAllFileExtensionIds pages; it adds nothing, so each row carries only the
 * inherited Id.
 */
using System.Data.Common;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents;


namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class GetAllFileExtensionIdsQueryResultSet : GetAllFileExtensionIdsQueryResultSetGenerated    
    {}
}
