/*
 * Concrete value node holding a collection of order-by clause value nodes, adding nothing to its
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class OrderByClauseModelValueNodeCollectionValueNode : OrderByClauseModelValueNodeCollectionValueNodeGenerated { }
}
