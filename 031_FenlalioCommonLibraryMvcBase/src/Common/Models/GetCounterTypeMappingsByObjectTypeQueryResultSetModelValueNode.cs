/*
 * Wraps a GetCounterTypeMappingsByObjectTypeQueryResultSetModel in a value node by subclassing the
 * generated value node. Both constructors forward to the base, one without an argument and one
 * with the model.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNodeGenerated
    {
        public GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNode() { }

        /// <summary>
        /// Hands the model to the generated base constructor unchanged.
        /// </summary>
        public GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNode(GetCounterTypeMappingsByObjectTypeQueryResultSetModel value) : base(value) { }
    }
}
