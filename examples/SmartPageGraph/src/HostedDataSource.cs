// Example host: a graph's data source whose series come from CommonService here, in place of the BI
// common service's client (a stand-in whose calls fail: the service is not here). The series are
// matched with the graph's series configurations as GraphDatasourceReference.GetData does.
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.BI.MvcLib.Graphs;
using Fenlalio.BI.MvcLib.Graphs.MetaModel;
using Fenlalio.BI.MvcLib.Graphs.Values;
using Fenlalio.CommonLibrary.Collections;

namespace SmartPageGraph
{
    public class HostedDataSource : GraphDatasourceReference
    {
        public HostedDataSource(GraphDatasourceReference definition)
        {
            Name = definition.Name;
            DataSourceConnectionStringName = definition.DataSourceConnectionStringName;
            Series = definition.Series;
            Parameters = definition.Parameters;
        }

        public override Data GetData(Dictionary<string, object> args)
        {
            // The page's arguments reach the data source under the names of its parameters.
            Dictionary<string, string> filters = args.ToDictionary(a => Parameters.Find(p => p.FillWithGraphParameterName == a.Key).Name, a => Convert.ToString(a.Value));
            Dictionary<string, string> alternateLabels;
            var data = new Data { XValues = new CustomList<string>(), Series = new CustomList<Serie>() };
            foreach (var item in CommonService.GetDataSourceSeries(Name, filters, out alternateLabels))
            {
                if (item.Key == "XValues")
                {
                    data.XValues.AddRange(item.Value.Select(v => v.Key));
                    continue;
                }
                GraphDatasourceSerieConfiguration configuration = GetSerieConfiguration(item.Key);
                if (configuration == null)
                    throw new KeyNotFoundException(string.Format("The serie \"{0}\" was not found!", item.Key));
                string alternateLabel;
                alternateLabels.TryGetValue(item.Key, out alternateLabel);
                data.Series.Add(new Serie<StringSerieValue>(null, configuration)
                {
                    AlternateLabel = alternateLabel,
                    Values = new CustomList<StringSerieValue>(item.Value.Select(v => new StringSerieValue(v.Key))),
                    SecondValues = new CustomList<StringSerieValue>()
                });
            }
            return data;
        }
    }
}
