/*
 * Concrete collection value node for action models, with nothing beyond its generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{

    [System.Serializable]
    public class PlatformResourceMetaActionModelValueNodeCollectionValueNode : Generated.PlatformResourceMetaActionModelValueNodeCollectionValueNodeGenerated
    {
    }
}
