/*
 * Adds YearsToAdd() years to DateTimeBase() through DateTime.AddYears. A leap-day base moves to
 * the 28th when the target year is not a leap year.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class DateTimeAddYearsExpression : ExpressionBase<DateTime>
    {

        public Func<DateTime> DateTimeBase { get; set; }

        public Func<int> YearsToAdd { get; set; }

        #region Override Methods

        public override DateTime Evaluate()
        {
            return DateTimeBase().AddYears(YearsToAdd());
        }

        #endregion
    }
}
