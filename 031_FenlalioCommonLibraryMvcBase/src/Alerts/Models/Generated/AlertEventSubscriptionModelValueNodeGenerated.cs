/*
 * Abstract generated base of the value node that carries one subscription model through
 * MVCEntityModelValueNodeBase. It has an empty constructor and one that passes a given model to
 * the base; the concrete subclass repeats both as public constructors.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    using global::Fenlalio.CommonLibrary.MvcLib.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
    using System;

    [Serializable]
    public abstract class AlertEventSubscriptionModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertEventSubscriptionModel>
    {
        public AlertEventSubscriptionModelValueNodeGenerated()
        {
        }

        public AlertEventSubscriptionModelValueNodeGenerated(global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertEventSubscriptionModel value) : 
                base(value)
        {
        }
    }
}
