/*
 * Returns the series built by _035_AwardsContractType, so this chart shows the same data as that
 * class.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _044_RENSATOAwardsContractType : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        #region IDataSource Members

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            _result.Clear();
            _035_AwardsContractType awards = new _035_AwardsContractType();
         
            // The company code is passed as null rather than currentCompanyCode. _result is
            // replaced by the other source's dictionary, so the Clear above only empties the
            // dictionary returned by the previous call.
            return _result = awards.GetSeries(args, null, connectionStringName, isTrainingEnvironment, out alternateLabels);
        }
        #endregion


        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
    }
}
