/*
 * Reports the IsValid flag of the node returned by the Value delegate, read each time the
 * expression is evaluated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class IsValidExpression : BooleanExpressionBase
    {
        public Func<INode> Value { get; set; }

        #region /*** overrides ***/

        public override Boolean Evaluate()
        {
            return Value().IsValid;
        }

        #endregion
    }
}
