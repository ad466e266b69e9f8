/*
 * True when the Value delegate returns null. Note that HasValue on this expression is false
 * whenever that result is false.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class IsNullExpression : BooleanExpressionBase
    {
        public Func<Object> Value { get; set; }

        #region Override Methods

        public override Boolean Evaluate()
        {
            return Value() == null;
        }

        #endregion
    }
}
