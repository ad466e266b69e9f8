// The models and data sources 070 ships (its Models folder and DataSources.xml, named by the
// ModelDirectory and DataSourceConfiguration settings), read as BIStarter and DataMartBuilder read
// them before anything is deployed: every data source a data mart names must be in the file.
using System.Configuration;
using System.Linq;
using Fenlalio.BI.Helpers;
using NUnit.Framework;

namespace Fenlalio.BI.Tests
{
    [TestFixture]
    public class ShippedModelsTests
    {
        [Test]
        public void ShippedDataMartNamesOnlyShippedDataSources()
        {
            string modelDirectory = ConfigurationManager.AppSettings["ModelDirectory"];
            var mart = XmlSerializerHelper.DeserializeDataMarts(modelDirectory).Single();
            var configurations = new SQLHelper(null, new EnvironmentConfig()).GetDataSourceConfigurations();

            CollectionAssert.IsSubsetOf(mart.DataSources.Select(ds => ds.Name).ToList(), configurations.Keys);
            Assert.AreEqual("DM-Fenlalio-Tendering", configurations[mart.DataSources.Find(ds => ds.DestinationDataSource).Name].DatabaseName);
            Assert.AreEqual("TenderingMetrics", XmlSerializerHelper.DeserializeCubes(modelDirectory).Single().Name);
            Assert.AreEqual("Nightly", XmlSerializerHelper.DeserializeJobs(modelDirectory).Single().Name);
        }
    }
}
