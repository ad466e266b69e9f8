/*
 * Wraps an AlertGroupModel as a value node, passing both constructor forms straight to the
 * generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    [System.SerializableAttribute()]
    public class AlertGroupModelValueNode : Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated.AlertGroupModelValueNodeGenerated
    {
        public AlertGroupModelValueNode() : base()
        {

        }

        public AlertGroupModelValueNode(AlertGroupModel value) : base(value)
        {

        }
    }
}
