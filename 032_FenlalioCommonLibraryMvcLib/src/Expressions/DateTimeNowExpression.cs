/*
 * Evaluates to the current UTC time, read again on every Evaluate, Value or HasValue access.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class DateTimeNowExpression : ExpressionBase<DateTime>
    {
        #region Override Methods

        public override DateTime Evaluate()
        {
            return DateTime.UtcNow;
        }

        #endregion
    }
}
