/*
 * Concrete value node for one action model, passing both constructors unchanged to the generated
 * base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{

    [System.Serializable]
    public class PlatformResourceMetaActionModelValueNode : Generated.PlatformResourceMetaActionModelValueNodeGenerated
    {
        public PlatformResourceMetaActionModelValueNode()
            : base() { }

        public PlatformResourceMetaActionModelValueNode(PlatformResourceMetaActionModel value)
            : base(value) { }
    }
}
