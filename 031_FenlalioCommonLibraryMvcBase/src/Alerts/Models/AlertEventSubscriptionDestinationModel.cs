/*
 * Concrete serializable destination model that the generated Clone instantiates; its fields, dirty
 * tracking and cloning all come from the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using global::Fenlalio.CommonLibrary.MvcLib.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;


    [Serializable]
    public class AlertEventSubscriptionDestinationModel : AlertEventSubscriptionDestinationModelGenerated
    {
    }
}
