/*
 * Concrete value node wrapping one OrderByClauseModel; both constructors forward to the generated
 * base, without or with an initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class OrderByClauseModelValueNode : OrderByClauseModelValueNodeGenerated
    {
        public OrderByClauseModelValueNode() : base() { }
        public OrderByClauseModelValueNode(OrderByClauseModel value) : base(value) { }
    }
}
