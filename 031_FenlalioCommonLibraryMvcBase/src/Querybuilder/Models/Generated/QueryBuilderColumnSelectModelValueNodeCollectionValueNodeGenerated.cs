/*
 * Typed base for a value node holding column-select models as
 * QueryBuilderColumnSelectModelValueNode items, built on the non-entity MVCModel collection base.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    [Serializable]
    public abstract class QueryBuilderColumnSelectModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<QueryBuilderColumnSelectModelValueNode, QueryBuilderColumnSelectModel>
    {
    }
}
