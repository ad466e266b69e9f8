/*
 * Concrete action model validator, created by the model constructor. It adds no rules.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{

    [System.Serializable]
    public class PlatformResourceMetaActionModelValidator : Generated.PlatformResourceMetaActionModelValidatorGenerated
    {
    }
}
