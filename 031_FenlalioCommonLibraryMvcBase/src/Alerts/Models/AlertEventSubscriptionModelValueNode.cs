/*
 * Concrete value node carrying one subscription model; its empty constructor and its model-taking
 * constructor each forward to the matching generated base constructor.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using global::Fenlalio.CommonLibrary.MvcLib.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;


    [Serializable]
    public class AlertEventSubscriptionModelValueNode : AlertEventSubscriptionModelValueNodeGenerated
    {
        public AlertEventSubscriptionModelValueNode()
        {
        }

        public AlertEventSubscriptionModelValueNode(AlertEventSubscriptionModel value) :
                base(value)
        {
        }
    }
}
