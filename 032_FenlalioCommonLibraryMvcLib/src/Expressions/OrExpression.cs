/*
 * Logical OR over a boolean expression list supplied by a delegate. It evaluates the children in
 * order and stops at the first true.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class OrExpression : BooleanExpressionBase
    {
        public Func<IEnumerable<BooleanExpressionBase>> ExpressionCollection { get; set; }

        #region Override Methods

        public override Boolean Evaluate()
        {
            // A null delegate, a null sequence or an empty sequence returns true. On a non-empty
            // list the checks and the loop call the delegate three times in total.
            if (ExpressionCollection == null || ExpressionCollection() == null || ExpressionCollection().Count() == 0)
            {
                return true;
            }

            var retVal = false;

            foreach (var exp in ExpressionCollection())
            {
                if (exp.Evaluate())
                {
                    retVal = true;
                    break;
                }
            }

            return retVal;
        }

        #endregion
    }
}
