/*
 * Concrete validator for AlertGroupModel that keeps the generated base's rules unchanged.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{ 
    [System.SerializableAttribute()]
    public class AlertGroupModelValidator : Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated.AlertGroupModelValidatorGenerated
    {
    }
}
