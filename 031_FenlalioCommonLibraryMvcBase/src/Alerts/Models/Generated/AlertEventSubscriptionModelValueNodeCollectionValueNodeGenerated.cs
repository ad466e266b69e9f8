/*
 * Abstract generated base of the subscription collection node, built on
 * MVCEntityModelValueNodeCollectionBase with subscription value nodes as items and subscription
 * models as their values. Its only constructor is protected, so it is created through its
 * subclass.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    using global::Fenlalio.CommonLibrary.MvcLib.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
    using System;

    [Serializable]
    public abstract class AlertEventSubscriptionModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertEventSubscriptionModelValueNode, global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertEventSubscriptionModel>
    {
        protected /* protected */ AlertEventSubscriptionModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
