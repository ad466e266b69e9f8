/*
 * Concrete value node for a collection of AlertGroupModel value nodes, adding nothing to its
 * generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{ 
    [System.SerializableAttribute()]
    public class AlertGroupModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated.AlertGroupModelValueNodeCollectionValueNodeGenerated
    {	
    }
}
