// Example host: the part of the BI common service's GetDataSourceSeries (not in this repository)
// that runs a chart data source of 008 by its name, inside a business transaction of the user's
// company, for the training environment.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using ChartDataSource = Fenlalio.BI.IDataSource.IDataSource;

namespace SmartPageGraph
{
    public static class CommonService
    {
        public static Dictionary<string, List<KeyValuePair<string, string>>> GetDataSourceSeries(string dataSourceName, Dictionary<string, string> filters)
        {
            Dictionary<string, string> alternateLabels;
            return GetDataSourceSeries(dataSourceName, filters, out alternateLabels);
        }

        public static Dictionary<string, List<KeyValuePair<string, string>>> GetDataSourceSeries(string dataSourceName, Dictionary<string, string> filters, out Dictionary<string, string> alternateLabels)
        {
            var dataSource = (ChartDataSource)Activator.CreateInstance(Type.GetType("Fenlalio.BI.HighChartsDataSources." + dataSourceName + ", Fenlalio.BI.HighChartsDataSources", true));
            using (new BusinessTransaction("GetDataSourceSeries",
                new ApplicationInfo { ClientApplicationName = ApplicationNamesEnum.IntegrationSystem, ClientApplicationDateTime = DateTime.UtcNow },
                new SessionInfo { ResponsibleUser = "user", LoggedCompanyCode = "C1", LanguageCode = "en" }, new ProcessInfo()))
            {
                return dataSource.GetSeries(filters, "C1", "DM-Fenlalio-Tendering", true, out alternateLabels);
            }
        }
    }
}
