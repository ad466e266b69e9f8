/*
 * A typed collection of clarification-type value nodes over nullable enum values. Everything
 * beyond the parameterless constructor comes from the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable()]
    public class ClarificationTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ClarificationTypeValueNode, Nullable<ClarificationTypeDataContract>>
    {
        public ClarificationTypeValueNodeCollection()
            : base()
        {
        }
    }
}
