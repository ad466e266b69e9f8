/*
 * Abstract generated base of a collection node, built on MVCEntityModelValueNodeCollectionBase,
 * whose items are destination value nodes carrying destination models. Its only constructor is
 * protected, so it is reached through the concrete subclass.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    using global::Fenlalio.CommonLibrary.MvcLib.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
    using System;

    [Serializable]
    public abstract class AlertEventSubscriptionDestinationModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertEventSubscriptionDestinationModelValueNode, global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertEventSubscriptionDestinationModel>
    {
        protected /* protected */ AlertEventSubscriptionDestinationModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
