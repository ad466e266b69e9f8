// Example for 008 (chart data sources) and 076 (smart page graphs). It does the part of their hosts,
// which are not in this repository: the BI common service's GetDataSourceSeries, which runs the data
// source a graph names inside its business transaction, and a BI screen, which draws a smart page's
// graph. The data source runs in training mode (no cube or data mart is read).
//   mono SmartPageGraph.exe Month=01/02/2024
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Fenlalio.BI.MvcLib.Graphs;
using Fenlalio.BI.MvcLib.Graphs.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using SmartpageDefinition = Fenlalio.BI.MvcLib.Graphs.MetaModel.Smartpage;

namespace SmartPageGraph
{
    public static class Program
    {
        private const string DataSourceName = "_010_MonthlyEvolutionTendersAndProposalsByMonth";

        public static void Main(string[] args)
        {
            // The filter arguments, Name=Value.
            Dictionary<string, string> filters = args.Select(a => a.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p[1]);

            // 008: the data source, as the common service runs it.
            Console.WriteLine("Data source {0}:", DataSourceName);
            foreach (var serie in CommonService.GetDataSourceSeries(DataSourceName, filters))
                Console.WriteLine("  {0}: {1}", serie.Key, string.Join(", ", serie.Value.Select(v => v.Key)));

            // 076: the page's graph, drawn for a user of the training company from the same data source.
            new UserContext("127.0.0.1", "session", "user", "U1", "C1");
            SmartpageDefinition page = SmartpageDefinition.Deserialize("SmartPage.xml");
            Graph graph = page.GetGraph("DailyEvolution");
            graph.DataSources = graph.DataSources.Select(d => (GraphDatasourceReference)new HostedDataSource(d)).ToList();
            var element = new MVCViewGraphElement(null)
            {
                Id = "graph", ClientId = "graph", GraphDefinition = graph, SmartPageDefinition = page,
                Arguments = filters.ToDictionary(f => f.Key, f => (object)f.Value)
            };
            element.GetGraphDiv();

            Console.WriteLine("Graph {0} of smart page {1}:", graph.Name, page.Name);
            using (var writer = new HtmlTextWriter(Console.Out))
                element.RenderScript(writer);
            Console.WriteLine();
        }
    }
}
