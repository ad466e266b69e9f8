/*
 * Supplies the generated validation hook for node configuration models. OnValidate ignores its
 * node argument and returns true, so every model passes this check unless a subclass overrides it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [Serializable]
    public abstract class NodeConfigurationModelValidatorGenerated : NodeValidator<NodeConfigurationModel>
    {
        protected override Boolean OnValidate(NodeConfigurationModel node)
        {
            Boolean result = true;
            
            
            return result;
        }
    }
}
