/*
 * Concrete collection of result-set value nodes, typed by that value node and the result-set model
 * through its generated base.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNodeCollectionValueNode : CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
