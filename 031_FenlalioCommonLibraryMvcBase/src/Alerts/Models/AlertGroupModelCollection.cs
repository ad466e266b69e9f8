/*
 * Concrete tree node holding AlertGroupModel children, adding nothing to its generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    [System.SerializableAttribute()]
    public class AlertGroupModelCollection : Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated.AlertGroupModelCollectionGenerated
    {
    }
}
