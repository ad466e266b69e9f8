/*
 * Concrete validator that the generated model constructor creates. It adds no rules, so OnValidate
 * still returns true.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{

    [System.Serializable]
    public class PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValidator : Generated.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValidatorGenerated
    {
    }
}
