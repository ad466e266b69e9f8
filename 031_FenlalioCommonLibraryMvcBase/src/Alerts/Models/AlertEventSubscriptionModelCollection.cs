/*
 * Concrete serializable node collection of subscription models; it can be instantiated, whereas
 * its generated base, with a protected constructor, cannot.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
    using System;
    using global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;


    [Serializable]
    public class AlertEventSubscriptionModelCollection : AlertEventSubscriptionModelCollectionGenerated
    {
    }
}
