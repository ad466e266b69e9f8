/*
 * Concrete validator installed by the model's constructor. It inherits the always-true OnValidate.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    [Serializable]
    public class NodeConfigurationModelValidator : Generated.NodeConfigurationModelValidatorGenerated
    { }
}
