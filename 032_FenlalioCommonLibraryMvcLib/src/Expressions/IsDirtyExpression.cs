/*
 * Reports the IsDirty flag of the node returned by the Value delegate, read afresh each time the
 * expression is evaluated.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class IsDirtyExpression : BooleanExpressionBase
    {
        public Func<INode> Value { get; set; }

        #region /--- overrides ---

        public override Boolean Evaluate()
        {
            return Value().IsDirty;
        }

        #endregion
    }
}
