/*
 * Pairs a display label with a code value; both are set on construction and can be changed later.
 */
namespace Fenlalio.BI.DataMartSection
{
    public class DataSourceItem
    {
        public string Label { get; set; }
        public string Code { get; set; }

        public DataSourceItem(string label, string code)
        {
            this.Label = label;
            this.Code = code;
        }

    }
}
