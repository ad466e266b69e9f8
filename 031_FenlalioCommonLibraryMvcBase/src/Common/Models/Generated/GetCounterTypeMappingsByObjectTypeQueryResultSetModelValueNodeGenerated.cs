/*
 * Generated base of GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNode, an
 * MVCModelValueNodeBase over that result-set model. Its parameterless constructor and its
 * model-taking constructor do nothing beyond forwarding to the base.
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
    public abstract class GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCounterTypeMappingsByObjectTypeQueryResultSetModel>
    {
	    public GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNodeGenerated() {}
	    
	    public GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCounterTypeMappingsByObjectTypeQueryResultSetModel value) : base (value) { }
    }
}
