/*
 * Represents one calendar month within a year dimension, labels it by month and year, and drills
 * down into one day dimension for each day of that month.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.BI.MvcLib.Graphs
{
    public class MonthDimension : Dimension
    {
        private int _month;

        /// <summary>
        /// This stays MinValue, with month 0, when the private parameterless constructor is used.
        /// </summary>
        private DateTime _dateTimeMonth = DateTime.MinValue;
        
        public int Month
        {
            get
            {
                return this._month;
            }
        }

        public DateTime DateTimeMonth
        {
            get
            {
                return this._dateTimeMonth;
            }
        }

        private MonthDimension()
            : base()
        {
        }

        public MonthDimension(int month, YearDimension year)
            : base(year)
        {
            this._month = month;
            // Throws if month is outside 1 to 12.
            this._dateTimeMonth = new DateTime(year.Year, this.Month, 1);
        }

        public override string GetLabel()
        {
            // For March 2023 this gives 03/2023, with the slash replaced by the culture's date
            // separator.
            return this._dateTimeMonth.ToString("MM/yyyy");
        }

        public override bool CanDrillDown()
        {
            return true;
        }

        protected override CustomList<Dimension> DrillDownInternal()
        {
            // Leap years are handled here: February 2024 yields 29 days, numbered 1 to 29.
            int daysInMonth = DateTime.DaysInMonth(this._dateTimeMonth.Year, this._dateTimeMonth.Month);

            CustomList<Dimension> days = new CustomList<Dimension>(daysInMonth);
            for (int i = 0; i < daysInMonth; i++)
            {
                DayDimension day = new DayDimension(i + 1, this);
                days.Add(day);
            }

            return days;
        }
    }
}
