/*
 * Typed tree-node base for the column-select model collection, adding nothing to
 * NodeBase<QueryBuilderColumnSelectModel>.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    [Serializable]
    public abstract class QueryBuilderColumnSelectModelCollectionGenerated: NodeBase<QueryBuilderColumnSelectModel>
    {
    }
}
