// The points of one chart series as MVCViewGraphElement writes them into the chart script: for each
// series it writes "data: [", calls WriteData of the series' render option (area, column, ...) with
// itself, the chart data and the series, then writes "]". A value the data source left empty comes
// in as a null point.
using System.IO;
using System.Linq;
using System.Web.UI;
using Fenlalio.BI.MvcLib.Graphs;
using Fenlalio.BI.MvcLib.Graphs.MetaModel;
using Fenlalio.BI.MvcLib.Graphs.Values;
using Fenlalio.CommonLibrary.Collections;
using NUnit.Framework;

namespace Fenlalio.BI.MvcLib.Tests
{
    [TestFixture]
    public class SerieRenderOptionTests
    {
        private static string WritePoints(GraphDatasourceSerieRenderOption option, params string[] values)
        {
            var serie = new Serie<StringSerieValue>(null, new GraphDatasourceSerieConfiguration { Name = "Volume" })
            {
                Values = new CustomList<StringSerieValue>(values.Select(v => v == null ? null : new StringSerieValue(v)))
            };
            var data = new Data { XValues = new CustomList<string>(values.Select((v, i) => "M" + i)), Series = new CustomList<Serie> { serie } };

            var script = new StringWriter();
            using (var writer = new HtmlTextWriter(script))
            {
                option.WriteData(new MVCViewGraphElement(null), data, serie, writer);
            }
            return script.ToString();
        }

        [Test]
        public void AreaSeriesWithAnEmptyValueWritesItAsNull()
        {
            Assert.AreEqual("{y: 1 , yString: \"1\"},null", WritePoints(new GraphDatasourceAreaSerieRenderOption(), "1", null));
        }

        [Test]
        public void ColumnSeriesEndingWithAnEmptyValueKeepsACommaBetweenEveryPoint()
        {
            Assert.AreEqual("{y: null},{y: 1, yString: \"1\"},{y: null}", WritePoints(new GraphDatasourceColumnSerieRenderOption(), null, "1", null));
        }
    }
}
