/*
 * True when the two delegates' results are equal under object.Equals. Two nulls are equal, and
 * boxed values use their own Equals.
 */
using System;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class EqualsExpression : BooleanExpressionBase
    {
        public Func<Object> Value1 { get; set; }
        public Func<Object> Value2 { get; set; }

        #region Override Methods

        public override Boolean Evaluate()
        {
            return Equals(Value1(), Value2());
        }

        #endregion
    }
}
