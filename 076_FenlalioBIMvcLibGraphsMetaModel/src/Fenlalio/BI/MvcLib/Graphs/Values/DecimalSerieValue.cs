/*
 * Formats a decimal chart value rounded to three places with en-US formatting, so 2.34567 becomes
 * "2.346". The rounded value is also stored back into Value.
 */
using System;
using System.Globalization;

namespace Fenlalio.BI.MvcLib.Graphs.Values
{
    public class DecimalSerieValue : SerieValue<decimal>
    {
        public DecimalSerieValue(decimal value): base(value)
	    {
	    }

        public override string ToHighChartsValue()
        {
            // Round value
            Value = Math.Round(Value, 3);

            // Return formatted value
            return Value.ToString(CultureInfo.GetCultureInfo("en-US"));
        }
    }
}
