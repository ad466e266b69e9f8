/*
 * Typed base for a value node that holds one OrderByClauseModel; both constructors pass straight
 * to the base, either empty or with an initial model value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    [Serializable]
    public abstract class OrderByClauseModelValueNodeGenerated : MVCEntityModelValueNodeBase<OrderByClauseModel>
    {
        public OrderByClauseModelValueNodeGenerated() : base() { }
        public OrderByClauseModelValueNodeGenerated(OrderByClauseModel value) : base(value) { }
    }
}
