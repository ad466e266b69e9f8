/*
 * Concrete validator the model constructor installs; it adds no rules beyond the inherited
 * OnValidate.
 */
namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    using System;
    using Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated;

    [Serializable]
    public class TSAProviderModelValidator : TSAProviderModelValidatorGenerated
    {
    
    }
}
