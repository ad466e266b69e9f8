/*
 * Logical AND over a boolean expression list supplied by a delegate. Evaluate calls the delegate
 * once, evaluates the children in order and stops at the first false. An empty list gives true.
 */
using System;
using System.Collections.Generic;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class AndExpression : BooleanExpressionBase
    {
        public Func<IEnumerable<BooleanExpressionBase>> ExpressionCollection { get; set; }

        #region Override Methods

        public override Boolean Evaluate()
        {
            var retVal = true;

            foreach (var exp in ExpressionCollection())
            {
                if (!exp.Evaluate())
                {
                    retVal = false;
                    break;
                }
            }

            return retVal;
        }

        #endregion
    }
}
