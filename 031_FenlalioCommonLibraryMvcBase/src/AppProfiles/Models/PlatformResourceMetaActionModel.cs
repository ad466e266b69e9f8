/*
 * Concrete action model, which Clone also instantiates. Its constructor defers to the generated
 * base, which creates ResourceName and the validator.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

    [System.Serializable]
    public class PlatformResourceMetaActionModel : Generated.PlatformResourceMetaActionModelGenerated
    {

        public PlatformResourceMetaActionModel()
            : base()
        { }
    }
}
