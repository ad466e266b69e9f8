/*
 * Abstract generated NodeBase of subscription models, adding only a protected constructor so that
 * instances are created through the concrete collection subclass.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
    using System;

    [Serializable]
    public abstract class AlertEventSubscriptionModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlertEventSubscriptionModel>
    {
        protected /* protected */ AlertEventSubscriptionModelCollectionGenerated()
        {
        }
    }
}
