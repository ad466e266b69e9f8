/*
 * Reports the HasValue of the node returned by the Value delegate, read at evaluation time rather
 * than when the expression is built.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class HasValueExpression : BooleanExpressionBase
    {
        public Func<IValueNode> Value { get; set; }

        #region Override Methods

        public override Boolean Evaluate()
        {
            return Value().HasValue;
        }

        #endregion
    }
}
