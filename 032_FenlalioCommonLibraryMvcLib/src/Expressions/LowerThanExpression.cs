/*
 * True only when Value1().CompareTo(Value2()) is negative. Both delegates are re-invoked each
 * time, and the first value's IComparable decides.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class LowerThanExpression : BooleanExpressionBase
    {
        public Func<IComparable> Value1 { get; set; }
        public Func<IComparable> Value2 { get; set; }

        #region Override Methods

        public override Boolean Evaluate()
        {
            return Value1().CompareTo(Value2()) < 0;
        }

        #endregion
    }
}
