/*
 * Formats an integer chart value with ToString under the current culture.
 */
namespace Fenlalio.BI.MvcLib.Graphs.Values
{
    public class IntSerieValue : SerieValue<int>
    {
        public IntSerieValue(int value): base(value)
	    {
	    }

        public override string ToHighChartsValue()
        {
            return Value.ToString();
        }
    }
}
