/*
 * True when Value1().CompareTo(Value2()) is zero or positive. Both delegates run on each
 * evaluation, and the first value's IComparable decides the order.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class GreaterOrEqualThanExpression : BooleanExpressionBase
    {
        public Func<IComparable> Value1 { get; set; }
        public Func<IComparable> Value2 { get; set; }

        #region Override Methods

        public override Boolean Evaluate()
        {
            return Value1().CompareTo(Value2()) >= 0;
        }

        #endregion
    }
}
