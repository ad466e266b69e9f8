using System.Collections.Generic;

namespace Fenlalio.BI.IDataSource
{
    /// <summary>
    /// A chart data source: the series of one graph, read for a company with the given filter arguments.
    /// </summary>
    public interface IDataSource
    {
        /// <summary>
        /// Returns the series by name (each a list of label/value pairs); alternateLabels gets the
        /// alternate label of each series that has one.
        /// </summary>
        Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels);
    }
}
