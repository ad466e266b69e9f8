/*
 * Serializable value node holding one WhereClauseModel; both constructors pass straight to the
 * generated base, one without a clause and one wrapping the given clause.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class WhereClauseModelValueNode : WhereClauseModelValueNodeGenerated
    {   
        public WhereClauseModelValueNode()
            : base()
        {
        }

        public WhereClauseModelValueNode(WhereClauseModel value)
            : base(value)
        {
        }
    }
}
