/*
 * Concrete value node carrying one destination model, with the same two constructors as its
 * generated base: an empty one, and one that passes the given model to the base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using global::Fenlalio.CommonLibrary.MvcLib.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;


    [Serializable]
    public class AlertEventSubscriptionDestinationModelValueNode : AlertEventSubscriptionDestinationModelValueNodeGenerated
    {
        public AlertEventSubscriptionDestinationModelValueNode()
        {
        }

        public AlertEventSubscriptionDestinationModelValueNode(AlertEventSubscriptionDestinationModel value) :
                base(value)
        {
        }
    }
}
