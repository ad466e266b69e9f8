/*
 * Tree node for a collection of commercial term value nodes, with all behaviour inherited from its
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class CommercialTermRefDataModelValueNodeCollectionValueNode : CommercialTermRefDataModelValueNodeCollectionValueNodeGenerated
    {
    }
}
