/*
 * Generated base of GetCompanyCountersToBeUpdatedQueryResultSetModelValueNode, an
 * MVCModelValueNodeBase over that result-set model. It is not an entity base. Both constructors
 * only forward to the base, one without a value and one with the model.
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
    public abstract class GetCompanyCountersToBeUpdatedQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCompanyCountersToBeUpdatedQueryResultSetModel>
    {
	    public GetCompanyCountersToBeUpdatedQueryResultSetModelValueNodeGenerated() {}
	    
	    public GetCompanyCountersToBeUpdatedQueryResultSetModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCompanyCountersToBeUpdatedQueryResultSetModel value) : base (value) { }
    }
}
