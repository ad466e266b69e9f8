/*
 * Matches Value() against Pattern() through a string Like extension. Both delegates are called
 * again on every evaluation.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class LikeExpression : BooleanExpressionBase
    {
        public Func<string> Value { get; set; }
        public Func<string> Pattern { get; set; }

        #region Override Methods

        public override Boolean Evaluate()
        {
            return Value().Like(Pattern());
        }

        #endregion
    }
}
