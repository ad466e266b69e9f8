/*
 * Abstract generated destination validator whose OnValidate override sets a result to true and
 * returns it, so every model passes at this level.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
    using System;

    [Serializable]
    public abstract class AlertEventSubscriptionDestinationModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlertEventSubscriptionDestinationModel>
    {
        protected override bool OnValidate(AlertEventSubscriptionDestinationModel node)
        {
            bool result = true;
            return result;
        }
    }
}
