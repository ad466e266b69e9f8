/*
 * Validation hook for TSAProviderModel nodes, handed the model to check.
 */
namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Generated MVC Model class TSAProviderModelValidatorGenerated.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderModelValidatorGenerated : NodeValidator<TSAProviderModel>
    {
        protected override bool OnValidate(TSAProviderModel node)
        {
            // The flag starts true and is never changed, so OnValidate accepts every model.
            bool isValid = true;
    
            return isValid;
        }
    }
}
