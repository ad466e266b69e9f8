/*
 * Concrete value node for a collection of column-select value nodes, adding nothing to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class QueryBuilderColumnSelectModelValueNodeCollectionValueNode : QueryBuilderColumnSelectModelValueNodeCollectionValueNodeGenerated { }
}
