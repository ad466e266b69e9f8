/*
 * Concrete validator that the generated constructor gives to each new destination model; the
 * inherited OnValidate returns true for every model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
    using System;
    using global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;


    [Serializable]
    public class AlertEventSubscriptionDestinationModelValidator : AlertEventSubscriptionDestinationModelValidatorGenerated
    {
    }
}
