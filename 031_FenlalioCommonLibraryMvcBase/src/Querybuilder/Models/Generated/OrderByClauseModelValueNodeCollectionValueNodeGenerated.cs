/*
 * Typed base for a value node holding a collection of OrderByClauseModel entries wrapped as
 * OrderByClauseModelValueNode; it declares no members itself.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    [Serializable]
    public abstract class OrderByClauseModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<OrderByClauseModelValueNode, OrderByClauseModel>
    {
    }
}
