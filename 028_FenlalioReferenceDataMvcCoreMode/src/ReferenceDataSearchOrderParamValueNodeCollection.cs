/*
 * Collection of search-ordering nodes whose values are the nullable ordering enum; it adds nothing
 * to PrimitiveValueNodeCollectionBase.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable()]
    public class ReferenceDataSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ReferenceDataSearchOrderParamValueNode, ReferenceDataSearchOrderParamDataContract?>
    {
    }
}
