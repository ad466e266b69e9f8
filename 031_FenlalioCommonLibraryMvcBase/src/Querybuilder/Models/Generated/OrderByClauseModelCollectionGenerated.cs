/*
 * Typed tree-node base for the order-by clause collection, declaring no members beyond
 * NodeBase<OrderByClauseModel>.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    [Serializable]
    public abstract class OrderByClauseModelCollectionGenerated: NodeBase<OrderByClauseModel>
    {
    }
}
