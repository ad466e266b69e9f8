/*
 * Concrete collection value node for query result rows, adding nothing to its generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{

    [System.Serializable]
    public class PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
