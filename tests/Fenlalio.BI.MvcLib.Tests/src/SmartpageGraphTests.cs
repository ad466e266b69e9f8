// A smart page graph as the BI screens draw it: the page definition is read from its model file
// (MetaModel.Smartpage.Deserialize, as MVCViewGraphElementData does), and an MVCViewGraphElement
// for one of its graphs writes the chart script (RenderScript, as a filter post does) and the
// "More Options" panel (CreateChildren). Series and filter choices come from the BI common
// service, which is not here: its calls fail as when the service is down.
using System.Collections.Generic;
using System.IO;
using System.Web.UI;
using Fenlalio.BI.MvcLib.Graphs;
using Fenlalio.BI.MvcLib.Graphs.MetaModel;
using Fenlalio.BI.MvcLib.Graphs.Values;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using NUnit.Framework;
using SmartpageDefinition = Fenlalio.BI.MvcLib.Graphs.MetaModel.Smartpage;

namespace Fenlalio.BI.MvcLib.Tests
{
    [TestFixture]
    public class SmartpageGraphTests
    {
        // Element namespaces as the model classes declare them.
        private const string PageXml =
            @"<Smartpage Name=""Awards"" xmlns=""http://www.modelstudio.example/mdastudio/models/graphsModel"">
                <Graphs>
                  <Graph Name=""AwardsByMonth"" Label=""Awards by month"">
                    <Parameters xmlns=""http://www.modelstudio.example/mdastudio/models/graphsModel"">
                      <Parameter Name=""Year"" Label=""Year"" Type=""String"" FilterDataSourceName=""_013_AwardsEvolutionByMonth"" FilterConnectionStringName=""DM-Fenlalio-Tendering"" />
                    </Parameters>
                    <DataSources xmlns=""http://www.modelstudio.example/mdastudio/models/graphsModel"">
                      <DataSource Name=""_013_AwardsEvolutionByMonth"" DataSourceConnectionStringName=""Cube-MarketplaceFenlalio-Tendering"">
                        <Series xmlns=""http://www.modelstudio.example/mdastudio/models/graphsModel""><Serie Name=""AwardsVolume"" Label=""Volume"" /></Series>
                      </DataSource>
                    </DataSources>
                  </Graph>
                </Graphs>
              </Smartpage>";

        private MVCViewGraphElement _element;

        [SetUp]
        public void LoadGraphOfTheLoggedUsersPage()
        {
            new UserContext("127.0.0.1", "session", "user", "U1", "C1");
            string file = Path.GetTempFileName();
            File.WriteAllText(file, PageXml);
            SmartpageDefinition page = SmartpageDefinition.Deserialize(file);
            File.Delete(file);

            _element = new MVCViewGraphElement(null) { Id = "awards", ClientId = "awards", GraphDefinition = page.GetGraph("AwardsByMonth"), SmartPageDefinition = page, Arguments = new Dictionary<string, object>() };
        }

        [Test]
        public void ChartWithItsSeriesServiceDownShowsTheUnavailableTextAndNoScript()
        {
            var html = new StringWriter();
            using (var writer = new HtmlTextWriter(html))
            {
                _element.GetGraphDiv();
                _element.RenderScript(writer);
            }

            StringAssert.StartsWith("<!--", html.ToString());
            StringAssert.EndsWith("-->Chart unavailable at the moment.", html.ToString());
            StringAssert.DoesNotContain("<script", html.ToString());
        }

        // The series' data as the BI common service returns it for one month.
        private class OneMonthDataSource : GraphDatasourceReference
        {
            public override Data GetData(Dictionary<string, object> args)
            {
                var serie = new Serie<StringSerieValue>(null, Series[0]) { Values = new CustomList<StringSerieValue> { new StringSerieValue("1") } };
                return new Data { XValues = new CustomList<string> { "Jan" }, Series = new CustomList<Serie> { serie } };
            }
        }

        [Test]
        public void ChartWithASeriesWithoutRenderOptionsWritesBalancedSeriesObject()
        {
            Graph graph = _element.GraphDefinition;
            graph.DataSources[0].Series[0].YAxe = "Volume";
            graph.YAxes = new List<Axe> { new Axe { Name = "Volume", Label = "Volume" } };
            graph.DataSources[0] = new OneMonthDataSource { Name = graph.DataSources[0].Name, Series = graph.DataSources[0].Series };

            var html = new StringWriter();
            using (var writer = new HtmlTextWriter(html))
            {
                _element.GetGraphDiv();
                _element.RenderScript(writer);
            }

            StringAssert.Contains("series: [{}],", html.ToString());
        }

        [Test]
        public void OptionsPanelWithItsFilterChoicesUnavailableSaysSoAndHoldsNoFilters()
        {
            var panel = (MVCViewFieldSet)_element.CreateChildren();

            Assert.AreEqual("Unavailable at the moment", panel.Legend.Value);
            Assert.AreEqual(0, panel.ChildElements.Count);
        }
    }
}
