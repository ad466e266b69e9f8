/*
 * Concrete collection of action models with no added members.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{

    [System.Serializable]
    public class PlatformResourceMetaActionModelCollection : Generated.PlatformResourceMetaActionModelCollectionGenerated
    {
    }
}
