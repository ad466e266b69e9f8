/*
 * Wraps a GetCompanyCountersToBeUpdatedQueryResultSetModel in a value node by subclassing the
 * generated value node. Both constructors forward to the base, one with no argument and one with
 * the model.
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
    public class GetCompanyCountersToBeUpdatedQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GetCompanyCountersToBeUpdatedQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyCountersToBeUpdatedQueryResultSetModelValueNode() { }

        /// <summary>
        /// Passes the model straight to the generated base constructor.
        /// </summary>
        public GetCompanyCountersToBeUpdatedQueryResultSetModelValueNode(GetCompanyCountersToBeUpdatedQueryResultSetModel value) : base(value) { }
    }
}
