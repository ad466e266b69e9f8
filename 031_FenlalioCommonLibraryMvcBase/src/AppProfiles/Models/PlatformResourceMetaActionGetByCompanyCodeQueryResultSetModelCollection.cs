/*
 * Concrete, instantiable collection of query result rows, with no members beyond those of the
 * generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{

    [System.Serializable]
    public class PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelCollection : Generated.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelCollectionGenerated
    {
    }
}
