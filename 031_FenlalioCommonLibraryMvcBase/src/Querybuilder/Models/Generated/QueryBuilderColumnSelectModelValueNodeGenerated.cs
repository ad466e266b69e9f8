/*
 * Typed base for a value node holding one QueryBuilderColumnSelectModel, built on
 * MVCModelValueNodeBase rather than the entity variant; both constructors only forward to the
 * base, either empty or with a model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    [Serializable]
    public abstract class QueryBuilderColumnSelectModelValueNodeGenerated : MVCModelValueNodeBase<QueryBuilderColumnSelectModel>
    {
        public QueryBuilderColumnSelectModelValueNodeGenerated() : base() { }
        public QueryBuilderColumnSelectModelValueNodeGenerated(QueryBuilderColumnSelectModel value) : base(value) { }
    }
}
