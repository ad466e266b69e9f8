/*
 * Defines the generated validator base for GetCounterTypeMappingsByObjectTypeQueryResultSetModel.
 * OnValidate performs no checks and always returns true, and the empty concrete subclass keeps
 * that, so every such model validates.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
//BEGIN CUSTOM CODE [CustomUsings]
using Fenlalio.CommonLibrary.Common; 
//END CUSTOM CODE [CustomUsings]

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class GetCounterTypeMappingsByObjectTypeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCounterTypeMappingsByObjectTypeQueryResultSetModel>
    {
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCounterTypeMappingsByObjectTypeQueryResultSetModel node)
        {
            bool result = true;
            
            return result;
        }
    }
}
