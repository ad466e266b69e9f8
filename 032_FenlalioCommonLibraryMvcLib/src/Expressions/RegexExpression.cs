/*
 * Regular-expression test of Value() against Pattern().
 */
using System;
using System.Text.RegularExpressions;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class RegexExpression : BooleanExpressionBase
    {
        public Func<string> Value { get; set; }
        public Func<string> Pattern { get; set; }

        #region Override Methods

        public override Boolean Evaluate()
        {
            var res = false;
            // If either delegate is missing, the result is false. A null or empty input is matched
            // as an empty string, so pattern "^$" matches a null value.
            if (Value != null && Pattern != null)
            {
                var value = Value();

                if (string.IsNullOrEmpty(value))
                {
                    value = string.Empty;
                }

                res = Regex.IsMatch(value, Pattern());
            }

            return res;
        }

        #endregion
    }
}
