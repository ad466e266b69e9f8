/*
 * Empty subclass of the generated reference-and-owner row that adds no fields or behaviour.
 */
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	public class GetFenlalioPackageByPackageReferenceAndOwnerQueryResultSet : GetFenlalioPackageByPackageReferenceAndOwnerQueryResultSetGenerated
    {
       
    }
    
}
