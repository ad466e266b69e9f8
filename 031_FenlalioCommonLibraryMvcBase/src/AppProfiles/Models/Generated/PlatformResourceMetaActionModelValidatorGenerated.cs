/*
 * Validation hook for PlatformResourceMetaActionModel. OnValidate checks nothing, so every model
 * passes whatever its values are.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{

    [System.Serializable]
    public abstract class PlatformResourceMetaActionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<PlatformResourceMetaActionModel>
    {
        protected override bool OnValidate(PlatformResourceMetaActionModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
}
