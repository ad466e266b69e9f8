// The deployer's first step (BIStarter.Main): the data-mart, cube and job models of the
// ModelDirectory folder are read through XmlSerializerHelper, each kind from its own file
// extension. The deployment that follows needs SQL Server / Analysis Services (and a display for
// its LogControl), so it is not run here.
using System.IO;
using System.Linq;
using Fenlalio.BI.Helpers;
using NUnit.Framework;

namespace Fenlalio.BI.Tests
{
    [TestFixture]
    public class ModelDirectoryTests
    {
        [Test]
        public void EachModelKindIsReadFromItsOwnFilesOnly()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fenlalio-bi-models-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "Tendering.datamart"),
                    @"<DataMart Name=""Tendering"" xmlns=""http://www.modelstudio.example/mdastudio/models/DataMartModel"">
                        <DataSources><DataSource Name=""Next"" /><DataSource Name=""DM"" DestinationDataSource=""true"" /></DataSources>
                        <TargetTables><DimensionTables><DimensionTable Name=""DimCompany""><Column Name=""Code"" PrimaryKey=""true"" /></DimensionTable></DimensionTables></TargetTables>
                      </DataMart>");
                File.WriteAllText(Path.Combine(dir, "Tendering.cubemodel"), @"<CubeAnalysis Name=""TenderingMetrics"" xmlns=""http://www.modelstudio.example/mdastudio/models/DataMartModel"" />");
                File.WriteAllText(Path.Combine(dir, "Nightly.jobmodel"), @"<JobDefinition Name=""Nightly"" xmlns=""http://www.modelstudio.example/mdastudio/models/JobModel"" />");
                File.WriteAllText(Path.Combine(dir, "readme.txt"), "not a model");

                var marts = XmlSerializerHelper.DeserializeDataMarts(dir);
                var cubes = XmlSerializerHelper.DeserializeCubes(dir);
                var jobs = XmlSerializerHelper.DeserializeJobs(dir);

                Assert.AreEqual("Tendering", marts.Single().Name);
                // What DataMartBuilder deploys to: the destination data source and the target tables.
                Assert.AreEqual("DM", marts[0].DataSources.Find(ds => ds.DestinationDataSource).Name);
                Assert.IsTrue(marts[0].TargetTables.DimensionTables.Single().Column.Single(c => c.Name == "Code").PrimaryKey);
                Assert.AreEqual("TenderingMetrics", cubes.Single().Name);
                Assert.AreEqual("Nightly", jobs.Single().Name);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
