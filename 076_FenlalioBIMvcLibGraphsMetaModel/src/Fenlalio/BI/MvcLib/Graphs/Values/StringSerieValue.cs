/*
 * A text chart value whose rendered form is the stored string, null included.
 */
namespace Fenlalio.BI.MvcLib.Graphs.Values
{
    public class StringSerieValue : SerieValue<string>
    {
        public StringSerieValue(string value): base(value)
	    {
	    }

        public override string ToHighChartsValue()
        {
            return Value;
        }
    }
}
