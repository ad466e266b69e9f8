/*
 * Reports whether the node from the Value delegate is marked required.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class IsRequiredExpression : BooleanExpressionBase
    {
        public Func<IValueNode> Value { get; set; }

        #region /*** overrides ***/

        public override Boolean Evaluate()
        {
            var val = Value().IsRequiredAttribute;

            // True only when IsRequiredAttribute is non-null, holds a value, and that value is
            // true.
            return val != null && val.HasValue && val.Value;
        }

        #endregion
    }
}
