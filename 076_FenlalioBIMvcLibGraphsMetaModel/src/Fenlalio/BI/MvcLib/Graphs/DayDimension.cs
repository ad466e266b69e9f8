/*
 * Represents one day inside a month dimension, which becomes its parent. Its label, drill-down
 * test and drill-down all throw NotSupportedException, so Dimension.DrillDown on a day throws as
 * well.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.BI.MvcLib.Graphs
{
    public class DayDimension : Dimension
    {
        DateTime _dateTimeDay;
        int _day;

        public int Day
        {
            get
            {
                return _day;
            }
        }

        public DayDimension(int day, MonthDimension month)
            : base(month)
        {
            _day = day;
            // Year and month come from the parent. A day outside that month, such as 31 in April,
            // makes the DateTime constructor throw.
            _dateTimeDay = new DateTime(month.DateTimeMonth.Year, month.DateTimeMonth.Month, _day);
        }

        public override string GetLabel()
        {
            throw new NotSupportedException();
        }

        protected override CustomList<Dimension> DrillDownInternal()
        {
            throw new NotSupportedException();
        }

        public override bool CanDrillDown()
        {
            throw new NotSupportedException();
        }
    }
}
