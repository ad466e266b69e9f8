/*
 * Concrete value node wrapping one QueryBuilderColumnSelectModel; its two constructors forward to
 * the generated base, either empty or with an initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class QueryBuilderColumnSelectModelValueNode : QueryBuilderColumnSelectModelValueNodeGenerated
    {
        public QueryBuilderColumnSelectModelValueNode() : base() { }
        public QueryBuilderColumnSelectModelValueNode(QueryBuilderColumnSelectModel value) : base(value) { }
    }
}
