/*
 * Abstract generated base of the destination model collection: a NodeBase typed to
 * AlertEventSubscriptionDestinationModel whose protected constructor limits creation to
 * subclasses.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
    using System;

    [Serializable]
    public abstract class AlertEventSubscriptionDestinationModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlertEventSubscriptionDestinationModel>
    {
        protected AlertEventSubscriptionDestinationModelCollectionGenerated()
        {
        }
    }
}
