/*
 * Defines the generated validator base for GetCompanyCountersToBeUpdatedQueryResultSetModel. Its
 * OnValidate makes no checks and returns true for every node, and the concrete subclass adds
 * nothing, so every result-set model passes.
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
    public abstract class GetCompanyCountersToBeUpdatedQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCompanyCountersToBeUpdatedQueryResultSetModel>
    {
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCompanyCountersToBeUpdatedQueryResultSetModel node)
        {
            bool result = true;
            
            return result;
        }
    }
}
