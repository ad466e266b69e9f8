/*
 * Concrete collection of parameters-model value nodes. Its generated base takes this value node
 * type and the model type as type arguments.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class CategoryTypeRefDataGetAllCodesQueryParametersModelValueNodeCollectionValueNode : CategoryTypeRefDataGetAllCodesQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public CategoryTypeRefDataGetAllCodesQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }
}
