/*
 * Describes one filter argument: the key its value arrives under in the args dictionary, an
 * optional query field, and how the value is to be treated for SQL or for MDX. Each factory method
 * fills one of the two treatments and sets the other to NONE. Data sources loop over lists of
 * these objects to decide which command parameters to add.
 */
namespace Fenlalio.BI.HighChartsDataSources
{
    internal class FilterFieldInfo
    {
        /// <summary>
        /// Says how a data source prepares a filter value for a SQL parameter; in the data sources
        /// shown, String values lose one trailing comma and every other treatment is passed
        /// unchanged.
        /// </summary>
        public enum SQLTreatment
        {
            DateTimeBiggerOrEqualThan = 0,
            DateTimeLesserOrEqualThan = 1,
            String = 2,
            Integer = 3,
            NONE = 4
        }

        public enum MDXTreatment
        {
            Date = 0,
            Quarter = 1,
            Year = 2,
            DateInterval = 3,
            NONE = 4
        }

        public string FilterName { get; set; }
        public string QueryFieldName { get; set; }
        /// <summary>
        /// No constructor or factory method sets this, so it stays false unless assigned
        /// afterwards.
        /// </summary>
        public bool ValueIsDateInterval { get; set; }
        public SQLTreatment SQLValueTreatment { get; set; }
        public MDXTreatment MDXValueTreatment { get; set; }

        private FilterFieldInfo(string filterName, string queryFieldName, SQLTreatment sTreatment, MDXTreatment mTreatment)
        {
            FilterName = filterName;
            QueryFieldName = queryFieldName;
            MDXValueTreatment = mTreatment;
            SQLValueTreatment = sTreatment;
        }

        /// <summary>
        /// The MDX treatment is fixed to NONE, so the object carries only SQL meaning.
        /// </summary>
        public static FilterFieldInfo NewFilterFieldInfoSQL(string filterName, string queryFieldName, SQLTreatment SQLTreatment)
        {
            return new FilterFieldInfo(filterName, queryFieldName, SQLTreatment, MDXTreatment.NONE);
        }

        /// <summary>
        /// A filter passed by name only: no query field, value treated as a String.
        /// </summary>
        public static FilterFieldInfo NewFilterFieldInfoSQL(string filterName)
        {
            return new FilterFieldInfo(filterName, null, SQLTreatment.String, MDXTreatment.NONE);
        }

        /// <summary>
        /// An MDX filter whose values are member keys used as they are.
        /// </summary>
        public static FilterFieldInfo NewFilterFieldInfoMDX(string filterName, string queryFieldName)
        {
            return new FilterFieldInfo(filterName, queryFieldName, SQLTreatment.NONE, MDXTreatment.NONE);
        }

        public static FilterFieldInfo NewFilterFieldInfoMDX(string filterName, string queryFieldName, MDXTreatment MDXTreatment)
        {
            return new FilterFieldInfo(filterName, queryFieldName, SQLTreatment.NONE, MDXTreatment);
        }
    }
}
