/*
 * Concrete serializable subscription model that the generated Clone instantiates; all of its
 * members come from the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using global::Fenlalio.CommonLibrary.MvcLib.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;


    [Serializable]
    public class AlertEventSubscriptionModel : AlertEventSubscriptionModelGenerated
    {
    }
}
