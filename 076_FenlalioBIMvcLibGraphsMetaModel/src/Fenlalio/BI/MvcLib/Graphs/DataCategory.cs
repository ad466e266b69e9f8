/*
 * Pairs a category's value with its display label, both settable strings.
 */
namespace Fenlalio.BI.MvcLib.Graphs
{
    public class DataCategory
    {
        public string Value { get; set; }

        public string Label { get; set; }
    }
}
