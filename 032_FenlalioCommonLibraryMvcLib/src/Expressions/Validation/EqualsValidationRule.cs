/*
 * Wraps an EqualsExpression as a validation rule. The two value providers are stored straight on
 * the expression, and EvaluateIternal returns its Evaluate result unchanged.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Validation
{    
    public class EqualsValidationRule : ValidationRuleBase
    {
        private EqualsExpression _exp = new EqualsExpression();
        public Func<object> Value1 { get { return _exp.Value1; } set { _exp.Value1 = value; } }
        public Func<object> Value2 { get { return _exp.Value2; } set { _exp.Value2 = value; } }

        protected override bool EvaluateIternal()
        {
            return _exp.Evaluate();
        }
    }
}
