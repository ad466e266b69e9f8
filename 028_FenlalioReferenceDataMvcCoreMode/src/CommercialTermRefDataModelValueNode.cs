/*
 * Tree node that holds one commercial term model; both constructors only forward to the generated
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class CommercialTermRefDataModelValueNode : CommercialTermRefDataModelValueNodeGenerated
    {
        public CommercialTermRefDataModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing model by handing it to the base constructor.
        /// </summary>
        public CommercialTermRefDataModelValueNode(CommercialTermRefDataModel value) : base(value) { }
    }
}
