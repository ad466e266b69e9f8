/*
 * Negates the result of Expression. Unlike most sibling expressions, Expression is a direct
 * reference rather than a delegate, and it must be set before Evaluate.
 */
using System;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class NotExpression : BooleanExpressionBase
    {
        #region Implementation of IExpressionOperation<in Boolean,out Boolean>

        public BooleanExpressionBase Expression { get; set; }

        #endregion

        #region Override Methods

        public override Boolean Evaluate()
        {
            return !Expression.Evaluate();
        }

        #endregion
    }
}
