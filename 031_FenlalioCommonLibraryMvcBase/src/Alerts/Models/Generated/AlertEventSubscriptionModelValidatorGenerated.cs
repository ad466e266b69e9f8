/*
 * Abstract generated subscription validator whose OnValidate override starts a result at true and
 * returns it unchanged, so every model passes at this level.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
    using System;

    [Serializable]
    public abstract class AlertEventSubscriptionModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlertEventSubscriptionModel>
    {
        protected override bool OnValidate(AlertEventSubscriptionModel node)
        {
            bool result = true;
            return result;
        }
    }
}
