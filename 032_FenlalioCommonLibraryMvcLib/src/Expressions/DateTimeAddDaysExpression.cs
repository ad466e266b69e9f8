/*
 * Adds DaysToAdd() days to DateTimeBase() on every evaluation. Fractional days are allowed, so 1.5
 * adds 36 hours.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class DateTimeAddDaysExpression : ExpressionBase<DateTime>
    {

        public Func<DateTime> DateTimeBase { get; set; }
        public Func<double> DaysToAdd { get; set; }

        #region Override Methods

        public override DateTime Evaluate()
        {
            return DateTimeBase().AddDays(DaysToAdd());
        }

        #endregion
    }
}
