/*
 * Adds MonthsToAdd() months to DateTimeBase() through DateTime.AddMonths. That call clamps the day
 * to the target month's length, so a 31st may land on an earlier day.
 */
using System;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class DateTimeAddMonthsExpression : ExpressionBase<DateTime>
    {

        public Func<DateTime> DateTimeBase { get; set; }
        public Func<int> MonthsToAdd { get; set; }

        #region Override Methods

        public override DateTime Evaluate()
        {
            return DateTimeBase().AddMonths(MonthsToAdd());
        }

        #endregion
    }
}
